/*
 * Keeps VmPowerOrDevicesRestoreFailure objects in a typed list over ArrayObject. Appends, inserts
 * and removals are handed to the base unchanged, and the indexer casts each element back. The
 * wrapper holds no state of its own.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of VmPowerOrDevicesRestoreFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class VmPowerOrDevicesRestoreFailureArray : VirtualInfrastructure.ArrayObject
   {
      public VmPowerOrDevicesRestoreFailureArray() : base()
      {}

      public VmPowerOrDevicesRestoreFailureArray(int capacity) : base(capacity)
      {}

      public VmPowerOrDevicesRestoreFailureArray(VmPowerOrDevicesRestoreFailure[] c) : base(c)
      {}

      /// <summary>
      /// Builds a new list from a VmPowerOrDevicesRestoreFailure[] whenever the array is used as
      /// this type.
      /// </summary>
      public static implicit operator VmPowerOrDevicesRestoreFailureArray(VmPowerOrDevicesRestoreFailure[] rhs)
      {
         return new VmPowerOrDevicesRestoreFailureArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer and has no setter. The cast throws InvalidCastException if a slot
      /// holds some other type.
      /// </summary>
      public new VmPowerOrDevicesRestoreFailure this[int index]
      {
         get {return (VmPowerOrDevicesRestoreFailure) base.GetElement(index);}
      }

      public void Append(VmPowerOrDevicesRestoreFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, VmPowerOrDevicesRestoreFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(VmPowerOrDevicesRestoreFailure item)
      {
         base.Remove(item);
      }
   }
}
