/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchMetadataNotFoundFailure items; the class has no fields, so each member hands its work
 * to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchMetadataNotFoundFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchMetadataNotFoundFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchMetadataNotFoundFailureArray() : base()
      {}

      public HostPatchMetadataNotFoundFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchMetadataNotFoundFailureArray(HostPatchMetadataNotFoundFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchMetadataNotFoundFailureArray(HostPatchMetadataNotFoundFailure[] rhs)
      {
         return new HostPatchMetadataNotFoundFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchMetadataNotFoundFailure this[int index]
      {
         get {return (HostPatchMetadataNotFoundFailure) base.GetElement(index);}
      }

      public void Append(HostPatchMetadataNotFoundFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchMetadataNotFoundFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchMetadataNotFoundFailure item)
      {
         base.Remove(item);
      }
   }
}
