/*
 * Gives HostUpgradeUnableToPersistPackage faults a typed face over ArrayObject. Append, Insert and
 * Remove accept only that type, and the indexer casts each stored object back. No member keeps
 * state beyond what the base holds.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeUnableToPersistPackage faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeUnableToPersistPackageArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeUnableToPersistPackageArray() : base()
      {}

      public HostUpgradeUnableToPersistPackageArray(int capacity) : base(capacity)
      {}

      public HostUpgradeUnableToPersistPackageArray(HostUpgradeUnableToPersistPackage[] c) : base(c)
      {}

      /// <summary>
      /// Builds a fresh wrapper around the given array, so a typed array converts without an
      /// explicit constructor call.
      /// </summary>
      public static implicit operator HostUpgradeUnableToPersistPackageArray(HostUpgradeUnableToPersistPackage[] rhs)
      {
         return new HostUpgradeUnableToPersistPackageArray(rhs);
      }

      /// <summary>
      /// Read-only here, because there is no setter. A slot filled with another type through the
      /// base class makes this cast throw InvalidCastException.
      /// </summary>
      public new HostUpgradeUnableToPersistPackage this[int index]
      {
         get {return (HostUpgradeUnableToPersistPackage) base.GetElement(index);}
      }

      public void Append(HostUpgradeUnableToPersistPackage item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeUnableToPersistPackage val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeUnableToPersistPackage item)
      {
         base.Remove(item);
      }
   }
}
