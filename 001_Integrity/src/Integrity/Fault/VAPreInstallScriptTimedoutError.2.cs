namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VAPreInstallScriptTimedoutError</code> /// is thrown
   ///            when pre install tasks timedout. /// 
   /// </summary>
   public partial class VAPreInstallScriptTimedoutError
      : Integrity.Fault.VcIntegrityFault
   {
   }
}
