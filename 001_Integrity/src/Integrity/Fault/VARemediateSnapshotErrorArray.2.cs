using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateSnapshotError</code> is thrown
   ///            when there is an error in taking /// a snapshot of the virtual
   ///            machine. /// 
   /// </summary>
   public class VARemediateSnapshotErrorArray
      : System.Collections.Generic.List<Integrity.Fault.VARemediateSnapshotError>
   {
      /// <summary>
      /// Creates an empty list of snapshot errors.
      /// </summary>
      public VARemediateSnapshotErrorArray() : base()
      {
      }
      /// <summary>
      /// Capacity only reserves room; the list still has no items. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VARemediateSnapshotErrorArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VARemediateSnapshotErrorArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VARemediateSnapshotError> collection) : base(collection)
      {
      }
   }
}
