/*
 * Typed collection of ComConfigError on top of VirtualInfrastructure.ArrayObject, created empty,
 * with a capacity, or from an existing ComConfigError array.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ComConfigErrorArray : VirtualInfrastructure.ArrayObject {
      public ComConfigErrorArray()
         : base() {
      }
      public ComConfigErrorArray(int capacity)
         : base(capacity) {
      }
      public ComConfigErrorArray(ComConfigError[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator ComConfigErrorArray(ComConfigError[] rhs) {
         return new ComConfigErrorArray(rhs);
      }

      public ComConfigError this[int index] {
         get {
            return (ComConfigError)this.GetElement(index);
         }
      }

      /// <summary>
      /// The upcast matches the base class's untyped Append; this wrapper keeps no elements of its
      /// own and only narrows what callers may pass.
      /// </summary>
      public void Append(ComConfigError item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ComConfigError val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ComConfigError item) {
         base.Remove((System.Object)item);
      }
   }
}
