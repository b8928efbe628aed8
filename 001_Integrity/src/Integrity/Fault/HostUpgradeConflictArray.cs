/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for HostUpgradeConflict
 * items, with every member handing its work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeConflict faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeConflictArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeConflictArray() : base()
      {}

      public HostUpgradeConflictArray(int capacity) : base(capacity)
      {}

      public HostUpgradeConflictArray(HostUpgradeConflict[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array stand in for this collection, building a new wrapper on each
      /// conversion.
      /// </summary>
      public static implicit operator HostUpgradeConflictArray(HostUpgradeConflict[] rhs)
      {
         return new HostUpgradeConflictArray(rhs);
      }

      /// <summary>
      /// Read-only and hides the base indexer only through this type; the cast throws
      /// InvalidCastException if the element is another type.
      /// </summary>
      public new HostUpgradeConflict this[int index]
      {
         get {return (HostUpgradeConflict) base.GetElement(index);}
      }

      public void Append(HostUpgradeConflict item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeConflict val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeConflict item)
      {
         base.Remove(item);
      }
   }
}
