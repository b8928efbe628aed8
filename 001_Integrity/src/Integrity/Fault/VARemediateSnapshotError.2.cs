namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateSnapshotError</code> is thrown
   ///            when there is an error in taking /// a snapshot of the virtual
   ///            machine. /// 
   /// </summary>
   public partial class VARemediateSnapshotError
      : Integrity.Fault.RemediateFailure
   {
   }
}
