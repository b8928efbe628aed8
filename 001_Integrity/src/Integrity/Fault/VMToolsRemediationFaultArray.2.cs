using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsRemediationFault</code> is thrown
   ///            when /// a general problem in building the virtual machine's
   ///            remediation plan /// . Typically, this exception occurs
   ///            when the tools /// installer or upgrader are not found on
   ///            the host. /// 
   /// </summary>
   public class VMToolsRemediationFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VMToolsRemediationFault>
   {
      /// <summary>
      /// Creates an empty list of tools remediation faults.
      /// </summary>
      public VMToolsRemediationFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only and the list starts with no items. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMToolsRemediationFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order into a new list. A null sequence throws
      /// ArgumentNullException.
      /// </summary>
      public VMToolsRemediationFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMToolsRemediationFault> collection) : base(collection)
      {
      }
   }
}
