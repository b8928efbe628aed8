using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsNotLatest</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are not
   ///            installed or are not up to date. /// 
   /// </summary>
   public class VMHWUpgradeToolsNotLatestArray
      : System.Collections.Generic.List<Integrity.Fault.VMHWUpgradeToolsNotLatest>
   {
      /// <summary>
      /// Creates an empty list of tools-not-latest faults.
      /// </summary>
      public VMHWUpgradeToolsNotLatestArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only; the list stays empty. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMHWUpgradeToolsNotLatestArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMHWUpgradeToolsNotLatestArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHWUpgradeToolsNotLatest> collection) : base(collection)
      {
      }
   }
}
