/*
 * Holds VmFtEnabledFault objects in a typed wrapper over ArrayObject. Changes go through to the
 * base unchanged, and the indexer casts elements back.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VmFtEnabledFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VmFtEnabledFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VmFtEnabledFaultArray() : base()
      {}

      public VmFtEnabledFaultArray(int capacity) : base(capacity)
      {}

      public VmFtEnabledFaultArray(VmFtEnabledFault[] c) : base(c)
      {}

      /// <summary>
      /// Turns a VmFtEnabledFault[] into this list by calling the array constructor.
      /// </summary>
      public static implicit operator VmFtEnabledFaultArray(VmFtEnabledFault[] rhs)
      {
         return new VmFtEnabledFaultArray(rhs);
      }

      /// <summary>
      /// Getter-only typed indexer. If another type was stored through the base, the cast throws
      /// InvalidCastException.
      /// </summary>
      public new VmFtEnabledFault this[int index]
      {
         get {return (VmFtEnabledFault) base.GetElement(index);}
      }

      public void Append(VmFtEnabledFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VmFtEnabledFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VmFtEnabledFault item)
      {
         base.Remove(item);
      }
   }
}
