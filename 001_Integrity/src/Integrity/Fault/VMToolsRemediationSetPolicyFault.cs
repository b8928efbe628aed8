/*
 * Fault that records a VM as a string; unlike the other VM faults here it derives directly from
 * VcIntegrityFault, not from a remediation or scan failure.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public partial class VMToolsRemediationSetPolicyFault : Integrity.Fault.VcIntegrityFault
   {
      /// <summary>
      /// Empty rather than null under every constructor, since initializers run before the base
      /// constructor call.
      /// </summary>
      protected string mVm = "";
      [FilteredAsAttribute("vm")]
      public string Vm
      {
         get { return mVm; }
         set { mVm = (string)(value); }
      }
      protected internal VMToolsRemediationSetPolicyFault()
         : base()
      {
      }

      public VMToolsRemediationSetPolicyFault(string message)
         : base(message) {}

      protected VMToolsRemediationSetPolicyFault(string message, Exception inner)
         : base(message, inner) {}

      protected VMToolsRemediationSetPolicyFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
