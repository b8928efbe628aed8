namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsNotLatest</code> is thrown
   ///            when a hardware upgrade fails because /// EvteTo Tools are not
   ///            installed or are not up to date. /// 
   /// </summary>
   public partial class VMHWUpgradeToolsNotLatest
      : Integrity.Fault.RemediateFailure
   {
   }
}
