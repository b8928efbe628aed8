/*
 * Strongly typed list of ImportSourceNotFound built on VirtualInfrastructure.ArrayObject, so
 * callers read ImportSourceNotFound back instead of System.Object.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImportSourceNotFoundArray : VirtualInfrastructure.ArrayObject {
      public ImportSourceNotFoundArray()
         : base() {
      }
      public ImportSourceNotFoundArray(int capacity)
         : base(capacity) {
      }
      /// <summary>
      /// Hands the array to the base as an ICollection; the implicit conversion below goes through
      /// here.
      /// </summary>
      public ImportSourceNotFoundArray(ImportSourceNotFound[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator ImportSourceNotFoundArray(ImportSourceNotFound[] rhs) {
         return new ImportSourceNotFoundArray(rhs);
      }

      /// <summary>
      /// Getter only; the cast throws InvalidCastException if a different type sits at index.
      /// </summary>
      public ImportSourceNotFound this[int index] {
         get {
            return (ImportSourceNotFound)this.GetElement(index);
         }
      }

      public void Append(ImportSourceNotFound item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ImportSourceNotFound val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImportSourceNotFound item) {
         base.Remove((System.Object)item);
      }
   }
}
