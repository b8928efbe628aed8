/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeIncorrectPackage items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeIncorrectPackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeIncorrectPackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeIncorrectPackageArray() : base()
      {}

      public HostUpgradeIncorrectPackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeIncorrectPackageArray(HostUpgradeIncorrectPackage[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeIncorrectPackageArray(HostUpgradeIncorrectPackage[] rhs)
      {
         return new HostUpgradeIncorrectPackageArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeIncorrectPackage this[int index]
      {
         get {return (HostUpgradeIncorrectPackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeIncorrectPackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeIncorrectPackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeIncorrectPackage item)
      {
         base.Remove(item);
      }
   }
}
