/*
 * Typed ArrayObject list of VMToolsRemediationSetPolicyFault; each constructor and the implicit
 * conversion from an array hand their input to the base, and the typed members fix the element
 * type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VMToolsRemediationSetPolicyFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VMToolsRemediationSetPolicyFaultArray()
         : base() {}

      public VMToolsRemediationSetPolicyFaultArray(int capacity)
         : base(capacity) {}

      public VMToolsRemediationSetPolicyFaultArray(Integrity.Fault.VMToolsRemediationSetPolicyFault[] c)
         : base(c) {}

      /// <summary>
      /// Each conversion wraps the given VMToolsRemediationSetPolicyFault[] in a new instance
      /// through the array constructor.
      /// </summary>
      public static implicit operator VMToolsRemediationSetPolicyFaultArray(Integrity.Fault.VMToolsRemediationSetPolicyFault[] rhs) {
         return new VMToolsRemediationSetPolicyFaultArray(rhs);
      }

      public Integrity.Fault.VMToolsRemediationSetPolicyFault this[int index] {
         get { return (Integrity.Fault.VMToolsRemediationSetPolicyFault)GetElement(index); }
      }

      public void Append(Integrity.Fault.VMToolsRemediationSetPolicyFault item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VMToolsRemediationSetPolicyFault val) {
         // Qualified with base because a plain Insert would select this overload and recurse.
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VMToolsRemediationSetPolicyFault item) {
         base.Remove(item);
      }
   }
}
