/*
 * Typed List of IntOption, with the empty, capacity and copying constructors of List passed
 * through unchanged.
 */
using System.Collections;

namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>IntOption</code> is additional information /// for the
   ///            type <code>Int</code>. ///  /// 
   /// </summary>
   public class IntOptionArray
      : System.Collections.Generic.List<Integrity.Option.IntOption>
   {
      public IntOptionArray() : base()
      {
      }
      public IntOptionArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies items in enumeration order; a null collection makes List throw
      /// ArgumentNullException.
      /// </summary>
      public IntOptionArray(System.Collections.Generic.IEnumerable<Integrity.Option.IntOption> collection) : base(collection)
      {
      }
   }
}
