/*
 * Declares no fields, so every detail about the failure travels in the base VcIntegrityFault
 * state, while the concrete type marks the cause.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because host is disconnected.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchNotConnectedFailure : VcIntegrityFault { 

      #region Constructors

      protected internal HostPatchNotConnectedFailure() {}


      /// <summary>
      /// The message constructor is the one public entry point, so any caller outside the assembly
      /// must pass text describing the failure.
      /// </summary>
      public HostPatchNotConnectedFailure(string message) : base(message) { }

      /// <summary>
      /// Protected, so only subclasses can attach an inner exception as the underlying cause.
      /// </summary>
      protected HostPatchNotConnectedFailure(string message, Exception inner) : base(message, inner) { }

      protected HostPatchNotConnectedFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
