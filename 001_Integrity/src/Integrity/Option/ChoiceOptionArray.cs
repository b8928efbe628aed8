/*
 * Typed List of ChoiceOption that only forwards the three List constructors.
 */
using System.Collections;

namespace Integrity.Option
{
   /// <summary>
   ///
   ///            <code>ChoiceOption</code> is additional information /// for
   ///            the type <code>Choice</code>. ///  /// 
   /// </summary>
   public class ChoiceOptionArray
      : System.Collections.Generic.List<Integrity.Option.ChoiceOption>
   {
      public ChoiceOptionArray() : base()
      {
      }
      /// <summary>
      /// The capacity sizes storage ahead and Count stays zero until items are added; a negative
      /// value throws ArgumentOutOfRangeException.
      /// </summary>
      public ChoiceOptionArray(int capacity) : base(capacity)
      {
      }
      public ChoiceOptionArray(System.Collections.Generic.IEnumerable<Integrity.Option.ChoiceOption> collection) : base(collection)
      {
      }
   }
}
