/*
 * Typed list of DynamicDiskCloneFault over VirtualInfrastructure.ArrayObject; writes upcast to
 * System.Object and reads cast back, so the base stores everything.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class DynamicDiskCloneFaultArray : VirtualInfrastructure.ArrayObject {
      public DynamicDiskCloneFaultArray()
         : base() {
      }
      public DynamicDiskCloneFaultArray(int capacity)
         : base(capacity) {
      }
      public DynamicDiskCloneFaultArray(DynamicDiskCloneFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator DynamicDiskCloneFaultArray(DynamicDiskCloneFault[] rhs) {
         return new DynamicDiskCloneFaultArray(rhs);
      }

      /// <summary>
      /// Getter only, so replacing an element takes Remove then Insert; the cast throws
      /// InvalidCastException if the element is of another type.
      /// </summary>
      public DynamicDiskCloneFault this[int index] {
         get {
            return (DynamicDiskCloneFault)this.GetElement(index);
         }
      }

      public void Append(DynamicDiskCloneFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, DynamicDiskCloneFault val) {
         base.Insert(index, (System.Object)val);
      }
      /// <summary>
      /// Item matching is the base Remove's concern.
      /// </summary>
      public void Remove(DynamicDiskCloneFault item) {
         base.Remove((System.Object)item);
      }
   }
}
