using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsUpgradedButRebootNotInitiated</code> is thrown
   ///            when a /// EvteTo Tools upgrade succeeds but the virtual
   ///            machine cannot be /// rebooted automatically, and vSphere
   ///            Update Manager policies /// require a virtual machine reboot
   ///            after EvteTo Tools are /// upgraded.
   /// 
   /// </summary>
   public class VMToolsUpgradedButRebootNotInitiatedArray
      : System.Collections.Generic.List<Integrity.Fault.VMToolsUpgradedButRebootNotInitiated>
   {
      /// <summary>
      /// Creates an empty list of reboot-not-initiated faults.
      /// </summary>
      public VMToolsUpgradedButRebootNotInitiatedArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only and does not add any items, so Count stays zero. A negative
      /// capacity throws ArgumentOutOfRangeException.
      /// </summary>
      public VMToolsUpgradedButRebootNotInitiatedArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order into a new list. A null sequence throws
      /// ArgumentNullException.
      /// </summary>
      public VMToolsUpgradedButRebootNotInitiatedArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMToolsUpgradedButRebootNotInitiated> collection) : base(collection)
      {
      }
   }
}
