/*
 * Typed ArrayObject list of BoolOption; construction and the implicit array conversion forward to
 * the base, and the typed members restrict elements to BoolOption.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Option {
   [SerializableAttribute]
   public class BoolOptionArray : VirtualInfrastructure.ArrayObject
   {
      public BoolOptionArray()
         : base() {}

      public BoolOptionArray(int capacity)
         : base(capacity) {}

      public BoolOptionArray(Integrity.Option.BoolOption[] c)
         : base(c) {}

      public static implicit operator BoolOptionArray(Integrity.Option.BoolOption[] rhs) {
         return new BoolOptionArray(rhs);
      }

      public Integrity.Option.BoolOption this[int index] {
         // Throws InvalidCastException when the base holds an element of another type.
         get { return (Integrity.Option.BoolOption)GetElement(index); }
      }

      public void Append(Integrity.Option.BoolOption item) {
         // Qualified with base because a plain Append(item) would bind to this overload and
         // recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Option.BoolOption val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Option.BoolOption item) {
         base.Remove(item);
      }
   }
}
