/*
 * Defines a fault type derived from VcIntegrityFault that adds an optional reason string to the
 * base message.
 */
namespace Integrity.Fault {
   using System;
   using System.Runtime.Serialization;
   using VirtualInfrastructure;

   [Serializable]
   [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
   public class RemediateFailure : VcIntegrityFault
   {
      #region Fields

      protected string mReason;

      #endregion

      #region Properties

      /// <summary>
      /// Reads and writes mReason directly; nothing checks or trims the value, and it is null until
      /// set.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("reason")]
      public string Reason {
         get {
            return this.mReason;
         }
         set {
            this.mReason = value;
         }
      }

      #endregion

      #region Constructors

      protected internal RemediateFailure() {
      }

      /// <summary>
      /// Public construction path; only the message reaches the base class, and Reason is set
      /// separately.
      /// </summary>
      public RemediateFailure(string message) : base(message) {
      }

      protected RemediateFailure(string message, System.Exception inner) : base(message, inner) {
      }

      protected RemediateFailure(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
