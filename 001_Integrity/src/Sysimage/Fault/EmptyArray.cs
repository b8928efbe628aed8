/*
 * Typed list of Empty items over VirtualInfrastructure.ArrayObject; the name refers to the element
 * type Empty, not to a list that has no items.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class EmptyArray : VirtualInfrastructure.ArrayObject {
      public EmptyArray()
         : base() {
      }
      public EmptyArray(int capacity)
         : base(capacity) {
      }
      public EmptyArray(Empty[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// An Empty[] converts implicitly into a new wrapper built through the ICollection
      /// constructor.
      /// </summary>
      public static implicit operator EmptyArray(Empty[] rhs) {
         return new EmptyArray(rhs);
      }

      public Empty this[int index] {
         get {
            return (Empty)this.GetElement(index);
         }
      }

      public void Append(Empty item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, Empty val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(Empty item) {
         base.Remove((System.Object)item);
      }
   }
}
