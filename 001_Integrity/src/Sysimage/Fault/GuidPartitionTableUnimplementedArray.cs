/*
 * Typed collection of GuidPartitionTableUnimplemented faults on VirtualInfrastructure.ArrayObject,
 * holding no state of its own; the base keeps the elements as System.Object.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class GuidPartitionTableUnimplementedArray : VirtualInfrastructure.ArrayObject {
      public GuidPartitionTableUnimplementedArray()
         : base() {
      }
      public GuidPartitionTableUnimplementedArray(int capacity)
         : base(capacity) {
      }
      /// <summary>
      /// Passes the array to the base through its ICollection interface; the implicit conversion
      /// below reuses this constructor.
      /// </summary>
      public GuidPartitionTableUnimplementedArray(GuidPartitionTableUnimplemented[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator GuidPartitionTableUnimplementedArray(GuidPartitionTableUnimplemented[] rhs) {
         return new GuidPartitionTableUnimplementedArray(rhs);
      }

      /// <summary>
      /// Read-only; an element of another type at index makes the cast throw InvalidCastException.
      /// </summary>
      public GuidPartitionTableUnimplemented this[int index] {
         get {
            return (GuidPartitionTableUnimplemented)this.GetElement(index);
         }
      }

      public void Append(GuidPartitionTableUnimplemented item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, GuidPartitionTableUnimplemented val) {
         base.Insert(index, (System.Object)val);
      }
      /// <summary>
      /// Matching is left to the base Remove.
      /// </summary>
      public void Remove(GuidPartitionTableUnimplemented item) {
         base.Remove((System.Object)item);
      }
   }
}
