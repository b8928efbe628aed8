/*
 * Typed list of VMToolsRemediationFault over ArrayObject: the base keeps the elements, and the
 * indexer and Append, Insert and Remove restrict them to that type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMToolsRemediationFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VMToolsRemediationFaultArray()
         : base() {}

      public VMToolsRemediationFaultArray(int capacity)
         : base(capacity) {}

      public VMToolsRemediationFaultArray(Integrity.Fault.VMToolsRemediationFault[] c)
         : base(c) {}

      public static implicit operator VMToolsRemediationFaultArray(Integrity.Fault.VMToolsRemediationFault[] rhs) {
         return new VMToolsRemediationFaultArray(rhs);
      }

      public Integrity.Fault.VMToolsRemediationFault this[int index] {
         // Throws InvalidCastException if the base returns an element of another type.
         get { return (Integrity.Fault.VMToolsRemediationFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMToolsRemediationFault item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMToolsRemediationFault val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMToolsRemediationFault item) {
         // Goes through base because an unqualified Remove(item) would bind to this overload and
         // recurse.
         base.Remove(item);
      }
   }
}
