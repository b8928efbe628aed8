/*
 * Gives ArrayObject a HostPatchEsxFileDownloadFailure element type; every member casts on read or
 * forwards its typed argument to the base unchanged.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchEsxFileDownloadFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchEsxFileDownloadFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchEsxFileDownloadFailureArray() : base()
      {}

      public HostPatchEsxFileDownloadFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchEsxFileDownloadFailureArray(HostPatchEsxFileDownloadFailure[] c) : base(c)
      {}

      public static implicit operator HostPatchEsxFileDownloadFailureArray(HostPatchEsxFileDownloadFailure[] rhs)
      {
         return new HostPatchEsxFileDownloadFailureArray(rhs);
      }

      /// <summary>
      /// Read-only and declared new; code holding an ArrayObject reference reaches the base indexer
      /// instead of this cast.
      /// </summary>
      public new HostPatchEsxFileDownloadFailure this[int index]
      {
         get {return (HostPatchEsxFileDownloadFailure) base.GetElement(index);}
      }

      public void Append(HostPatchEsxFileDownloadFailure item)
      {
         // The base prefix is required; a bare Append(item) would pick this typed overload again
         // and recurse without end.
         base.Append(item);
      }

      public void Insert(int index, HostPatchEsxFileDownloadFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchEsxFileDownloadFailure item)
      {
         base.Remove(item);
      }
   }
}
