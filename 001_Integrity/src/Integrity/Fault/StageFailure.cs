/*
 * Defines a serializable fault for a failed stage that pairs the inherited message with an
 * optional reason string, which callers set through a property after construction.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class StageFailure: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Backing field for Reason. It stays null unless the setter runs, because none of the
      /// constructors below touches it.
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

      protected internal StageFailure() {
      }

      /// <summary>
      /// The usual public entry point for throwing this fault with a readable message.
      /// </summary>
      public StageFailure(string message) : base(message) {

      }

      protected StageFailure(string message, System.Exception inner) : base(message, inner) {

      }

      protected StageFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
