/*
 * Typed list of VAPreInstallScriptTimedoutError built on ArrayObject; storage lives in the base,
 * and this class only narrows the types that go in and come out.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VAPreInstallScriptTimedoutErrorArray : VirtualInfrastructure.ArrayObject
   {
      public VAPreInstallScriptTimedoutErrorArray()
         : base() {}

      public VAPreInstallScriptTimedoutErrorArray(int capacity)
         : base(capacity) {}

      public VAPreInstallScriptTimedoutErrorArray(Integrity.Fault.VAPreInstallScriptTimedoutError[] c)
         : base(c) {}

      /// <summary>
      /// Lets a VAPreInstallScriptTimedoutError[] be passed where this type is expected, building a
      /// new wrapper on every conversion.
      /// </summary>
      public static implicit operator VAPreInstallScriptTimedoutErrorArray(Integrity.Fault.VAPreInstallScriptTimedoutError[] rhs) {
         return new VAPreInstallScriptTimedoutErrorArray(rhs);
      }

      public Integrity.Fault.VAPreInstallScriptTimedoutError this[int index] {
         get { return (Integrity.Fault.VAPreInstallScriptTimedoutError)GetElement(index); }
      }

      public void Append(Integrity.Fault.VAPreInstallScriptTimedoutError item) {
         // The base qualifier matters: an unqualified Append(item) would bind to this overload
         // again and recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VAPreInstallScriptTimedoutError val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VAPreInstallScriptTimedoutError item) {
         base.Remove(item);
      }
   }
}
