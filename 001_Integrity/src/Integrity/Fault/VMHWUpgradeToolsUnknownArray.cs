/*
 * Typed list of VMHWUpgradeToolsUnknown over ArrayObject; storage stays in the base, while this
 * class only narrows the element type of its constructors, indexer and edit methods.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHWUpgradeToolsUnknownArray : VirtualInfrastructure.ArrayObject
   {
      public VMHWUpgradeToolsUnknownArray()
         : base() {}

      public VMHWUpgradeToolsUnknownArray(int capacity)
         : base(capacity) {}

      public VMHWUpgradeToolsUnknownArray(Integrity.Fault.VMHWUpgradeToolsUnknown[] c)
         : base(c) {}

      /// <summary>
      /// Each conversion from a VMHWUpgradeToolsUnknown[] builds a new wrapper through the array
      /// constructor.
      /// </summary>
      public static implicit operator VMHWUpgradeToolsUnknownArray(Integrity.Fault.VMHWUpgradeToolsUnknown[] rhs) {
         return new VMHWUpgradeToolsUnknownArray(rhs);
      }

      public Integrity.Fault.VMHWUpgradeToolsUnknown this[int index] {
         get { return (Integrity.Fault.VMHWUpgradeToolsUnknown)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHWUpgradeToolsUnknown item) {
         // Needs base: an unqualified Append(item) would pick this overload and call itself.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHWUpgradeToolsUnknown val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHWUpgradeToolsUnknown item) {
         base.Remove(item);
      }
   }
}
