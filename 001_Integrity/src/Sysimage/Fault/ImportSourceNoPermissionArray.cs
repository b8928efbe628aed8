/*
 * Typed list of ImportSourceNoPermission over VirtualInfrastructure.ArrayObject; each member
 * converts between that type and System.Object and lets the base store the items.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImportSourceNoPermissionArray : VirtualInfrastructure.ArrayObject {
      public ImportSourceNoPermissionArray()
         : base() {
      }
      public ImportSourceNoPermissionArray(int capacity)
         : base(capacity) {
      }
      public ImportSourceNoPermissionArray(ImportSourceNoPermission[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// Implicit conversion from ImportSourceNoPermission[]; each use builds a fresh wrapper
      /// through the ICollection constructor.
      /// </summary>
      public static implicit operator ImportSourceNoPermissionArray(ImportSourceNoPermission[] rhs) {
         return new ImportSourceNoPermissionArray(rhs);
      }

      /// <summary>
      /// No setter; an element of another type at index makes the cast throw InvalidCastException.
      /// </summary>
      public ImportSourceNoPermission this[int index] {
         get {
            return (ImportSourceNoPermission)this.GetElement(index);
         }
      }

      public void Append(ImportSourceNoPermission item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ImportSourceNoPermission val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImportSourceNoPermission item) {
         base.Remove((System.Object)item);
      }
   }
}
