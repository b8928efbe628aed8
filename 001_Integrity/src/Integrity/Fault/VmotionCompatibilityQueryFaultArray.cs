/*
 * Wraps ArrayObject so VmotionCompatibilityQueryFault objects are stored and read by type. Each
 * method forwards to the matching base call, and the indexer restores the type with a cast. No
 * extra state is kept.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VmotionCompatibilityQueryFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VmotionCompatibilityQueryFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VmotionCompatibilityQueryFaultArray() : base()
      {}

      public VmotionCompatibilityQueryFaultArray(int capacity) : base(capacity)
      {}

      public VmotionCompatibilityQueryFaultArray(VmotionCompatibilityQueryFault[] c) : base(c)
      {}

      /// <summary>
      /// Converts a VmotionCompatibilityQueryFault[] by wrapping it in a freshly constructed list.
      /// </summary>
      public static implicit operator VmotionCompatibilityQueryFaultArray(VmotionCompatibilityQueryFault[] rhs)
      {
         return new VmotionCompatibilityQueryFaultArray(rhs);
      }

      /// <summary>
      /// Getter-only typed indexer. A stored element of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public new VmotionCompatibilityQueryFault this[int index]
      {
         get {return (VmotionCompatibilityQueryFault) base.GetElement(index);}
      }

      public void Append(VmotionCompatibilityQueryFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VmotionCompatibilityQueryFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VmotionCompatibilityQueryFault item)
      {
         base.Remove(item);
      }
   }
}
