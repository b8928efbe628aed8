/*
 * Declares a fault type derived from VcIntegrityFault that adds no fields, so its message and
 * serialization state come only from the base class.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class HostUpgradeUnsupportedRelease : VcIntegrityFault
   {
      #region Constructors

      /// <summary>
      /// Reachable only from this assembly or from subclasses, so outside code must supply a
      /// message.
      /// </summary>
      protected internal HostUpgradeUnsupportedRelease() {
      }

      public HostUpgradeUnsupportedRelease(string message) : base(message) {
      }

      protected HostUpgradeUnsupportedRelease(string message, System.Exception inner) : base(message, inner) {
      }

      protected HostUpgradeUnsupportedRelease(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
