using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHardwareRemediationFault</code> is thrown
   ///            when there is a /// general problem while remediating the
   ///            virtual machine. /// 
   /// </summary>
   public class VMHardwareRemediationFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VMHardwareRemediationFault>
   {
      /// <summary>
      /// Creates an empty list.
      /// </summary>
      public VMHardwareRemediationFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only; Count stays zero. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMHardwareRemediationFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMHardwareRemediationFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHardwareRemediationFault> collection) : base(collection)
      {
      }
   }
}
