/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchNotSupportedHostVersionFailure items; the class has no fields, so each member hands its
 * work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNotSupportedHostVersionFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNotSupportedHostVersionFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNotSupportedHostVersionFailureArray() : base()
      {}

      public HostPatchNotSupportedHostVersionFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchNotSupportedHostVersionFailureArray(HostPatchNotSupportedHostVersionFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchNotSupportedHostVersionFailureArray(HostPatchNotSupportedHostVersionFailure[] rhs)
      {
         return new HostPatchNotSupportedHostVersionFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type, while a null element
      /// comes back as null.
      /// </summary>
      public new HostPatchNotSupportedHostVersionFailure this[int index]
      {
         get {return (HostPatchNotSupportedHostVersionFailure) base.GetElement(index);}
      }

      public void Append(HostPatchNotSupportedHostVersionFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNotSupportedHostVersionFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNotSupportedHostVersionFailure item)
      {
         base.Remove(item);
      }
   }
}
