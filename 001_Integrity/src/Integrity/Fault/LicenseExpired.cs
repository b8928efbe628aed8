/*
 * Declares a fault on RuntimeFault that carries nothing but its message, tagged with the integrity
 * version. Its constructors forward the message, inner exception or serialization data unchanged
 * to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Thrown when the update server's licence has expired.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class LicenseExpired: VirtualInfrastructure.RuntimeFault {

      protected internal LicenseExpired() {
      }

      public LicenseExpired(string message) : base(message) {
      }

      protected LicenseExpired(string message, System.Exception inner) : base(message, inner) {
      }

      /// <summary>
      /// The runtime uses this constructor to rebuild the fault when it is deserialized.
      /// </summary>
      protected LicenseExpired(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
