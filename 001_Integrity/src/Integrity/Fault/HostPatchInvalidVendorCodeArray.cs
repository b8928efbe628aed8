/*
 * Forwards each call to ArrayObject while fixing the element type to HostPatchInvalidVendorCode,
 * plus an implicit conversion from a matching array.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchInvalidVendorCode faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchInvalidVendorCodeArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchInvalidVendorCodeArray() : base()
      {}

      public HostPatchInvalidVendorCodeArray(int capacity) : base(capacity)
      {}

      public HostPatchInvalidVendorCodeArray(HostPatchInvalidVendorCode[] c) : base(c)
      {}

      /// <summary>
      /// Converts a HostPatchInvalidVendorCode[] implicitly by building a new collection through
      /// the array constructor.
      /// </summary>
      public static implicit operator HostPatchInvalidVendorCodeArray(HostPatchInvalidVendorCode[] rhs)
      {
         return new HostPatchInvalidVendorCodeArray(rhs);
      }

      public new HostPatchInvalidVendorCode this[int index]
      {
         // A stored element of another type makes this cast throw InvalidCastException; a null one
         // yields null.
         get {return (HostPatchInvalidVendorCode) base.GetElement(index);}
      }

      public void Append(HostPatchInvalidVendorCode item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchInvalidVendorCode val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchInvalidVendorCode item)
      {
         base.Remove(item);
      }
   }
}
