/*
 * Declares a serializable fault with no extra data, whose type alone signals a stale scheduled
 * task to handlers.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class StaleScheduledTaskFault: Integrity.Fault.VcIntegrityFault {

      protected internal StaleScheduledTaskFault() {
      }

      public StaleScheduledTaskFault(string message) : base(message) {

      }

      /// <summary>
      /// Lets subclasses chain an underlying exception as the inner cause while supplying their own
      /// message.
      /// </summary>
      protected StaleScheduledTaskFault(string message, System.Exception inner) : base(message, inner) {

      }

      protected StaleScheduledTaskFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
