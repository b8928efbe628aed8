/*
 * Typed list of Cancel items over VirtualInfrastructure.ArrayObject: the constructors and implicit
 * conversion fill the base storage, and the indexer, Append, Insert and Remove narrow its
 * object-based access to Cancel.
 */
namespace Sysimage.Fault
{
   using System;

   [Serializable]
   public class CancelArray : VirtualInfrastructure.ArrayObject {

      public CancelArray() : base() {
      }

      public CancelArray(int capacity) : base(capacity) {
      }

      public CancelArray(Cancel[] c) : base(c) {
      }

      public static implicit operator CancelArray (Cancel[] rhs) {
         return new CancelArray(rhs);
      }

      // array subscript operator
      public Cancel this[int index] {
         get {
              // The cast throws InvalidCastException if the stored element is not a Cancel; a null
              // element comes back as null.
              return ((Cancel) GetElement(index));
         }
      }

      public void Append(Cancel item) {
         base.Append(item);
      }

      public void Insert(int index, Cancel val) {
         base.Insert(index,(object)val);
      }

      public void Remove(Cancel item) {
             base.Remove(item);
      }
   }
}
