/*
 * Declares a RuntimeFault subtype with no fields, tagged with the integrity version. Every
 * constructor only passes its arguments up to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Thrown when the update server holds no licence.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class NoLicense: VirtualInfrastructure.RuntimeFault {

      /// <summary>
      /// Protected internal, so only this assembly or a subclass can create one without a message.
      /// </summary>
      protected internal NoLicense() {
      }

      public NoLicense(string message) : base(message) {
      }

      protected NoLicense(string message, System.Exception inner) : base(message, inner) {
      }

      protected NoLicense(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
