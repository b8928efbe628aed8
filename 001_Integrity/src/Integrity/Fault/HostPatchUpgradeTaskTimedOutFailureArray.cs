/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchUpgradeTaskTimedOutFailure items; the class has no fields, so each member hands its
 * work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchUpgradeTaskTimedOutFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchUpgradeTaskTimedOutFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchUpgradeTaskTimedOutFailureArray() : base()
      {}

      public HostPatchUpgradeTaskTimedOutFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchUpgradeTaskTimedOutFailureArray(HostPatchUpgradeTaskTimedOutFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchUpgradeTaskTimedOutFailureArray(HostPatchUpgradeTaskTimedOutFailure[] rhs)
      {
         return new HostPatchUpgradeTaskTimedOutFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type, while a null element
      /// comes back as null.
      /// </summary>
      public new HostPatchUpgradeTaskTimedOutFailure this[int index]
      {
         get {return (HostPatchUpgradeTaskTimedOutFailure) base.GetElement(index);}
      }

      public void Append(HostPatchUpgradeTaskTimedOutFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchUpgradeTaskTimedOutFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchUpgradeTaskTimedOutFailure item)
      {
         base.Remove(item);
      }
   }
}
