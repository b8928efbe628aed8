/*
 * Typed ArrayObject list of VMToolsUpgradedButRebootNotInitiated: constructors and the implicit
 * array conversion forward to the base, and the indexer and Append, Insert and Remove accept and
 * return only that type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMToolsUpgradedButRebootNotInitiatedArray : VirtualInfrastructure.ArrayObject
   {
      public VMToolsUpgradedButRebootNotInitiatedArray()
         : base() {}

      public VMToolsUpgradedButRebootNotInitiatedArray(int capacity)
         : base(capacity) {}

      public VMToolsUpgradedButRebootNotInitiatedArray(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated[] c)
         : base(c) {}

      public static implicit operator VMToolsUpgradedButRebootNotInitiatedArray(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated[] rhs) {
         return new VMToolsUpgradedButRebootNotInitiatedArray(rhs);
      }

      public Integrity.Fault.VMToolsUpgradedButRebootNotInitiated this[int index] {
         // Throws InvalidCastException if the base holds an element of another type.
         get { return (Integrity.Fault.VMToolsUpgradedButRebootNotInitiated)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMToolsUpgradedButRebootNotInitiated val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated item) {
         // Uses base because an unqualified Remove(item) would resolve to this overload and call
         // itself without end.
         base.Remove(item);
      }
   }
}
