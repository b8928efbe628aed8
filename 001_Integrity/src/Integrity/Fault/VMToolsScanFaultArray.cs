/*
 * Typed list of VMToolsScanFault over ArrayObject; storage is in the base, and this class only
 * narrows the element type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMToolsScanFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VMToolsScanFaultArray()
         : base() {}

      public VMToolsScanFaultArray(int capacity)
         : base(capacity) {}

      public VMToolsScanFaultArray(Integrity.Fault.VMToolsScanFault[] c)
         : base(c) {}

      public static implicit operator VMToolsScanFaultArray(Integrity.Fault.VMToolsScanFault[] rhs) {
         return new VMToolsScanFaultArray(rhs);
      }

      public Integrity.Fault.VMToolsScanFault this[int index] {
         // An element of another type makes this cast throw InvalidCastException; null comes back
         // as null.
         get { return (Integrity.Fault.VMToolsScanFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMToolsScanFault item) {
         // Calls base so the call does not bind to this overload and recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMToolsScanFault val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMToolsScanFault item) {
         base.Remove(item);
      }
   }
}
