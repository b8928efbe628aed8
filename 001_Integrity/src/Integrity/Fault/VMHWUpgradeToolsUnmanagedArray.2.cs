using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsUnmanaged</code> is thrown
   ///            when a hardware upgrade /// failed because EvteTo Tools are
   ///            installed but not /// managed.
   /// 
   /// </summary>
   public class VMHWUpgradeToolsUnmanagedArray
      : System.Collections.Generic.List<Integrity.Fault.VMHWUpgradeToolsUnmanaged>
   {
      /// <summary>
      /// Creates an empty list of tools-unmanaged faults.
      /// </summary>
      public VMHWUpgradeToolsUnmanagedArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only; the list stays empty. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMHWUpgradeToolsUnmanagedArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMHWUpgradeToolsUnmanagedArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHWUpgradeToolsUnmanaged> collection) : base(collection)
      {
      }
   }
}
