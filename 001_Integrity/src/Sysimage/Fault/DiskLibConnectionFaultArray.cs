/*
 * Typed collection of DiskLibConnectionFault built on VirtualInfrastructure.ArrayObject, so
 * callers need no casts when reading faults back out.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class DiskLibConnectionFaultArray : VirtualInfrastructure.ArrayObject {
      public DiskLibConnectionFaultArray()
         : base() {
      }
      public DiskLibConnectionFaultArray(int capacity)
         : base(capacity) {
      }
      /// <summary>
      /// Takes the array through its ICollection interface; this is the constructor the implicit
      /// conversion uses.
      /// </summary>
      public DiskLibConnectionFaultArray(DiskLibConnectionFault[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator DiskLibConnectionFaultArray(DiskLibConnectionFault[] rhs) {
         return new DiskLibConnectionFaultArray(rhs);
      }

      /// <summary>
      /// Read-only indexer; a non-DiskLibConnectionFault element at index makes the cast throw
      /// InvalidCastException, and a stored null is returned as null.
      /// </summary>
      public DiskLibConnectionFault this[int index] {
         get {
            return (DiskLibConnectionFault)this.GetElement(index);
         }
      }

      public void Append(DiskLibConnectionFault item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, DiskLibConnectionFault val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(DiskLibConnectionFault item) {
         base.Remove((System.Object)item);
      }
   }
}
