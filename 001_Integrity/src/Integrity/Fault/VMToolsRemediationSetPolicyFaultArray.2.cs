using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsRemediationSetPolicyFault</code> is thrown
   ///            when /// a virtual machine cannot be set to the recommended
   ///            policy. /// Typically, this occurs when VMTools is not
   ///            installed /// or has an old version like an upgrade is
   ///            required. /// 
   /// </summary>
   public class VMToolsRemediationSetPolicyFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VMToolsRemediationSetPolicyFault>
   {
      /// <summary>
      /// Creates an empty list of set-policy faults.
      /// </summary>
      public VMToolsRemediationSetPolicyFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only and leaves Count at zero. A negative capacity throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMToolsRemediationSetPolicyFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order into a new list. A null sequence throws
      /// ArgumentNullException.
      /// </summary>
      public VMToolsRemediationSetPolicyFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMToolsRemediationSetPolicyFault> collection) : base(collection)
      {
      }
   }
}
