using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VCVARemediationFault</code> is thrown
   ///            when there is a /// problem in the VC.
   /// 
   /// </summary>
   public class VCVARemediationFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VCVARemediationFault>
   {
      /// <summary>
      /// Creates an empty list.
      /// </summary>
      public VCVARemediationFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only and leaves Count at zero. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VCVARemediationFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the sequence in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VCVARemediationFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VCVARemediationFault> collection) : base(collection)
      {
      }
   }
}
