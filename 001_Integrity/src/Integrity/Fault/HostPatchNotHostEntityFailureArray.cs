/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchNotHostEntityFailure items; with no fields of its own, each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNotHostEntityFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNotHostEntityFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNotHostEntityFailureArray() : base()
      {}

      public HostPatchNotHostEntityFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchNotHostEntityFailureArray(HostPatchNotHostEntityFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchNotHostEntityFailureArray(HostPatchNotHostEntityFailure[] rhs)
      {
         return new HostPatchNotHostEntityFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchNotHostEntityFailure this[int index]
      {
         get {return (HostPatchNotHostEntityFailure) base.GetElement(index);}
      }

      public void Append(HostPatchNotHostEntityFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNotHostEntityFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNotHostEntityFailure item)
      {
         base.Remove(item);
      }
   }
}
