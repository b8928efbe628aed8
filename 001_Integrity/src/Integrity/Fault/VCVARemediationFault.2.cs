namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VCVARemediationFault</code> is thrown
   ///            when there is a /// problem in the VC.
   /// 
   /// </summary>
   public partial class VCVARemediationFault
      : Integrity.Fault.RemediateFailure
   {
   }
}
