/*
 * Typed wrapper storing ImportSourceNotRecognized faults in a VirtualInfrastructure.ArrayObject;
 * it adds no state and each member upcasts or downcasts around the base call.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class ImportSourceNotRecognizedArray : VirtualInfrastructure.ArrayObject {
      public ImportSourceNotRecognizedArray()
         : base() {
      }
      public ImportSourceNotRecognizedArray(int capacity)
         : base(capacity) {
      }
      public ImportSourceNotRecognizedArray(ImportSourceNotRecognized[] c)
         : base((System.Collections.ICollection)c) {
      }
      /// <summary>
      /// An ImportSourceNotRecognized[] converts implicitly; every conversion allocates a new
      /// wrapper.
      /// </summary>
      public static implicit operator ImportSourceNotRecognizedArray(ImportSourceNotRecognized[] rhs) {
         return new ImportSourceNotRecognizedArray(rhs);
      }

      /// <summary>
      /// Read-only, so an element is replaced through Remove then Insert; a wrongly typed element
      /// makes the cast throw InvalidCastException.
      /// </summary>
      public ImportSourceNotRecognized this[int index] {
         get {
            return (ImportSourceNotRecognized)this.GetElement(index);
         }
      }

      public void Append(ImportSourceNotRecognized item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, ImportSourceNotRecognized val) {
         base.Insert(index, (System.Object)val);
      }
      public void Remove(ImportSourceNotRecognized item) {
         base.Remove((System.Object)item);
      }
   }
}
