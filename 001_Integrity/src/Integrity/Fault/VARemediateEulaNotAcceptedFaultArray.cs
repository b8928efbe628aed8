/*
 * Typed list of VARemediateEulaNotAcceptedFault on top of ArrayObject: the base keeps the
 * elements, and this class adds typed construction, access and editing.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VARemediateEulaNotAcceptedFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VARemediateEulaNotAcceptedFaultArray()
         : base() {}

      public VARemediateEulaNotAcceptedFaultArray(int capacity)
         : base(capacity) {}

      public VARemediateEulaNotAcceptedFaultArray(Integrity.Fault.VARemediateEulaNotAcceptedFault[] c)
         : base(c) {}

      public static implicit operator VARemediateEulaNotAcceptedFaultArray(Integrity.Fault.VARemediateEulaNotAcceptedFault[] rhs) {
         return new VARemediateEulaNotAcceptedFaultArray(rhs);
      }

      public Integrity.Fault.VARemediateEulaNotAcceptedFault this[int index] {
         // Throws InvalidCastException if the stored element is of another type; a null slot
         // yields null.
         get { return (Integrity.Fault.VARemediateEulaNotAcceptedFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VARemediateEulaNotAcceptedFault item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VARemediateEulaNotAcceptedFault val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VARemediateEulaNotAcceptedFault item) {
         // Must go through base: an unqualified Remove(item) would pick this overload and recurse
         // without end.
         base.Remove(item);
      }
   }
}
