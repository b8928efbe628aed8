/*
 * A List of FloatOption with its own type name; its three constructors forward to List without
 * adding checks or state.
 */
using System.Collections;

namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>FloatOption</code> is additional information /// for
   ///            the type <code>Float</code>. ///  /// 
   /// </summary>
   public class FloatOptionArray
      : System.Collections.Generic.List<Integrity.Option.FloatOption>
   {
      public FloatOptionArray() : base()
      {
      }
      /// <summary>
      /// Reserves room only; Count starts at zero.
      /// </summary>
      public FloatOptionArray(int capacity) : base(capacity)
      {
      }
      public FloatOptionArray(System.Collections.Generic.IEnumerable<Integrity.Option.FloatOption> collection) : base(collection)
      {
      }
   }
}
