/*
 * Typed ArrayObject list of VAPreInstallVixError; constructors and the implicit conversion forward
 * to the base, while the members below restrict elements to that type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VAPreInstallVixErrorArray : VirtualInfrastructure.ArrayObject
   {
      public VAPreInstallVixErrorArray()
         : base() {}

      public VAPreInstallVixErrorArray(int capacity)
         : base(capacity) {}

      public VAPreInstallVixErrorArray(Integrity.Fault.VAPreInstallVixError[] c)
         : base(c) {}

      public static implicit operator VAPreInstallVixErrorArray(Integrity.Fault.VAPreInstallVixError[] rhs) {
         return new VAPreInstallVixErrorArray(rhs);
      }

      public Integrity.Fault.VAPreInstallVixError this[int index] {
         // A mismatched element stored through the untyped base would make this cast throw
         // InvalidCastException.
         get { return (Integrity.Fault.VAPreInstallVixError)GetElement(index); }
      }

      public void Append(Integrity.Fault.VAPreInstallVixError item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VAPreInstallVixError val) {
         // Calls the base explicitly because an unqualified Insert would resolve to this overload
         // and call itself.
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VAPreInstallVixError item) {
         base.Remove(item);
      }
   }
}
