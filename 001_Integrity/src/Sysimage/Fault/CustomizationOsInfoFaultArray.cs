/*
 * Keeps CustomizationOsInfoFault items in a VirtualInfrastructure.ArrayObject behind typed
 * members, each of which upcasts or downcasts and defers to the base.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class CustomizationOsInfoFaultArray : VirtualInfrastructure.ArrayObject {
      public CustomizationOsInfoFaultArray()
         : base() {
      }
      public CustomizationOsInfoFaultArray(int capacity)
         : base(capacity) {
      }
      public CustomizationOsInfoFaultArray(CustomizationOsInfoFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// A CustomizationOsInfoFault[] converts implicitly, so an array can be passed directly; a
      /// fresh wrapper is created on each conversion.
      /// </summary>
      public static implicit operator CustomizationOsInfoFaultArray(CustomizationOsInfoFault[] rhs) {
         return new CustomizationOsInfoFaultArray(rhs);
      }

      public CustomizationOsInfoFault this[int index] {
         get {
            return (CustomizationOsInfoFault)this.GetElement(index);
         }
      }

      public void Append(CustomizationOsInfoFault item) {
         base.Append((System.Object)item);
      }
      /// <summary>
      /// Index handling and range checks belong to the base Insert; only the element type is fixed
      /// here.
      /// </summary>
      public void Insert(int index, CustomizationOsInfoFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(CustomizationOsInfoFault item) {
         base.Remove((System.Object)item);
      }
   }
}
