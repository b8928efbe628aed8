/*
 * Holds DiskNotSigned items in a VirtualInfrastructure.ArrayObject behind typed members; no
 * elements or other state are kept in this class itself.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class DiskNotSignedArray : VirtualInfrastructure.ArrayObject {
      public DiskNotSignedArray()
         : base() {
      }
      public DiskNotSignedArray(int capacity)
         : base(capacity) {
      }
      public DiskNotSignedArray(DiskNotSigned[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// Converts a DiskNotSigned[] implicitly by building a new wrapper through the ICollection
      /// constructor on each use.
      /// </summary>
      public static implicit operator DiskNotSignedArray(DiskNotSigned[] rhs) {
         return new DiskNotSignedArray(rhs);
      }

      public DiskNotSigned this[int index] {
         get {
            return (DiskNotSigned)this.GetElement(index);
         }
      }

      public void Append(DiskNotSigned item) {
         base.Append((System.Object)item);
      }
      /// <summary>
      /// Index semantics come from the base Insert.
      /// </summary>
      public void Insert(int index, DiskNotSigned val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(DiskNotSigned item) {
         base.Remove((System.Object)item);
      }
   }
}
