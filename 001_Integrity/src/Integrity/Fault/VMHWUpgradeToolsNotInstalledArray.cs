/*
 * Typed list of VMHWUpgradeToolsNotInstalled built on ArrayObject: the base holds the elements,
 * and the typed members below narrow what goes in and comes out.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHWUpgradeToolsNotInstalledArray : VirtualInfrastructure.ArrayObject
   {
      public VMHWUpgradeToolsNotInstalledArray()
         : base() {}

      public VMHWUpgradeToolsNotInstalledArray(int capacity)
         : base(capacity) {}

      public VMHWUpgradeToolsNotInstalledArray(Integrity.Fault.VMHWUpgradeToolsNotInstalled[] c)
         : base(c) {}

      /// <summary>
      /// Allows a VMHWUpgradeToolsNotInstalled[] wherever this type is expected; each use wraps the
      /// array in a new instance.
      /// </summary>
      public static implicit operator VMHWUpgradeToolsNotInstalledArray(Integrity.Fault.VMHWUpgradeToolsNotInstalled[] rhs) {
         return new VMHWUpgradeToolsNotInstalledArray(rhs);
      }

      public Integrity.Fault.VMHWUpgradeToolsNotInstalled this[int index] {
         get { return (Integrity.Fault.VMHWUpgradeToolsNotInstalled)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHWUpgradeToolsNotInstalled item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHWUpgradeToolsNotInstalled val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHWUpgradeToolsNotInstalled item) {
         // Without base, Remove(item) would bind to this overload and recurse.
         base.Remove(item);
      }
   }
}
