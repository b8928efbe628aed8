using System.Collections;

namespace Integrity.Fault
{
   /// <summary>
   ///
   ///            <code>VMToolsScanFault</code> is thrown
   ///            when there is a /// problem while scanning the virtual machine
   ///            to determine /// the installed VMTools version.
   /// 
   /// </summary>
   public class VMToolsScanFaultArray
      : System.Collections.Generic.List<Integrity.Fault.VMToolsScanFault>
   {
      /// <summary>
      /// Creates an empty list of tools scan faults.
      /// </summary>
      public VMToolsScanFaultArray() : base()
      {
      }
      /// <summary>
      /// Capacity reserves room only; the list stays empty. A negative value throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      public VMToolsScanFaultArray(int capacity) : base(capacity)
      {
      }
      /// <summary>
      /// Copies the given faults in order; a null sequence throws ArgumentNullException.
      /// </summary>
      public VMToolsScanFaultArray(System.Collections.Generic.IEnumerable<Integrity.Fault.VMToolsScanFault> collection) : base(collection)
      {
      }
   }
}
