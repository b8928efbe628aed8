/*
 * Stores HostPatchInputRecalledFailure elements in the ArrayObject base and keeps no fields, so
 * this class adds typing and a conversion from plain arrays.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchInputRecalledFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchInputRecalledFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchInputRecalledFailureArray() : base()
      {}

      public HostPatchInputRecalledFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchInputRecalledFailureArray(HostPatchInputRecalledFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a HostPatchInputRecalledFailure[] be used directly as this collection; each
      /// conversion creates a new instance.
      /// </summary>
      public static implicit operator HostPatchInputRecalledFailureArray(HostPatchInputRecalledFailure[] rhs)
      {
         return new HostPatchInputRecalledFailureArray(rhs);
      }

      public new HostPatchInputRecalledFailure this[int index]
      {
         // The cast throws InvalidCastException when the stored element is of another type.
         get {return (HostPatchInputRecalledFailure) base.GetElement(index);}
      }

      public void Append(HostPatchInputRecalledFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchInputRecalledFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchInputRecalledFailure item)
      {
         base.Remove(item);
      }
   }
}
