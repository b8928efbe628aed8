/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeDuplicatePackage items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeDuplicatePackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeDuplicatePackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeDuplicatePackageArray() : base()
      {}

      public HostUpgradeDuplicatePackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeDuplicatePackageArray(HostUpgradeDuplicatePackage[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeDuplicatePackageArray(HostUpgradeDuplicatePackage[] rhs)
      {
         return new HostUpgradeDuplicatePackageArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeDuplicatePackage this[int index]
      {
         get {return (HostUpgradeDuplicatePackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeDuplicatePackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeDuplicatePackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeDuplicatePackage item)
      {
         base.Remove(item);
      }
   }
}
