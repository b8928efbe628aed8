/*
 * Typed list of VARemediateUnsupportedUpgrade over ArrayObject; the base does the storing, and the
 * typed indexer and Append, Insert and Remove keep other types out at compile time.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VARemediateUnsupportedUpgradeArray : VirtualInfrastructure.ArrayObject
   {
      public VARemediateUnsupportedUpgradeArray()
         : base() {}

      public VARemediateUnsupportedUpgradeArray(int capacity)
         : base(capacity) {}

      public VARemediateUnsupportedUpgradeArray(Integrity.Fault.VARemediateUnsupportedUpgrade[] c)
         : base(c) {}

      public static implicit operator VARemediateUnsupportedUpgradeArray(Integrity.Fault.VARemediateUnsupportedUpgrade[] rhs) {
         return new VARemediateUnsupportedUpgradeArray(rhs);
      }

      public Integrity.Fault.VARemediateUnsupportedUpgrade this[int index] {
         // An element of another type put in through the base would make this cast throw
         // InvalidCastException.
         get { return (Integrity.Fault.VARemediateUnsupportedUpgrade)GetElement(index); }
      }

      public void Append(Integrity.Fault.VARemediateUnsupportedUpgrade item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VARemediateUnsupportedUpgrade val) {
         // An unqualified Insert here would resolve to this overload and call itself, hence base.
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VARemediateUnsupportedUpgrade item) {
         base.Remove(item);
      }
   }
}
