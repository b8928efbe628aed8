namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsUnknown</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are
   ///            installed but the status of /// EvteTo Tools could not be
   ///            determined by the /// virtual machine. /// 
   /// </summary>
   public partial class VMHWUpgradeToolsUnknown
      : Integrity.Fault.RemediateFailure
   {
   }
}
