/*
 * Wraps the untyped VirtualInfrastructure.ArrayObject so CloneFault items can be stored and read
 * without casts at the call site; every typed member just forwards to the base as System.Object.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class CloneFaultArray : VirtualInfrastructure.ArrayObject {
      public CloneFaultArray()
         : base() {
      }
      public CloneFaultArray(int capacity)
         : base(capacity) {
      }
      public CloneFaultArray(CloneFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// Lets a CloneFault[] be used wherever this wrapper is expected; every conversion builds a
      /// new wrapper through the ICollection constructor.
      /// </summary>
      public static implicit operator CloneFaultArray(CloneFault[] rhs) {
         return new CloneFaultArray(rhs);
      }

      public CloneFault this[int index] {
         get {
            return (CloneFault)this.GetElement(index);
         }
      }

      public void Append(CloneFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, CloneFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(CloneFault item) {
         base.Remove((System.Object)item);
      }
   }
}
