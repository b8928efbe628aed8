/*
 * Declares a serializable fault with no fields of its own, so handlers tell this condition apart
 * only by its type and the inherited message.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SigUpdateNoDiskSpace: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Reachable only inside the assembly or from subclasses, and it passes no message to the
      /// base.
      /// </summary>
      protected internal SigUpdateNoDiskSpace() {
      }

      public SigUpdateNoDiskSpace(string message) : base(message) {

      }

      protected SigUpdateNoDiskSpace(string message, System.Exception inner) : base(message, inner) {

      }

      protected SigUpdateNoDiskSpace(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
