using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsUnknown</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are
   ///            installed but the status of /// EvteTo Tools could not be
   ///            determined by the /// virtual machine. /// 
   /// </summary>
   public class VMHWUpgradeToolsUnknownArray
      : System.Collections.Generic.List<Integrity.Fault.VMHWUpgradeToolsUnknown>
   {
      /// <summary>
      /// Creates an empty list of tools-status-unknown faults.
      /// </summary>
      public VMHWUpgradeToolsUnknownArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only and does not add items. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMHWUpgradeToolsUnknownArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException, and null
      /// elements are kept.
      /// </summary>
      public VMHWUpgradeToolsUnknownArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHWUpgradeToolsUnknown> collection) : base(collection)
      {
      }
   }
}
