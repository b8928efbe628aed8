/*
 * Holds NoLicense faults in a typed list built on ArrayObject. The wrapper adds no state; it
 * forwards each change to the base and casts on read.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of NoLicense faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class NoLicenseArray : VirtualInfrastructure.ArrayObject
   {
      public NoLicenseArray() : base()
      {}

      public NoLicenseArray(int capacity) : base(capacity)
      {}

      public NoLicenseArray(NoLicense[] c) : base(c)
      {}

      /// <summary>
      /// Wraps a NoLicense[] in a new list when the array is used where this type is expected.
      /// </summary>
      public static implicit operator NoLicenseArray(NoLicense[] rhs)
      {
         return new NoLicenseArray(rhs);
      }

      /// <summary>
      /// Casts what the base returns and throws InvalidCastException on an element of another type.
      /// </summary>
      public new NoLicense this[int index]
      {
         get {return (NoLicense) base.GetElement(index);}
      }

      public void Append(NoLicense item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoLicense val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoLicense item)
      {
         base.Remove(item);
      }
   }
}
