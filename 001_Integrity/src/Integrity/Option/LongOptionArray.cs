/*
 * Typed List of LongOption that forwards each constructor to List and adds no members.
 */
using System.Collections;

namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>LongOption</code> is additional information /// for
   ///            the type <code>Long</code>. ///  /// 
   /// </summary>
   public class LongOptionArray
      : System.Collections.Generic.List<Integrity.Option.LongOption>
   {
      public LongOptionArray() : base()
      {
      }
      /// <summary>
      /// A negative capacity makes List throw ArgumentOutOfRangeException; zero gives an empty list
      /// that grows on first Add.
      /// </summary>
      public LongOptionArray(int capacity) : base(capacity)
      {
      }
      public LongOptionArray(System.Collections.Generic.IEnumerable<Integrity.Option.LongOption> collection) : base(collection)
      {
      }
   }
}
