/*
 * Declares a serializable fault with no added fields that signals a timed-out auto-update, and it
 * holds no timeout value.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VAAutoUpdateTimedoutFailure: Integrity.Fault.VcIntegrityFault {

      protected internal VAAutoUpdateTimedoutFailure() {
      }

      /// <summary>
      /// The public constructor for throwing this fault with a descriptive message.
      /// </summary>
      public VAAutoUpdateTimedoutFailure(string message) : base(message) {

      }

      protected VAAutoUpdateTimedoutFailure(string message, System.Exception inner) : base(message, inner) {

      }

      protected VAAutoUpdateTimedoutFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
