/*
 * Typed list of VMHardwareRemediationFault on ArrayObject; the base stores elements, and this
 * class adds typed construction, indexing, appending, inserting and removing.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHardwareRemediationFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VMHardwareRemediationFaultArray()
         : base() {}

      public VMHardwareRemediationFaultArray(int capacity)
         : base(capacity) {}

      public VMHardwareRemediationFaultArray(Integrity.Fault.VMHardwareRemediationFault[] c)
         : base(c) {}

      /// <summary>
      /// Lets a VMHardwareRemediationFault[] stand in for this type; every conversion creates a new
      /// wrapper.
      /// </summary>
      public static implicit operator VMHardwareRemediationFaultArray(Integrity.Fault.VMHardwareRemediationFault[] rhs) {
         return new VMHardwareRemediationFaultArray(rhs);
      }

      public Integrity.Fault.VMHardwareRemediationFault this[int index] {
         get { return (Integrity.Fault.VMHardwareRemediationFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHardwareRemediationFault item) {
         // Qualified with base because an unqualified Append(item) would bind to this overload and
         // recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHardwareRemediationFault val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHardwareRemediationFault item) {
         base.Remove(item);
      }
   }
}
