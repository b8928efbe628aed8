namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsNotInstalled</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are not
   ///            installed. /// 
   /// </summary>
   public partial class VMHWUpgradeToolsNotInstalled
      : Integrity.Fault.RemediateFailure
   {
   }
}
