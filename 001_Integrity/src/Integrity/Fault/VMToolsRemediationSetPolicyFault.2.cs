namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsRemediationSetPolicyFault</code> is thrown
   ///            when /// a virtual machine cannot be set to the recommended
   ///            policy. /// Typically, this occurs when VMTools is not
   ///            installed /// or has an old version like an upgrade is
   ///            required. /// 
   /// </summary>
   public partial class VMToolsRemediationSetPolicyFault
      : Integrity.Fault.VcIntegrityFault
   {
   }
}
