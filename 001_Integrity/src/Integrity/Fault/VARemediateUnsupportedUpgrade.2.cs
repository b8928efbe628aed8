namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateUnsupportedUpgrade</code> is thrown
   ///            when guest upgrade patch scan is not /// supported and hence
   ///            a remediate operation can not proceed .. /// 
   /// </summary>
   public partial class VARemediateUnsupportedUpgrade
      : Integrity.Fault.RemediateFailure
   {
   }
}
