/*
 * Typed wrapper over VirtualInfrastructure.ArrayObject for DeviceAccessDenied items; it holds no
 * state of its own and forwards every operation to the base.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class DeviceAccessDeniedArray : VirtualInfrastructure.ArrayObject {
      public DeviceAccessDeniedArray()
         : base() {
      }
      public DeviceAccessDeniedArray(int capacity)
         : base(capacity) {
      }
      public DeviceAccessDeniedArray(DeviceAccessDenied[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// An implicit conversion, so a DeviceAccessDenied[] can be assigned or passed directly;
      /// every use allocates a new wrapper.
      /// </summary>
      public static implicit operator DeviceAccessDeniedArray(DeviceAccessDenied[] rhs) {
         return new DeviceAccessDeniedArray(rhs);
      }

      public DeviceAccessDenied this[int index] {
         get {
            return (DeviceAccessDenied)this.GetElement(index);
         }
      }

      /// <summary>
      /// The explicit upcast selects the untyped base Append.
      /// </summary>
      public void Append(DeviceAccessDenied item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, DeviceAccessDenied val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(DeviceAccessDenied item) {
         base.Remove((System.Object)item);
      }
   }
}
