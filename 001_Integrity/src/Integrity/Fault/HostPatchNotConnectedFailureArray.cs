/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchNotConnectedFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNotConnectedFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNotConnectedFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNotConnectedFailureArray() : base()
      {}

      public HostPatchNotConnectedFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchNotConnectedFailureArray(HostPatchNotConnectedFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchNotConnectedFailureArray(HostPatchNotConnectedFailure[] rhs)
      {
         return new HostPatchNotConnectedFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchNotConnectedFailure this[int index]
      {
         get {return (HostPatchNotConnectedFailure) base.GetElement(index);}
      }

      public void Append(HostPatchNotConnectedFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNotConnectedFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNotConnectedFailure item)
      {
         base.Remove(item);
      }
   }
}
