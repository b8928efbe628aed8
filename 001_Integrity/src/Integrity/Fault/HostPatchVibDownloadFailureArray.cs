/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchVibDownloadFailure items; with no fields of its own, each member hands its work to the
 * base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchVibDownloadFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchVibDownloadFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchVibDownloadFailureArray() : base()
      {}

      public HostPatchVibDownloadFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchVibDownloadFailureArray(HostPatchVibDownloadFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper on
      /// each conversion.
      /// </summary>
      public static implicit operator HostPatchVibDownloadFailureArray(HostPatchVibDownloadFailure[] rhs)
      {
         return new HostPatchVibDownloadFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchVibDownloadFailure this[int index]
      {
         get {return (HostPatchVibDownloadFailure) base.GetElement(index);}
      }

      public void Append(HostPatchVibDownloadFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchVibDownloadFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchVibDownloadFailure item)
      {
         base.Remove(item);
      }
   }
}
