/*
 * Remediation fault that records a VM as a string, with message, inner-exception and
 * deserialization constructors passing straight to the base.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class VMHardwareRemediationFault : Integrity.Fault.RemediateFailure
   {
      /// <summary>
      /// Starts empty, not null, under every constructor, since the initializer runs before the
      /// base constructor call.
      /// </summary>
      protected string mVm = "";
      [FilteredAsAttribute("vm")]
      public string Vm
      {
         get { return mVm; }
         set { mVm = (string)(value); }
      }
      protected internal VMHardwareRemediationFault()
         : base()
      {
      }

      public VMHardwareRemediationFault(string message)
         : base(message) {}

      protected VMHardwareRemediationFault(string message, Exception inner)
         : base(message, inner) {}

      protected VMHardwareRemediationFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
