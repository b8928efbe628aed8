/*
 * Defines a serializable fault derived from IgnoreErrorInChainFault rather than directly from
 * VcIntegrityFault, naming a VM and a host as plain strings. Both are optional and can be set only
 * after construction.
 */
namespace Integrity.Fault {

   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SpecialVmOnHost: Integrity.Fault.IgnoreErrorInChainFault {

      /// <summary>
      /// Held as a plain string rather than a ManagedEntity reference, and null until the Vm setter
      /// runs.
      /// </summary>
      protected string mVm;
         [VirtualInfrastructure.FilteredAsAttribute("vm")]
         [VirtualInfrastructure.OptionalAttribute]
      public string Vm {
         get {
            return this.mVm;
         }
         set {
            this.mVm = value;
         }
      }

      /// <summary>
      /// Follows the same pattern as mVm: no constructor fills it, so whoever throws the fault must
      /// set Host for it to carry a value.
      /// </summary>
      protected string mHost;
         [VirtualInfrastructure.FilteredAsAttribute("host")]
         [VirtualInfrastructure.OptionalAttribute]
      public string Host {
         get {
            return this.mHost;
         }
         set {
            this.mHost = value;
         }
      }

      protected internal SpecialVmOnHost() {
      }

      public SpecialVmOnHost(string message) : base(message) {

      }

      protected SpecialVmOnHost(string message, System.Exception inner) : base(message, inner) {

      }

      /// <summary>
      /// Deserialization constructor; state comes back through the base type's constructor.
      /// </summary>
      protected SpecialVmOnHost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      }
   }
}
