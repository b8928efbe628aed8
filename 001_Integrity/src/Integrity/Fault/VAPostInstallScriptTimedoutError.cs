/*
 * Declares a serializable fault with no extra fields for a timed-out post-install script. It
 * carries neither the script nor the elapsed time.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VAPostInstallScriptTimedoutError: Integrity.Fault.VcIntegrityFault {

      protected internal VAPostInstallScriptTimedoutError() {
      }

      public VAPostInstallScriptTimedoutError(string message) : base(message) {

      }

      /// <summary>
      /// Lets subclasses attach the exception that caused the timeout as the inner exception.
      /// </summary>
      protected VAPostInstallScriptTimedoutError(string message, System.Exception inner) : base(message, inner) {

      }

      protected VAPostInstallScriptTimedoutError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
