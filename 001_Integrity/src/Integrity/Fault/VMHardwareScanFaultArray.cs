/*
 * Typed ArrayObject list of VMHardwareScanFault; constructors and the implicit conversion forward
 * to the base, and the typed members keep other element types out.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMHardwareScanFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VMHardwareScanFaultArray()
         : base() {}

      public VMHardwareScanFaultArray(int capacity)
         : base(capacity) {}

      public VMHardwareScanFaultArray(Integrity.Fault.VMHardwareScanFault[] c)
         : base(c) {}

      public static implicit operator VMHardwareScanFaultArray(Integrity.Fault.VMHardwareScanFault[] rhs) {
         return new VMHardwareScanFaultArray(rhs);
      }

      public Integrity.Fault.VMHardwareScanFault this[int index] {
         // A foreign element stored through the base makes this cast throw InvalidCastException.
         get { return (Integrity.Fault.VMHardwareScanFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMHardwareScanFault item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMHardwareScanFault val) {
         // Uses base since a plain Insert would resolve back to this overload.
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMHardwareScanFault item) {
         base.Remove(item);
      }
   }
}
