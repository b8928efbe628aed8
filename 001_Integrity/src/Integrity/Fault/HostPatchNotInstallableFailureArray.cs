/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchNotInstallableFailure items; with no fields of its own, each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNotInstallableFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNotInstallableFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNotInstallableFailureArray() : base()
      {}

      public HostPatchNotInstallableFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchNotInstallableFailureArray(HostPatchNotInstallableFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchNotInstallableFailureArray(HostPatchNotInstallableFailure[] rhs)
      {
         return new HostPatchNotInstallableFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchNotInstallableFailure this[int index]
      {
         get {return (HostPatchNotInstallableFailure) base.GetElement(index);}
      }

      public void Append(HostPatchNotInstallableFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNotInstallableFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNotInstallableFailure item)
      {
         base.Remove(item);
      }
   }
}
