/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchNullRefFailure items; each member hands its work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNullRefFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNullRefFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNullRefFailureArray() : base()
      {}

      public HostPatchNullRefFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchNullRefFailureArray(HostPatchNullRefFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchNullRefFailureArray(HostPatchNullRefFailure[] rhs)
      {
         return new HostPatchNullRefFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchNullRefFailure this[int index]
      {
         get {return (HostPatchNullRefFailure) base.GetElement(index);}
      }

      public void Append(HostPatchNullRefFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNullRefFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNullRefFailure item)
      {
         base.Remove(item);
      }
   }
}
