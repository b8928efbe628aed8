/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchTaskTimedOutFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchTaskTimedOutFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchTaskTimedOutFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchTaskTimedOutFailureArray() : base()
      {}

      public HostPatchTaskTimedOutFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchTaskTimedOutFailureArray(HostPatchTaskTimedOutFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchTaskTimedOutFailureArray(HostPatchTaskTimedOutFailure[] rhs)
      {
         return new HostPatchTaskTimedOutFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchTaskTimedOutFailure this[int index]
      {
         get {return (HostPatchTaskTimedOutFailure) base.GetElement(index);}
      }

      public void Append(HostPatchTaskTimedOutFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchTaskTimedOutFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchTaskTimedOutFailure item)
      {
         base.Remove(item);
      }
   }
}
