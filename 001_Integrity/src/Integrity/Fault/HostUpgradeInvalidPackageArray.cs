/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeInvalidPackage items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeInvalidPackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeInvalidPackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeInvalidPackageArray() : base()
      {}

      public HostUpgradeInvalidPackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeInvalidPackageArray(HostUpgradeInvalidPackage[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeInvalidPackageArray(HostUpgradeInvalidPackage[] rhs)
      {
         return new HostUpgradeInvalidPackageArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeInvalidPackage this[int index]
      {
         get {return (HostUpgradeInvalidPackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeInvalidPackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeInvalidPackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeInvalidPackage item)
      {
         base.Remove(item);
      }
   }
}
