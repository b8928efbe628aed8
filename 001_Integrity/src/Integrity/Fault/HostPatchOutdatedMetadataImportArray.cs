/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchOutdatedMetadataImport items; the class has no fields, so each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchOutdatedMetadataImport faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchOutdatedMetadataImportArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchOutdatedMetadataImportArray() : base()
      {}

      public HostPatchOutdatedMetadataImportArray(int capacity) : base(capacity)
      {}

      public HostPatchOutdatedMetadataImportArray(HostPatchOutdatedMetadataImport[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchOutdatedMetadataImportArray(HostPatchOutdatedMetadataImport[] rhs)
      {
         return new HostPatchOutdatedMetadataImportArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchOutdatedMetadataImport this[int index]
      {
         get {return (HostPatchOutdatedMetadataImport) base.GetElement(index);}
      }

      public void Append(HostPatchOutdatedMetadataImport item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchOutdatedMetadataImport val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchOutdatedMetadataImport item)
      {
         base.Remove(item);
      }
   }
}
