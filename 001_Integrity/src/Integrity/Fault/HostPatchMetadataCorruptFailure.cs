/*
 * Carries no data beyond VcIntegrityFault, so catching or type-checking this exact class is the
 * only way a caller can tell this failure apart from the rest.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because local metadata might have corrupted.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchMetadataCorruptFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Parameterless form stays limited to the assembly and subclasses, so outside callers cannot
      /// create a message-less instance.
      /// </summary>
      protected internal HostPatchMetadataCorruptFailure() {}


      public HostPatchMetadataCorruptFailure(string message) : base(message) { }

      protected HostPatchMetadataCorruptFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Deserialization needs nothing extra here because no fields are declared.
      /// </summary>
      protected HostPatchMetadataCorruptFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
