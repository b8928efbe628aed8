namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMHardwareScanFault</code> is thrown
   ///            when there is a problem while /// scanning the the hardware of
   ///            a virtual machine. /// 
   /// </summary>
   public partial class VMHardwareScanFault
      : Integrity.Fault.VAScanFault
   {
      /// <summary>
      /// Stored as a plain string and null until it is set.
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
            // Any assignment raises the flag, including assigning null.
            this.vmSpecified = true;
            this.vm = value;
         }
      }
      /// <summary>
      /// Starts false and is never cleared here.
      /// </summary>
      protected bool vmSpecified = false;
   }
}
