namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsRemediationFault</code> is thrown
   ///            when /// a general problem in building the virtual machine's
   ///            remediation plan /// . Typically, this exception occurs
   ///            when the tools /// installer or upgrader are not found on
   ///            the host. /// 
   /// </summary>
   public partial class VMToolsRemediationFault
      : Integrity.Fault.RemediateFailure
   {
   }
}
