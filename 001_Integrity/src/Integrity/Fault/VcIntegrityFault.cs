/*
 * A serializable subclass of MethodFault whose four constructors each pass their arguments
 * straight to the matching MethodFault constructor.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Base of the update server's own faults; it adds no fields.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VcIntegrityFault: VirtualInfrastructure.MethodFault {

      protected internal VcIntegrityFault() {
      }

      public VcIntegrityFault(string message) : base(message) {
      }

      protected VcIntegrityFault(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// Serializable exceptions are rebuilt through this constructor, so removing it breaks
      /// deserialization of this fault.
      /// </summary>
      protected VcIntegrityFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
