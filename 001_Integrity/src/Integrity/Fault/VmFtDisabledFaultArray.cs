/*
 * Lets VmFtDisabledFault objects be kept in a typed list over ArrayObject. Each method forwards to
 * the base, and the indexer casts on the way out.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VmFtDisabledFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VmFtDisabledFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VmFtDisabledFaultArray() : base()
      {}

      public VmFtDisabledFaultArray(int capacity) : base(capacity)
      {}

      public VmFtDisabledFaultArray(VmFtDisabledFault[] c) : base(c)
      {}

      /// <summary>
      /// Converts a VmFtDisabledFault[] by wrapping it in a newly constructed list.
      /// </summary>
      public static implicit operator VmFtDisabledFaultArray(VmFtDisabledFault[] rhs)
      {
         return new VmFtDisabledFaultArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer and offers no setter. The cast throws InvalidCastException on an
      /// element of another type.
      /// </summary>
      public new VmFtDisabledFault this[int index]
      {
         get {return (VmFtDisabledFault) base.GetElement(index);}
      }

      public void Append(VmFtDisabledFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VmFtDisabledFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VmFtDisabledFault item)
      {
         base.Remove(item);
      }
   }
}
