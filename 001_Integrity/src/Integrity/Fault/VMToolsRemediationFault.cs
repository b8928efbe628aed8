/*
 * Remediation fault that records a VM as a string; its constructors add nothing and pass their
 * arguments to RemediateFailure.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public partial class VMToolsRemediationFault : Integrity.Fault.RemediateFailure
   {
      /// <summary>
      /// Set to empty before any base constructor runs, so deserialized and newly built instances
      /// both start with it.
      /// </summary>
      protected string mVm = "";
      [FilteredAsAttribute("vm")]
      public string Vm
      {
         get { return mVm; }
         set { mVm = (string)(value); }
      }
      protected internal VMToolsRemediationFault()
         : base()
      {
      }

      public VMToolsRemediationFault(string message)
         : base(message) {}

      protected VMToolsRemediationFault(string message, Exception inner)
         : base(message, inner) {}

      protected VMToolsRemediationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
