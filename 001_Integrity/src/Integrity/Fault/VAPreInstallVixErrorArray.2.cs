using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VAPreInstallVixError</code> is thrown
   ///            when pre install task executing in guest via /// VIX API
   ///            fails. /// 
   /// </summary>
   public class VAPreInstallVixErrorArray
      : System.Collections.Generic.List<Integrity.Fault.VAPreInstallVixError>
   {
      /// <summary>
      /// Creates an empty list; the list grows as faults are added.
      /// </summary>
      public VAPreInstallVixErrorArray() : base()
      {
      }
      /// <summary>
      /// Capacity only reserves room and the list starts with no items. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VAPreInstallVixErrorArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VAPreInstallVixErrorArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VAPreInstallVixError> collection) : base(collection)
      {
      }
   }
}
