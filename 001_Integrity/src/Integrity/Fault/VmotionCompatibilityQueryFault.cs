/*
 * Declares a VcIntegrityFault subtype carrying the virtual machine and the intended destination
 * host as plain strings. Both are set through their properties after construction. Every
 * constructor only hands its arguments to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Checking whether the virtual machine can move to DestinationHost failed.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VmotionCompatibilityQueryFault: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Null until Vm is set, since none of the constructors assign it.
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
      /// There is no source-host field, unlike VmMigrationFault. Only the target of the check is
      /// recorded, and it stays null until set.
      /// </summary>
      protected string mDestinationHost;
      [VirtualInfrastructure.FilteredAsAttribute("destinationHost")]
      public string DestinationHost {
         get {
            return this.mDestinationHost;
         }
         set {
            this.mDestinationHost = value;
         }
      }

      protected internal VmotionCompatibilityQueryFault() {
      }

      public VmotionCompatibilityQueryFault(string message) : base(message) {
      }

      protected VmotionCompatibilityQueryFault(string message, System.Exception inner) : base(message, inner) {
      }

      protected VmotionCompatibilityQueryFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
