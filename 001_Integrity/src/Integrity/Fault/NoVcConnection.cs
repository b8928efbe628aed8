/*
 * Declares a RuntimeFault subtype that also carries VcServer, a plain string. The code that throws
 * the fault sets VcServer after construction. The constructors only pass the message, inner
 * exception or serialization data to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Thrown when the update server cannot reach its management server; VcServer names it.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class NoVcConnection: VirtualInfrastructure.RuntimeFault {

      /// <summary>
      /// Stays null until VcServer is set, since no constructor assigns it. It is protected, so
      /// subclasses can read it directly.
      /// </summary>
      protected string mVcServer;
      [VirtualInfrastructure.FilteredAsAttribute("vcServer")]
      public string VcServer {
         get {
            return this.mVcServer;
         }
         set {
            this.mVcServer = value;
         }
      }

      protected internal NoVcConnection() {
      }

      public NoVcConnection(string message) : base(message) {
      }

      protected NoVcConnection(string message, System.Exception inner) : base(message, inner) {
      }

      protected NoVcConnection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
