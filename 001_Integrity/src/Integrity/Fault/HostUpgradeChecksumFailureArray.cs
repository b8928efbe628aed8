/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeChecksumFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeChecksumFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeChecksumFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeChecksumFailureArray() : base()
      {}

      public HostUpgradeChecksumFailureArray(int capacity) : base(capacity)
      {}

      public HostUpgradeChecksumFailureArray(HostUpgradeChecksumFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeChecksumFailureArray(HostUpgradeChecksumFailure[] rhs)
      {
         return new HostUpgradeChecksumFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeChecksumFailure this[int index]
      {
         get {return (HostUpgradeChecksumFailure) base.GetElement(index);}
      }

      public void Append(HostUpgradeChecksumFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeChecksumFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeChecksumFailure item)
      {
         base.Remove(item);
      }
   }
}
