/*
 * Defines a fault type derived from VcIntegrityFault that carries an optional vms value, held as a
 * single string rather than a collection.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class RemovableDevicesAttachedFailure : VcIntegrityFault
   {
      #region Fields

      /// <summary>
      /// Backing store for Vms; no constructor fills it, so it remains null until assigned through
      /// the property.
      /// </summary>
      protected string mVms;

      #endregion

      #region Properties

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("vms")]
      public string Vms {
         get {
            return this.mVms;
         }
         set {
            this.mVms = value;
         }
      }

      #endregion

      #region Constructors

      protected internal RemovableDevicesAttachedFailure() {
      }

      /// <summary>
      /// Public constructor that forwards the message to the base class; the vms string must be set
      /// on the new instance afterwards.
      /// </summary>
      public RemovableDevicesAttachedFailure(string message) : base(message) {
      }

      protected RemovableDevicesAttachedFailure(string message, System.Exception inner) : base(message, inner) {
      }

      protected RemovableDevicesAttachedFailure(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
