/*
 * Typed list of CustomizationSysprepFault over VirtualInfrastructure.ArrayObject; each member
 * casts between that type and System.Object and lets the base do the work.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class CustomizationSysprepFaultArray : VirtualInfrastructure.ArrayObject {
      public CustomizationSysprepFaultArray()
         : base() {
      }
      public CustomizationSysprepFaultArray(int capacity)
         : base(capacity) {
      }
      public CustomizationSysprepFaultArray(CustomizationSysprepFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator CustomizationSysprepFaultArray(CustomizationSysprepFault[] rhs) {
         return new CustomizationSysprepFaultArray(rhs);
      }

      /// <summary>
      /// No setter exists, so an element is swapped by Remove and Insert; a wrongly typed element
      /// at index makes the cast throw InvalidCastException.
      /// </summary>
      public CustomizationSysprepFault this[int index] {
         get {
            return (CustomizationSysprepFault)this.GetElement(index);
         }
      }

      public void Append(CustomizationSysprepFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, CustomizationSysprepFault val) {
         base.Insert(index, (System.Object)val);
      }
      /// <summary>
      /// Matching of the item to remove is the base's business.
      /// </summary>
      public void Remove(CustomizationSysprepFault item) {
         base.Remove((System.Object)item);
      }
   }
}
