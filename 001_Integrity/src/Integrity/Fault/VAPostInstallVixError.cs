/*
 * Declares a serializable fault that derives from RemediateFailure, so any catch block or check
 * written for RemediateFailure also handles it.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VAPostInstallVixError: Integrity.Fault.RemediateFailure {

      protected internal VAPostInstallVixError() {
      }

      /// <summary>
      /// Passes the message up through RemediateFailure to the base fault types.
      /// </summary>
      public VAPostInstallVixError(string message) : base(message) {

      }

      protected VAPostInstallVixError(string message, System.Exception inner) : base(message, inner) {

      }

      protected VAPostInstallVixError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
