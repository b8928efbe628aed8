/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchMetadataCorruptFailure items; the class has no fields, so each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchMetadataCorruptFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchMetadataCorruptFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchMetadataCorruptFailureArray() : base()
      {}

      public HostPatchMetadataCorruptFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchMetadataCorruptFailureArray(HostPatchMetadataCorruptFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchMetadataCorruptFailureArray(HostPatchMetadataCorruptFailure[] rhs)
      {
         return new HostPatchMetadataCorruptFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchMetadataCorruptFailure this[int index]
      {
         get {return (HostPatchMetadataCorruptFailure) base.GetElement(index);}
      }

      public void Append(HostPatchMetadataCorruptFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchMetadataCorruptFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchMetadataCorruptFailure item)
      {
         base.Remove(item);
      }
   }
}
