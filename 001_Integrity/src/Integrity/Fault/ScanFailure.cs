/*
 * Defines a serializable fault, thrown as an exception, that carries an optional free-text reason
 * alongside the message and inner-exception handling inherited from VcIntegrityFault.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class ScanFailure: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Backing store for Reason, left null by every constructor here, so it holds a value only if
      /// the setter is called after construction.
      /// </summary>
      protected string mReason;
         [VirtualInfrastructure.FilteredAsAttribute("reason")]
         [VirtualInfrastructure.OptionalAttribute]
      public string Reason {
         get {
            return this.mReason;
         }
         set {
            this.mReason = value;
         }
      }

      protected internal ScanFailure() {
      }

      public ScanFailure(string message) : base(message) {

      }

      protected ScanFailure(string message, System.Exception inner) : base(message, inner) {

      }

      /// <summary>
      /// Deserialization constructor used by .NET serialization; it rebuilds the fault's state
      /// through the base type's constructor.
      /// </summary>
      protected ScanFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
