/*
 * Wraps the untyped ArrayObject so HostUpgradeNotEnoughSpace faults can be stored and read without
 * casts at the call site. Every member forwards straight to the base, and reads cast the stored
 * object back.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeNotEnoughSpace faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeNotEnoughSpaceArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeNotEnoughSpaceArray() : base()
      {}

      public HostUpgradeNotEnoughSpaceArray(int capacity) : base(capacity)
      {}

      public HostUpgradeNotEnoughSpaceArray(HostUpgradeNotEnoughSpace[] c) : base(c)
      {}

      /// <summary>
      /// Lets a plain HostUpgradeNotEnoughSpace[] be used wherever this wrapper is expected, by
      /// building a new wrapper from it.
      /// </summary>
      public static implicit operator HostUpgradeNotEnoughSpaceArray(HostUpgradeNotEnoughSpace[] rhs)
      {
         return new HostUpgradeNotEnoughSpaceArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer and has no setter of its own. The cast throws InvalidCastException
      /// if a slot holds some other type.
      /// </summary>
      public new HostUpgradeNotEnoughSpace this[int index]
      {
         get {return (HostUpgradeNotEnoughSpace) base.GetElement(index);}
      }

      public void Append(HostUpgradeNotEnoughSpace item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeNotEnoughSpace val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeNotEnoughSpace item)
      {
         base.Remove(item);
      }
   }
}
