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
   public partial class VMToolsUpgradedButRebootNotInitiated
      : Integrity.Fault.VMToolsRemediationFault
   {
   }
}
