/*
 * Scan fault, derived from ScanFailure, that records a VM as a string, with constructors that only
 * forward to the base.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute, VmodlVersionAttribute("integrity.version.version1")]
   public class VMToolsScanFault : Integrity.Fault.ScanFailure
   {
      /// <summary>
      /// Empty under every constructor, because the initializer runs before the base constructor.
      /// </summary>
      protected string mVm = "";
      [FilteredAsAttribute("vm")]
      public string Vm
      {
         get { return mVm; }
         set { mVm = (string)(value); }
      }
      protected internal VMToolsScanFault()
         : base()
      {
      }

      public VMToolsScanFault(string message)
         : base(message) {}

      protected VMToolsScanFault(string message, Exception inner)
         : base(message, inner) {}

      protected VMToolsScanFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {}
   }
}
