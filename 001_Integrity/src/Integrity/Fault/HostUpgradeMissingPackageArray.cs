/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeMissingPackage items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeMissingPackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeMissingPackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeMissingPackageArray() : base()
      {}

      public HostUpgradeMissingPackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeMissingPackageArray(HostUpgradeMissingPackage[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeMissingPackageArray(HostUpgradeMissingPackage[] rhs)
      {
         return new HostUpgradeMissingPackageArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeMissingPackage this[int index]
      {
         get {return (HostUpgradeMissingPackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeMissingPackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeMissingPackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeMissingPackage item)
      {
         base.Remove(item);
      }
   }
}
