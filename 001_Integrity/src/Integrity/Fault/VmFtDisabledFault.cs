/*
 * Declares a VcIntegrityFault subtype carrying two strings, Vm and Host, which the thrower fills
 * through their properties after construction. The constructors only pass the message, inner
 * exception or serialization data to the base.
 */
namespace Integrity.Fault {

   /// <summary>
   /// Fault tolerance is disabled on the virtual machine; Vm and Host are names.
   /// </summary>
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class VmFtDisabledFault: Integrity.Fault.VcIntegrityFault {

      /// <summary>
      /// Null until Vm is set, because no constructor assigns it.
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
      /// Set separately from mVm, so a thrower may fill either, both or neither. An unset field
      /// stays null.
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

      protected internal VmFtDisabledFault() {
      }

      public VmFtDisabledFault(string message) : base(message) {
      }

      protected VmFtDisabledFault(string message, System.Exception inner) : base(message, inner) {
      }

      protected VmFtDisabledFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
