/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostUpgradeLicenseFault items; each member hands its work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostUpgradeLicenseFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostUpgradeLicenseFaultArray : VirtualInfrastructure.ArrayObject
   {
      public HostUpgradeLicenseFaultArray() : base()
      {}

      public HostUpgradeLicenseFaultArray(int capacity) : base(capacity)
      {}

      public HostUpgradeLicenseFaultArray(HostUpgradeLicenseFault[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostUpgradeLicenseFaultArray(HostUpgradeLicenseFault[] rhs)
      {
         return new HostUpgradeLicenseFaultArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostUpgradeLicenseFault this[int index]
      {
         get {return (HostUpgradeLicenseFault) base.GetElement(index);}
      }

      public void Append(HostUpgradeLicenseFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostUpgradeLicenseFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostUpgradeLicenseFault item)
      {
         base.Remove(item);
      }
   }
}
