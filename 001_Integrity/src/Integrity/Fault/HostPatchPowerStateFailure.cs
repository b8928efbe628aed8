/*
 * Holds no state of its own on top of VcIntegrityFault, so the concrete type is what signals the
 * cause to handlers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Integrity.Fault { 
   ///<summary>
   ///Fault returned waiting for a Stage task because host is not powered on.
   ///</summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class HostPatchPowerStateFailure : VcIntegrityFault { 

      #region Constructors

      protected internal HostPatchPowerStateFailure() {}


      /// <summary>
      /// Public callers can only create this fault with a message, because the other constructors
      /// are protected.
      /// </summary>
      public HostPatchPowerStateFailure(string message) : base(message) { }

      /// <summary>
      /// Wraps a lower-level exception as the inner cause; only subclasses can call it.
      /// </summary>
      protected HostPatchPowerStateFailure(string message, Exception inner) : base(message, inner) { }

      /// <summary>
      /// Needs no own deserialization logic because no fields are declared.
      /// </summary>
      protected HostPatchPowerStateFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

      #endregion

   }
}
