/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeNfcCopyFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeNfcCopyFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeNfcCopyFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeNfcCopyFailureArray() : base()
      {}

      public HostUpgradeNfcCopyFailureArray(int capacity) : base(capacity)
      {}

      public HostUpgradeNfcCopyFailureArray(HostUpgradeNfcCopyFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeNfcCopyFailureArray(HostUpgradeNfcCopyFailure[] rhs)
      {
         return new HostUpgradeNfcCopyFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeNfcCopyFailure this[int index]
      {
         get {return (HostUpgradeNfcCopyFailure) base.GetElement(index);}
      }

      public void Append(HostUpgradeNfcCopyFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeNfcCopyFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeNfcCopyFailure item)
      {
         base.Remove(item);
      }
   }
}
