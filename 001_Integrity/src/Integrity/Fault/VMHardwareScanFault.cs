/*
 * Scan fault, derived from ScanFailure rather than a remediation fault, that records a VM as a
 * string.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class VMHardwareScanFault : Integrity.Fault.ScanFailure
   {
      /// <summary>
      /// Initialized to an empty string before the base constructor runs, under every constructor.
      /// </summary>
      protected string mVm = "";
      [FilteredAsAttribute("vm")]
      public string Vm
      {
         get { return mVm; }
         set { mVm = (string)(value); }
      }
      protected internal VMHardwareScanFault()
         : base()
      {
      }

      public VMHardwareScanFault(string message)
         : base(message) {}

      protected VMHardwareScanFault(string message, Exception inner)
         : base(message, inner) {}

      protected VMHardwareScanFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
