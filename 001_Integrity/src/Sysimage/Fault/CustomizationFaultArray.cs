/*
 * Typed wrapper that lets CustomizationFault items live in a VirtualInfrastructure.ArrayObject and
 * be read back without casting at the call site.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class CustomizationFaultArray : VirtualInfrastructure.ArrayObject {
      public CustomizationFaultArray()
         : base() {
      }
      /// <summary>
      /// Capacity is forwarded unchanged; no check happens here.
      /// </summary>
      public CustomizationFaultArray(int capacity)
         : base(capacity) {
      }
      public CustomizationFaultArray(CustomizationFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator CustomizationFaultArray(CustomizationFault[] rhs) {
         return new CustomizationFaultArray(rhs);
      }

      /// <summary>
      /// Getter only; the cast throws InvalidCastException if the element at index is not a
      /// CustomizationFault, while a stored null passes through.
      /// </summary>
      public CustomizationFault this[int index] {
         get {
            return (CustomizationFault)this.GetElement(index);
         }
      }

      public void Append(CustomizationFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, CustomizationFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(CustomizationFault item) {
         base.Remove((System.Object)item);
      }
   }
}
