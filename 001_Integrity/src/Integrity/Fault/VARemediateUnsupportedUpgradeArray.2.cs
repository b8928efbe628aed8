using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateUnsupportedUpgrade</code> is thrown
   ///            when guest upgrade patch scan is not /// supported and hence
   ///            a remediate operation can not proceed .. /// 
   /// </summary>
   public class VARemediateUnsupportedUpgradeArray
      : System.Collections.Generic.List<Integrity.Fault.VARemediateUnsupportedUpgrade>
   {
      /// <summary>
      /// Creates an empty list of unsupported-upgrade faults.
      /// </summary>
      public VARemediateUnsupportedUpgradeArray() : base()
      {
      }
      /// <summary>
      /// Capacity only reserves room and the list starts with no items. A negative capacity throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VARemediateUnsupportedUpgradeArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VARemediateUnsupportedUpgradeArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VARemediateUnsupportedUpgrade> collection) : base(collection)
      {
      }
   }
}
