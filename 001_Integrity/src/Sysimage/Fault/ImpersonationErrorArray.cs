/*
 * Typed wrapper that stores ImpersonationError items in a VirtualInfrastructure.ArrayObject; the
 * class keeps no state and forwards each operation to the base as System.Object.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImpersonationErrorArray : VirtualInfrastructure.ArrayObject {
      public ImpersonationErrorArray()
         : base() {
      }
      public ImpersonationErrorArray(int capacity)
         : base(capacity) {
      }
      public ImpersonationErrorArray(ImpersonationError[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// Lets an ImpersonationError[] be passed where this type is expected, allocating a new
      /// wrapper each time.
      /// </summary>
      public static implicit operator ImpersonationErrorArray(ImpersonationError[] rhs) {
         return new ImpersonationErrorArray(rhs);
      }

      public ImpersonationError this[int index] {
         get {
            return (ImpersonationError)this.GetElement(index);
         }
      }

      public void Append(ImpersonationError item) {
         base.Append((System.Object)item);
      }
      /// <summary>
      /// Index meaning and range checks belong to the base Insert.
      /// </summary>
      public void Insert(int index, ImpersonationError val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImpersonationError item) {
         base.Remove((System.Object)item);
      }
   }
}
