/*
 * Declares a serializable fault for exceeding a baseline-group limit. It carries no count or limit
 * field, only the inherited message.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class TooManyBaselinegroups: Integrity.Fault.VcIntegrityFault {

      protected internal TooManyBaselinegroups() {
      }

      public TooManyBaselinegroups(string message) : base(message) {

      }

      /// <summary>
      /// Lets subclasses wrap a lower-level exception so the original cause stays reachable.
      /// </summary>
      protected TooManyBaselinegroups(string message, System.Exception inner) : base(message, inner) {

      }

      protected TooManyBaselinegroups(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
