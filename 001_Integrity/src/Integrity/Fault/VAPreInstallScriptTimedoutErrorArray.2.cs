/*
 * A typed List of VAPreInstallScriptTimedoutError whose three constructors pass straight to List.
 */
using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VAPreInstallScriptTimedoutError</code> /// is thrown
   ///            when pre install tasks timedout. /// 
   /// </summary>
   public class VAPreInstallScriptTimedoutErrorArray
      : System.Collections.Generic.List<Integrity.Fault.VAPreInstallScriptTimedoutError>
   {
      public VAPreInstallScriptTimedoutErrorArray() : base()
      {
      }
      /// <summary>
      /// Capacity only reserves room and the list starts empty; a negative value makes List throw
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VAPreInstallScriptTimedoutErrorArray(int capacity) : base(capacity)
      {
      }
      public VAPreInstallScriptTimedoutErrorArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VAPreInstallScriptTimedoutError> collection) : base(collection)
      {
      }
   }
}
