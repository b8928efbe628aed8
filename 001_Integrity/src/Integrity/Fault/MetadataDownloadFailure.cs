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
   public class MetadataDownloadFailure : VcIntegrityFault
   {
      #region Fields

      protected string mReason;

      #endregion

      #region Properties

      /// <summary>
      /// Plain pass-through to mReason with no validation, so any string, including null, is kept
      /// as given.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("reason")]
      [VirtualInfrastructure.Optional]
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

      protected internal MetadataDownloadFailure() {
      }

      /// <summary>
      /// Public entry point; the message goes to the base class, and Reason is filled in separately
      /// through its setter.
      /// </summary>
      public MetadataDownloadFailure(string message) : base(message) {
      }

      protected MetadataDownloadFailure(string message, System.Exception inner) : base(message, inner) {
      }

      protected MetadataDownloadFailure(SerializationInfo info, StreamingContext context) : base(info, context) {
      }

      #endregion
   }
}
