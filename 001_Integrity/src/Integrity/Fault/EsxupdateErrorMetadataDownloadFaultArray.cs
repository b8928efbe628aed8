/*
 * Holds EsxupdateErrorMetadataDownloadFault values in ArrayObject storage; the constructors and
 * methods add typing only and pass every argument through unchanged.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorMetadataDownloadFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorMetadataDownloadFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorMetadataDownloadFaultArray() : base()
      {}

      public EsxupdateErrorMetadataDownloadFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorMetadataDownloadFaultArray(EsxupdateErrorMetadataDownloadFault[] c) : base(c)
      {}

      /// <summary>
      /// Implicit, so an EsxupdateErrorMetadataDownloadFault[] converts with no cast at the call
      /// site; each conversion constructs a new collection.
      /// </summary>
      public static implicit operator EsxupdateErrorMetadataDownloadFaultArray(EsxupdateErrorMetadataDownloadFault[] rhs)
      {
         return new EsxupdateErrorMetadataDownloadFaultArray(rhs);
      }

      /// <summary>
      /// Hides the base indexer with new and offers no setter; through an ArrayObject reference the
      /// base indexer applies instead.
      /// </summary>
      public new EsxupdateErrorMetadataDownloadFault this[int index]
      {
         get {return (EsxupdateErrorMetadataDownloadFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorMetadataDownloadFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorMetadataDownloadFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorMetadataDownloadFault item)
      {
         base.Remove(item);
      }
   }
}
