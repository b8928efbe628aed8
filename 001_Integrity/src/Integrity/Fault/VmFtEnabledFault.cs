/*
 * Declares a VcIntegrityFault subtype carrying two strings, Vm and Host, which are filled through
 * their setters after construction. Its constructors add nothing beyond passing their arguments to
 * the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Fault tolerance is enabled on the virtual machine; Vm and Host are names.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VmFtEnabledFault: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// No constructor assigns this field, so Vm reads null until someone sets it.
      /// </summary>
      protected string mVm;
      [VirtualInfrastructure.FilteredAsAttribute("vm")]
      public string Vm {
         get {
            return this.mVm;
         }
         set {
            this.mVm = value;
         }
      }

      /// <summary>
      /// Independent of mVm. Either field may be left null, and nothing checks that both are
      /// present.
      /// </summary>
      protected string mHost;
      [VirtualInfrastructure.FilteredAsAttribute("host")]
      public string Host {
         get {
            return this.mHost;
         }
         set {
            this.mHost = value;
         }
      }

      protected internal VmFtEnabledFault() {
      }

      public VmFtEnabledFault(string message) : base(message) {
      }

      protected VmFtEnabledFault(string message, System.Exception inner) : base(message, inner) {
      }

      protected VmFtEnabledFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
