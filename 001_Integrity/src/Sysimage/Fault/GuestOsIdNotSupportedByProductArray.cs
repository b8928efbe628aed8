/*
 * Typed wrapper that keeps GuestOsIdNotSupportedByProduct faults in a
 * VirtualInfrastructure.ArrayObject; every member converts between that type and System.Object and
 * forwards to the base.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class GuestOsIdNotSupportedByProductArray : VirtualInfrastructure.ArrayObject {
      public GuestOsIdNotSupportedByProductArray()
         : base() {
      }
      public GuestOsIdNotSupportedByProductArray(int capacity)
         : base(capacity) {
      }
      public GuestOsIdNotSupportedByProductArray(GuestOsIdNotSupportedByProduct[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// Lets a GuestOsIdNotSupportedByProduct[] stand in for this type; each conversion allocates
      /// a new wrapper.
      /// </summary>
      public static implicit operator GuestOsIdNotSupportedByProductArray(GuestOsIdNotSupportedByProduct[] rhs) {
         return new GuestOsIdNotSupportedByProductArray(rhs);
      }

      /// <summary>
      /// No setter; a non-matching element at index makes the cast throw InvalidCastException,
      /// while null comes back unchanged.
      /// </summary>
      public GuestOsIdNotSupportedByProduct this[int index] {
         get {
            return (GuestOsIdNotSupportedByProduct)this.GetElement(index);
         }
      }

      public void Append(GuestOsIdNotSupportedByProduct item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, GuestOsIdNotSupportedByProduct val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(GuestOsIdNotSupportedByProduct item) {
         base.Remove((System.Object)item);
      }
   }
}
