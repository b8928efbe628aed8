using System.Collections;

namespace Integrity
{
   /// <summary>
   ///
   ///            <code>BaselineSoftwareUpdates</code> is a specification /// to
   ///            select packages from a repository as part of creating /// a
   ///            baseline. ///  ///
   /// 
   /// </summary>
   public class BaselineSoftwareUpdatesArray
      : System.Collections.Generic.List<Integrity.BaselineSoftwareUpdates>
   {
      /// <summary>
      /// Creates an empty list.
      /// </summary>
      public BaselineSoftwareUpdatesArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only. A negative value throws ArgumentOutOfRangeException.
      /// </summary>
      public BaselineSoftwareUpdatesArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public BaselineSoftwareUpdatesArray(System.Collections.Generic.IEnumerable<Integrity.BaselineSoftwareUpdates> collection) : base(collection)
      {
      }
   }
}
