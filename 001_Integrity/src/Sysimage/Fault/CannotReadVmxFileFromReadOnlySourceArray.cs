/*
 * Typed list of CannotReadVmxFileFromReadOnlySource faults over VirtualInfrastructure.ArrayObject.
 * The constructors and implicit conversion fill the base storage, and the indexer and the Append,
 * Insert and Remove members restrict access to that one fault type.
 */
namespace Sysimage.Fault
{
   using System;

   [Serializable]
   public class CannotReadVmxFileFromReadOnlySourceArray : VirtualInfrastructure.ArrayObject {

      public CannotReadVmxFileFromReadOnlySourceArray() : base() {
      }

      public CannotReadVmxFileFromReadOnlySourceArray(int capacity) : base(capacity) {
      }

      public CannotReadVmxFileFromReadOnlySourceArray(CannotReadVmxFileFromReadOnlySource[] c) : base(c) {
      }

      /// <summary>
      /// Allows a plain CannotReadVmxFileFromReadOnlySource[] to be used directly where this
      /// collection is expected, wrapping it in a new instance.
      /// </summary>
      public static implicit operator CannotReadVmxFileFromReadOnlySourceArray (CannotReadVmxFileFromReadOnlySource[] rhs) {
         return new CannotReadVmxFileFromReadOnlySourceArray(rhs);
      }

      // array subscript operator
      public CannotReadVmxFileFromReadOnlySource this[int index] {
         get {
              // Throws InvalidCastException if the element at index is of another type; a null
              // element is returned as null.
              return ((CannotReadVmxFileFromReadOnlySource) GetElement(index));
         }
      }

      public void Append(CannotReadVmxFileFromReadOnlySource item) {
         base.Append(item);
      }

      public void Insert(int index, CannotReadVmxFileFromReadOnlySource val) {
         base.Insert(index,(object)val);
      }

      public void Remove(CannotReadVmxFileFromReadOnlySource item) {
             base.Remove(item);
      }
   }
}
