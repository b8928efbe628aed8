/*
 * Typed list of VAPreInstallScriptError over ArrayObject: each constructor and the implicit array
 * conversion hand their input to the base, and the indexer and Append, Insert and Remove fix the
 * element type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VAPreInstallScriptErrorArray : VirtualInfrastructure.ArrayObject
   {
      public VAPreInstallScriptErrorArray()
         : base() {}

      public VAPreInstallScriptErrorArray(int capacity)
         : base(capacity) {}

      public VAPreInstallScriptErrorArray(Integrity.Fault.VAPreInstallScriptError[] c)
         : base(c) {}

      public static implicit operator VAPreInstallScriptErrorArray(Integrity.Fault.VAPreInstallScriptError[] rhs) {
         return new VAPreInstallScriptErrorArray(rhs);
      }

      public Integrity.Fault.VAPreInstallScriptError this[int index] {
         // If the base holds an element of another type, this cast throws InvalidCastException; a
         // null element comes back as null.
         get { return (Integrity.Fault.VAPreInstallScriptError)GetElement(index); }
      }

      public void Append(Integrity.Fault.VAPreInstallScriptError item) {
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VAPreInstallScriptError val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VAPreInstallScriptError item) {
         base.Remove(item);
      }
   }
}
