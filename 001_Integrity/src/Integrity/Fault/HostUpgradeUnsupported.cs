/*
 * Defines a fault type derived from VcIntegrityFault that carries one optional host string in
 * addition to the message held by the base class.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class HostUpgradeUnsupported : VcIntegrityFault
   {
      #region Fields

      /// <summary>
      /// Backing store for Host; it stays null until the setter runs, because none of the
      /// constructors here assign it.
      /// </summary>
      protected string mHost;

      #endregion

      #region Properties

      [VirtualInfrastructure.FilteredAs("host")]
      [VirtualInfrastructure.Optional]
      public string Host {
         get {
            return this.mHost;
         }
         set {
            this.mHost = value;
         }
      }

      #endregion

      #region Constructors

      protected internal HostUpgradeUnsupported() {
      }

      public HostUpgradeUnsupported(string message) : base(message) {
      }

      protected HostUpgradeUnsupported(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Streaming constructor used when the fault is deserialized; it passes info and context
      /// straight to the base class and reads nothing itself.
      /// </summary>
      protected HostUpgradeUnsupported(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
