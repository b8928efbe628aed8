/*
 * Typed wrapper that keeps HostPatchESXUpdateFailure elements in ArrayObject storage and forwards
 * every constructor and method to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchESXUpdateFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchESXUpdateFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchESXUpdateFailureArray() : base()
      {}

      public HostPatchESXUpdateFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchESXUpdateFailureArray(HostPatchESXUpdateFailure[] c) : base(c)
      {}

      /// <summary>
      /// Implicit conversion from HostPatchESXUpdateFailure[] that builds a new collection through
      /// the array constructor.
      /// </summary>
      public static implicit operator HostPatchESXUpdateFailureArray(HostPatchESXUpdateFailure[] rhs)
      {
         return new HostPatchESXUpdateFailureArray(rhs);
      }

      public new HostPatchESXUpdateFailure this[int index]
      {
         // Throws InvalidCastException if the base holds another type at index; a null element
         // comes back as null.
         get {return (HostPatchESXUpdateFailure) base.GetElement(index);}
      }

      public void Append(HostPatchESXUpdateFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchESXUpdateFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchESXUpdateFailure item)
      {
         base.Remove(item);
      }
   }
}
