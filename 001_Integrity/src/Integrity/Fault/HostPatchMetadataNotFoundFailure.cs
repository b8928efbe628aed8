using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because metadata file not found on VUM server.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchMetadataNotFoundFailure : VcIntegrityFault { 

      #region Constructors

      protected internal HostPatchMetadataNotFoundFailure() {}


      /// <summary>
      /// Public constructor; with no detail field, the message is the only place for specifics.
      /// </summary>
      public HostPatchMetadataNotFoundFailure(string message) : base(message) { }

      protected HostPatchMetadataNotFoundFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Deserialization hook; reading is delegated entirely to the base type.
      /// </summary>
      protected HostPatchMetadataNotFoundFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
