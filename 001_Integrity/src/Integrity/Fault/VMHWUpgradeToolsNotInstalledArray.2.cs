using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsNotInstalled</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are not
   ///            installed. /// 
   /// </summary>
   public class VMHWUpgradeToolsNotInstalledArray
      : System.Collections.Generic.List<Integrity.Fault.VMHWUpgradeToolsNotInstalled>
   {
      /// <summary>
      /// Creates an empty list of tools-not-installed faults.
      /// </summary>
      public VMHWUpgradeToolsNotInstalledArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only; the list stays empty. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMHWUpgradeToolsNotInstalledArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMHWUpgradeToolsNotInstalledArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHWUpgradeToolsNotInstalled> collection) : base(collection)
      {
      }
   }
}
