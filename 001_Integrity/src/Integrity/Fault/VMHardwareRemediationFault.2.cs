namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHardwareRemediationFault</code> is thrown
   ///            when there is a /// general problem while remediating the
   ///            virtual machine. /// 
   /// </summary>
   public partial class VMHardwareRemediationFault
      : Integrity.Fault.VARemediationFault
   {
      /// <summary>
      /// Stored as a plain string rather than a typed reference, and null until it is set.
      /// </summary>
      private string vm;
      /// <returns>
      /// The managed object reference of the virtual machine.
      /// </returns>
      public string Vm {
         get {
            return this.vm;
         }
         set {
            // Any assignment marks the field as specified, even a null one.
            this.vmSpecified = true;
            this.vm = value;
         }
      }
      /// <summary>
      /// Starts false and is never reset here. The five VMHWUpgrade and VMTools remediation
      /// subclasses inherit this field and flag.
      /// </summary>
      protected bool vmSpecified = false;
   }
}
