using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan task because unable to extract metadata from an offline bundle.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchInvalidBundle : VcIntegrityFault { 

      #region Constructors

      protected internal HostPatchInvalidBundle() {}


      /// <summary>
      /// The one public constructor; this fault adds no detail field, so all explanation goes in
      /// the message.
      /// </summary>
      public HostPatchInvalidBundle(string message) : base(message) { }

      protected HostPatchInvalidBundle(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Deserialization constructor; state handling is left to the base type.
      /// </summary>
      protected HostPatchInvalidBundle(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
