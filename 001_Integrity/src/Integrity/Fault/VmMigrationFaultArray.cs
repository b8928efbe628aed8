/*
 * Gives VmMigrationFault objects a typed list over ArrayObject. Every member delegates to the
 * base, and reads cast back to the fault type.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VmMigrationFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VmMigrationFaultArray : VirtualInfrastructure.ArrayObject
   {
      public VmMigrationFaultArray() : base()
      {}

      public VmMigrationFaultArray(int capacity) : base(capacity)
      {}

      public VmMigrationFaultArray(VmMigrationFault[] c) : base(c)
      {}

      /// <summary>
      /// Wraps a VmMigrationFault[] in a new list so it converts implicitly.
      /// </summary>
      public static implicit operator VmMigrationFaultArray(VmMigrationFault[] rhs)
      {
         return new VmMigrationFaultArray(rhs);
      }

      /// <summary>
      /// Read-only typed indexer. An element of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public new VmMigrationFault this[int index]
      {
         get {return (VmMigrationFault) base.GetElement(index);}
      }

      public void Append(VmMigrationFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, VmMigrationFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(VmMigrationFault item)
      {
         base.Remove(item);
      }
   }
}
