/*
 * Declares a serializable fault for exceeding a baseline limit, with no limit value stored on the
 * fault itself.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class TooManyBaselines: Integrity.Fault.VcIntegrityFault {

      protected internal TooManyBaselines() {
      }

      /// <summary>
      /// The public constructor, so any caller can throw this fault with an explanatory message.
      /// </summary>
      public TooManyBaselines(string message) : base(message) {

      }

      protected TooManyBaselines(string message, System.Exception inner) : base(message, inner) {

      }

      protected TooManyBaselines(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
