/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional host string
 * alongside the base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class MmodeDisallowedFault : VcIntegrityFault
   {
      #region Fields

      /// <summary>
      /// Backing store for Host; null until the setter runs, since none of these constructors
      /// assign it.
      /// </summary>
      protected string mHost;

      #endregion

      #region Properties

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("host")]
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

      protected internal MmodeDisallowedFault() {
      }

      public MmodeDisallowedFault(string message) : base(message) {
      }

      protected MmodeDisallowedFault(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Used when an instance is rebuilt from serialized data; everything is delegated to the base
      /// constructor.
      /// </summary>
      protected MmodeDisallowedFault(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
