/*
 * Wraps ArrayObject so VciDVSFault objects are added, inserted and removed by type. Reads cast the
 * stored element back, and no extra state is kept.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VciDVSFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VciDVSFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VciDVSFaultArray() : base()
      {}

      public VciDVSFaultArray(int capacity) : base(capacity)
      {}

      public VciDVSFaultArray(VciDVSFault[] c) : base(c)
      {}

      /// <summary>
      /// Creates a new list from a VciDVSFault[] whenever the array is converted to this type.
      /// </summary>
      public static implicit operator VciDVSFaultArray(VciDVSFault[] rhs)
      {
         return new VciDVSFaultArray(rhs);
      }

      /// <summary>
      /// Typed, read-only indexer. Any element of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public new VciDVSFault this[int index]
      {
         get {return (VciDVSFault) base.GetElement(index);}
      }

      public void Append(VciDVSFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VciDVSFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VciDVSFault item)
      {
         base.Remove(item);
      }
   }
}
