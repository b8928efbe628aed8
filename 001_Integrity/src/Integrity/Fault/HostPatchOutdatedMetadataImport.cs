/*
 * A field-less subclass of VcIntegrityFault, so a handler recognises this condition by its type
 * and reads any detail from the base message.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for an Import task because metadata is out of date.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchOutdatedMetadataImport : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Restricted to the assembly and subclasses, so outside code must use the public message
      /// constructor.
      /// </summary>
      protected internal HostPatchOutdatedMetadataImport() {}


      /// <summary>
      /// Passes the text unchanged to the base.
      /// </summary>
      public HostPatchOutdatedMetadataImport(string message) : base(message) { }

      protected HostPatchOutdatedMetadataImport(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Forwards the serialized state to the base, since this class has no extra members to
      /// restore.
      /// </summary>
      protected HostPatchOutdatedMetadataImport(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
