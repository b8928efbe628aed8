/*
 * Presents VcIntegrityFault objects as a typed list on ArrayObject. Every member delegates to the
 * base, and the indexer restores the static type with a cast.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VcIntegrityFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VcIntegrityFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VcIntegrityFaultArray() : base()
      {}

      public VcIntegrityFaultArray(int capacity) : base(capacity)
      {}

      public VcIntegrityFaultArray(VcIntegrityFault[] c) : base(c)
      {}

      /// <summary>
      /// Constructs a new list from a VcIntegrityFault[] so the array can be passed where this type
      /// is expected.
      /// </summary>
      public static implicit operator VcIntegrityFaultArray(VcIntegrityFault[] rhs)
      {
         return new VcIntegrityFaultArray(rhs);
      }

      /// <summary>
      /// Has no setter. A slot holding something other than a VcIntegrityFault makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public new VcIntegrityFault this[int index]
      {
         get {return (VcIntegrityFault) base.GetElement(index);}
      }

      public void Append(VcIntegrityFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VcIntegrityFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VcIntegrityFault item)
      {
         base.Remove(item);
      }
   }
}
