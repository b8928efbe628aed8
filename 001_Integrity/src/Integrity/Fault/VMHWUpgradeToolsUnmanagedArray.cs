/*
 * Typed ArrayObject list of VMHWUpgradeToolsUnmanaged: all three constructors and the implicit
 * array conversion forward to the base, and the remaining members admit only that element type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHWUpgradeToolsUnmanagedArray : VirtualInfrastructure.ArrayObject
   {
      public VMHWUpgradeToolsUnmanagedArray()
         : base() {}

      public VMHWUpgradeToolsUnmanagedArray(int capacity)
         : base(capacity) {}

      public VMHWUpgradeToolsUnmanagedArray(Integrity.Fault.VMHWUpgradeToolsUnmanaged[] c)
         : base(c) {}

      public static implicit operator VMHWUpgradeToolsUnmanagedArray(Integrity.Fault.VMHWUpgradeToolsUnmanaged[] rhs) {
         return new VMHWUpgradeToolsUnmanagedArray(rhs);
      }

      public Integrity.Fault.VMHWUpgradeToolsUnmanaged this[int index] {
         // Throws InvalidCastException when the stored element has another type; a null element is
         // returned as null.
         get { return (Integrity.Fault.VMHWUpgradeToolsUnmanaged)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHWUpgradeToolsUnmanaged item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHWUpgradeToolsUnmanaged val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHWUpgradeToolsUnmanaged item) {
         // Calls base so overload resolution does not select this method again.
         base.Remove(item);
      }
   }
}
