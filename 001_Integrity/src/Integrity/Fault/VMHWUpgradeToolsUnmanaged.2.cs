namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHWUpgradeToolsUnmanaged</code> is thrown
   ///            when a hardware upgrade /// failed because EvteTo Tools are
   ///            installed but not /// managed.
   /// 
   /// </summary>
   public partial class VMHWUpgradeToolsUnmanaged
      : Integrity.Fault.RemediateFailure
   {
   }
}
