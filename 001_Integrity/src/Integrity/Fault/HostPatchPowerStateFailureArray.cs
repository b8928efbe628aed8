/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchPowerStateFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchPowerStateFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchPowerStateFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchPowerStateFailureArray() : base()
      {}

      public HostPatchPowerStateFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchPowerStateFailureArray(HostPatchPowerStateFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchPowerStateFailureArray(HostPatchPowerStateFailure[] rhs)
      {
         return new HostPatchPowerStateFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchPowerStateFailure this[int index]
      {
         get {return (HostPatchPowerStateFailure) base.GetElement(index);}
      }

      public void Append(HostPatchPowerStateFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchPowerStateFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchPowerStateFailure item)
      {
         base.Remove(item);
      }
   }
}
