/*
 * Typed list of CannotFindSystemVolume faults built on VirtualInfrastructure.ArrayObject, where
 * every typed member forwards to the object-based base storage.
 */
namespace Sysimage.Fault
{
   using System;

   [Serializable]
   public class CannotFindSystemVolumeArray : VirtualInfrastructure.ArrayObject {

      public CannotFindSystemVolumeArray() : base() {
      }

      public CannotFindSystemVolumeArray(int capacity) : base(capacity) {
      }

      public CannotFindSystemVolumeArray(CannotFindSystemVolume[] c) : base(c) {
      }

      public static implicit operator CannotFindSystemVolumeArray (CannotFindSystemVolume[] rhs) {
         return new CannotFindSystemVolumeArray(rhs);
      }

      // array subscript operator
      public CannotFindSystemVolume this[int index] {
         get {
              // If a stored element is not a CannotFindSystemVolume, this cast throws
              // InvalidCastException; a null element is returned as null.
              return ((CannotFindSystemVolume) GetElement(index));
         }
      }

      public void Append(CannotFindSystemVolume item) {
         base.Append(item);
      }

      public void Insert(int index, CannotFindSystemVolume val) {
         base.Insert(index,(object)val);
      }

      public void Remove(CannotFindSystemVolume item) {
             base.Remove(item);
      }
   }
}
