/*
 * Typed view of ClonePreparationFault items over VirtualInfrastructure.ArrayObject, which keeps
 * its elements as System.Object: writes upcast, reads cast back.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ClonePreparationFaultArray : VirtualInfrastructure.ArrayObject {
      public ClonePreparationFaultArray()
         : base() {
      }
      public ClonePreparationFaultArray(int capacity)
         : base(capacity) {
      }
      public ClonePreparationFaultArray(ClonePreparationFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator ClonePreparationFaultArray(ClonePreparationFault[] rhs) {
         return new ClonePreparationFaultArray(rhs);
      }

      /// <summary>
      /// With no setter, replacing an element takes Remove then Insert; the cast throws
      /// InvalidCastException if the element at index is not a ClonePreparationFault, while a
      /// stored null comes back as null.
      /// </summary>
      public ClonePreparationFault this[int index] {
         get {
            return (ClonePreparationFault)this.GetElement(index);
         }
      }

      public void Append(ClonePreparationFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ClonePreparationFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ClonePreparationFault item) {
         base.Remove((System.Object)item);
      }
   }
}
