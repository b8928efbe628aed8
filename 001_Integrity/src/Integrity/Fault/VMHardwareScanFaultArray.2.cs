using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHardwareScanFault</code> is thrown
   ///            when there is a problem while /// scanning the the hardware of
   ///            a virtual machine. /// 
   /// </summary>
   public class VMHardwareScanFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VMHardwareScanFault>
   {
      /// <summary>
      /// Creates an empty list of hardware scan faults.
      /// </summary>
      public VMHardwareScanFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only. A negative value throws ArgumentOutOfRangeException.
      /// </summary>
      public VMHardwareScanFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMHardwareScanFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMHardwareScanFault> collection) : base(collection)
      {
      }
   }
}
