/*
 * Typed ArrayObject list of VMHWUpgradeToolsNotLatest; constructors and the implicit conversion
 * hand their arguments to the base, and the indexer and edit methods fix the element type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHWUpgradeToolsNotLatestArray : VirtualInfrastructure.ArrayObject
   {
      public VMHWUpgradeToolsNotLatestArray()
         : base() {}

      public VMHWUpgradeToolsNotLatestArray(int capacity)
         : base(capacity) {}

      public VMHWUpgradeToolsNotLatestArray(Integrity.Fault.VMHWUpgradeToolsNotLatest[] c)
         : base(c) {}

      public static implicit operator VMHWUpgradeToolsNotLatestArray(Integrity.Fault.VMHWUpgradeToolsNotLatest[] rhs) {
         return new VMHWUpgradeToolsNotLatestArray(rhs);
      }

      public Integrity.Fault.VMHWUpgradeToolsNotLatest this[int index] {
         // If the base holds something of another type, this cast throws InvalidCastException.
         get { return (Integrity.Fault.VMHWUpgradeToolsNotLatest)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHWUpgradeToolsNotLatest item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHWUpgradeToolsNotLatest val) {
         // Qualified with base because a plain Insert would resolve to this overload and recurse.
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHWUpgradeToolsNotLatest item) {
         base.Remove(item);
      }
   }
}
