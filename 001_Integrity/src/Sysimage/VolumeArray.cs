/*
 * Typed list of Volume proxies over VirtualInfrastructure.ArrayObject, where every typed member
 * forwards to the object-based base storage.
 */
namespace Sysimage
{
   using System;

   [Serializable]
   public class VolumeArray : VirtualInfrastructure.ArrayObject {

      public VolumeArray() : base() {
      }

      public VolumeArray(int capacity) : base(capacity) {
      }

      public VolumeArray(Volume[] c) : base(c) {
      }

      public static implicit operator VolumeArray (Volume[] rhs) {
         return new VolumeArray(rhs);
      }

      // array subscript operator
      public Volume this[int index] {
         get {
              // If the element at index is not a Volume, this cast throws InvalidCastException; a
              // null element comes back as null.
              return ((Volume) GetElement(index));
         }
      }

      public void Append(Volume item) {
         base.Append(item);
      }

      public void Insert(int index, Volume val) {
         base.Insert(index,(object)val);
      }

      public void Remove(Volume item) {
             base.Remove(item);
      }
   }
}
