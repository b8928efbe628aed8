/*
 * Declares a serializable fault with no fields of its own, so handlers recognise the condition by
 * its type and message.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class UnsupportedPXEHost: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Restricted to the assembly and subclasses, and it supplies no message to the base.
      /// </summary>
      protected internal UnsupportedPXEHost() {
      }

      public UnsupportedPXEHost(string message) : base(message) {

      }

      protected UnsupportedPXEHost(string message, System.Exception inner) : base(message, inner) {

      }

      protected UnsupportedPXEHost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
