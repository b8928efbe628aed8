/*
 * Typed ArrayObject list of VCVARemediationFault; every constructor and the implicit array
 * conversion forward to the base without further checks.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VCVARemediationFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VCVARemediationFaultArray()
         : base() {}

      public VCVARemediationFaultArray(int capacity)
         : base(capacity) {}

      public VCVARemediationFaultArray(Integrity.Fault.VCVARemediationFault[] c)
         : base(c) {}

      public static implicit operator VCVARemediationFaultArray(Integrity.Fault.VCVARemediationFault[] rhs) {
         return new VCVARemediationFaultArray(rhs);
      }

      public Integrity.Fault.VCVARemediationFault this[int index] {
         // Casts the base element; a foreign type throws InvalidCastException, and null passes
         // through as null.
         get { return (Integrity.Fault.VCVARemediationFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VCVARemediationFault item) {
         // Uses base so the call does not bind back to this typed overload and recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VCVARemediationFault val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VCVARemediationFault item) {
         base.Remove(item);
      }
   }
}
