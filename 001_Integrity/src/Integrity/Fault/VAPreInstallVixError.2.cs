namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VAPreInstallVixError</code> is thrown
   ///            when pre install task executing in guest via /// VIX API
   ///            fails. /// 
   /// </summary>
   public partial class VAPreInstallVixError
      : Integrity.Fault.RemediateFailure
   {
   }
}
