/*
 * Offers LicenseExpired faults as a typed list over ArrayObject. Each member hands its argument to
 * the matching base call, and the indexer casts elements back.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of LicenseExpired faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class LicenseExpiredArray : VirtualInfrastructure.ArrayObject
   {
      public LicenseExpiredArray() : base()
      {}

      public LicenseExpiredArray(int capacity) : base(capacity)
      {}

      public LicenseExpiredArray(LicenseExpired[] c) : base(c)
      {}

      /// <summary>
      /// Converts a LicenseExpired[] implicitly by constructing a new list from it.
      /// </summary>
      public static implicit operator LicenseExpiredArray(LicenseExpired[] rhs)
      {
         return new LicenseExpiredArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer with a typed, getter-only one. An element of another type makes the
      /// cast throw InvalidCastException.
      /// </summary>
      public new LicenseExpired this[int index]
      {
         get {return (LicenseExpired) base.GetElement(index);}
      }

      public void Append(LicenseExpired item)
      {
         base.Append(item);
      }

      public void Insert(int index, LicenseExpired val)
      {
         base.Insert(index, val);
      }

      public void Remove(LicenseExpired item)
      {
         base.Remove(item);
      }
   }
}
