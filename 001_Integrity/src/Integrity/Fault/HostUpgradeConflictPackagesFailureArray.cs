/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeConflictPackagesFailure items; the class has no fields, so each member hands its work
 * to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeConflictPackagesFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeConflictPackagesFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeConflictPackagesFailureArray() : base()
      {}

      public HostUpgradeConflictPackagesFailureArray(int capacity) : base(capacity)
      {}

      public HostUpgradeConflictPackagesFailureArray(HostUpgradeConflictPackagesFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostUpgradeConflictPackagesFailureArray(HostUpgradeConflictPackagesFailure[] rhs)
      {
         return new HostUpgradeConflictPackagesFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type, while a null element
      /// comes back as null.
      /// </summary>
      public new HostUpgradeConflictPackagesFailure this[int index]
      {
         get {return (HostUpgradeConflictPackagesFailure) base.GetElement(index);}
      }

      public void Append(HostUpgradeConflictPackagesFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeConflictPackagesFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeConflictPackagesFailure item)
      {
         base.Remove(item);
      }
   }
}
