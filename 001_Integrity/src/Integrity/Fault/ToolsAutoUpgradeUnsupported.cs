/*
 * Declares a serializable fault with no members of its own, used to signal that automatic tools
 * upgrade is unsupported.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class ToolsAutoUpgradeUnsupported: Integrity.Fault.VcIntegrityFault {

      protected internal ToolsAutoUpgradeUnsupported() {
      }

      public ToolsAutoUpgradeUnsupported(string message) : base(message) {

      }

      protected ToolsAutoUpgradeUnsupported(string message, System.Exception inner) : base(message, inner) {

      }

      /// <summary>
      /// Serialization constructor; keep its exact signature so .NET serialization can rebuild the
      /// fault.
      /// </summary>
      protected ToolsAutoUpgradeUnsupported(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
