/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeConflictVibsFailure items; the class has no fields, so each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeConflictVibsFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeConflictVibsFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeConflictVibsFailureArray() : base()
      {}

      public HostUpgradeConflictVibsFailureArray(int capacity) : base(capacity)
      {}

      public HostUpgradeConflictVibsFailureArray(HostUpgradeConflictVibsFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostUpgradeConflictVibsFailureArray(HostUpgradeConflictVibsFailure[] rhs)
      {
         return new HostUpgradeConflictVibsFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeConflictVibsFailure this[int index]
      {
         get {return (HostUpgradeConflictVibsFailure) base.GetElement(index);}
      }

      public void Append(HostUpgradeConflictVibsFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeConflictVibsFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeConflictVibsFailure item)
      {
         base.Remove(item);
      }
   }
}
