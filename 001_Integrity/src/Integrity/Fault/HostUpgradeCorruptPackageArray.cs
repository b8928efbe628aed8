/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeCorruptPackage items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeCorruptPackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeCorruptPackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeCorruptPackageArray() : base()
      {}

      public HostUpgradeCorruptPackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeCorruptPackageArray(HostUpgradeCorruptPackage[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeCorruptPackageArray(HostUpgradeCorruptPackage[] rhs)
      {
         return new HostUpgradeCorruptPackageArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeCorruptPackage this[int index]
      {
         get {return (HostUpgradeCorruptPackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeCorruptPackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeCorruptPackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeCorruptPackage item)
      {
         base.Remove(item);
      }
   }
}
