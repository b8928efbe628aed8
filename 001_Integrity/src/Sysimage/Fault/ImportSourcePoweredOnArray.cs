/*
 * Typed list of ImportSourcePoweredOn over VirtualInfrastructure.ArrayObject, which holds elements
 * as System.Object; this class only casts and forwards.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImportSourcePoweredOnArray : VirtualInfrastructure.ArrayObject {
      public ImportSourcePoweredOnArray()
         : base() {
      }
      public ImportSourcePoweredOnArray(int capacity)
         : base(capacity) {
      }
      /// <summary>
      /// Passes the array to the base as an ICollection, the same route the implicit conversion
      /// takes.
      /// </summary>
      public ImportSourcePoweredOnArray(ImportSourcePoweredOn[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator ImportSourcePoweredOnArray(ImportSourcePoweredOn[] rhs) {
         return new ImportSourcePoweredOnArray(rhs);
      }

      /// <summary>
      /// Getter only; a non-ImportSourcePoweredOn element at index makes the cast throw
      /// InvalidCastException, and null passes through.
      /// </summary>
      public ImportSourcePoweredOn this[int index] {
         get {
            return (ImportSourcePoweredOn)this.GetElement(index);
         }
      }

      public void Append(ImportSourcePoweredOn item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ImportSourcePoweredOn val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImportSourcePoweredOn item) {
         base.Remove((System.Object)item);
      }
   }
}
