/*
 * Typed list of CannotCreateVmSpecParser faults over VirtualInfrastructure.ArrayObject. Items go
 * in through the constructors, the implicit conversion, Append and Insert, and the indexer casts
 * each stored object back to CannotCreateVmSpecParser on the way out.
 */
namespace Sysimage.Fault
{
   using System;

   [Serializable]
   public class CannotCreateVmSpecParserArray : VirtualInfrastructure.ArrayObject {

      public CannotCreateVmSpecParserArray() : base() {
      }

      public CannotCreateVmSpecParserArray(int capacity) : base(capacity) {
      }

      public CannotCreateVmSpecParserArray(CannotCreateVmSpecParser[] c) : base(c) {
      }

      /// <summary>
      /// Lets a plain CannotCreateVmSpecParser[] be assigned or passed wherever this collection
      /// type is expected, wrapping it in a new instance.
      /// </summary>
      public static implicit operator CannotCreateVmSpecParserArray (CannotCreateVmSpecParser[] rhs) {
         return new CannotCreateVmSpecParserArray(rhs);
      }

      // array subscript operator
      public CannotCreateVmSpecParser this[int index] {
         get {
              return ((CannotCreateVmSpecParser) GetElement(index));
         }
      }

      public void Append(CannotCreateVmSpecParser item) {
         base.Append(item);
      }

      public void Insert(int index, CannotCreateVmSpecParser val) {
         base.Insert(index,(object)val);
      }

      public void Remove(CannotCreateVmSpecParser item) {
             base.Remove(item);
      }
   }
}
