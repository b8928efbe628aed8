/*
 * A List of BoolOption under its own type name, forwarding the three usual List constructors
 * unchanged.
 */
using System.Collections;

namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>BoolOption</code> is additional information /// for the type <code>Bool</code>.
   ///             /// 
   /// </summary>
   public class BoolOptionArray
      : System.Collections.Generic.List<Integrity.Option.BoolOption>
   {
      public BoolOptionArray() : base()
      {
      }
      public BoolOptionArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the items in order; a null collection makes List throw ArgumentNullException.
      /// </summary>
      public BoolOptionArray(System.Collections.Generic.IEnumerable<Integrity.Option.BoolOption> collection) : base(collection)
      {
      }
   }
}
