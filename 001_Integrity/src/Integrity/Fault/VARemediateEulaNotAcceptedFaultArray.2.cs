using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VARemediateEulaNotAcceptedFault</code> is thrown
   ///            when one or more vendor /// EULA's have not been accepted.
   ///             /// 
   /// </summary>
   public class VARemediateEulaNotAcceptedFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VARemediateEulaNotAcceptedFault>
   {
      /// <summary>
      /// Creates an empty list of EULA faults.
      /// </summary>
      public VARemediateEulaNotAcceptedFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity only reserves room; Count stays zero. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VARemediateEulaNotAcceptedFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VARemediateEulaNotAcceptedFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VARemediateEulaNotAcceptedFault> collection) : base(collection)
      {
      }
   }
}
