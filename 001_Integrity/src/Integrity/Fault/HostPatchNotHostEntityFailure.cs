using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Scan or Stage task because a non-host was selected for host patching.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNotHostEntityFailure : VcIntegrityFault { 

      #region Constructors

      /// <summary>
      /// Empty instance for this assembly and subclasses only; no extra fields to fill.
      /// </summary>
      protected internal HostPatchNotHostEntityFailure() {}


      public HostPatchNotHostEntityFailure(string message) : base(message) { }

      /// <summary>
      /// Wrapping an inner exception is limited to subclasses.
      /// </summary>
      protected HostPatchNotHostEntityFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Runtime serialization entry; the base type restores state.
      /// </summary>
      protected HostPatchNotHostEntityFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
