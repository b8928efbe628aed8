/*
 * Declares a serializable fault with no added fields, whose type alone reports that tools are not
 * running.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class ToolsNotRunning: Integrity.Fault.VcIntegrityFault {

      protected internal ToolsNotRunning() {
      }

      public ToolsNotRunning(string message) : base(message) {

      }

      /// <summary>
      /// Chains an inner exception; only this class and its subclasses can call it.
      /// </summary>
      protected ToolsNotRunning(string message, System.Exception inner) : base(message, inner) {

      }

      protected ToolsNotRunning(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
