/*
 * Thin typed layer over ArrayObject for EsxupdateErrorVibDownloadFault, whose members cast on read
 * and forward every write argument unchanged.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorVibDownloadFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorVibDownloadFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorVibDownloadFaultArray() : base()
      {}

      public EsxupdateErrorVibDownloadFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorVibDownloadFaultArray(EsxupdateErrorVibDownloadFault[] c) : base(c)
      {}

      /// <summary>
      /// Lets an EsxupdateErrorVibDownloadFault[] stand in for this collection without an explicit
      /// cast; each use builds a fresh instance.
      /// </summary>
      public static implicit operator EsxupdateErrorVibDownloadFaultArray(EsxupdateErrorVibDownloadFault[] rhs)
      {
         return new EsxupdateErrorVibDownloadFaultArray(rhs);
      }

      public new EsxupdateErrorVibDownloadFault this[int index]
      {
         // Throws InvalidCastException when the element at index is of some other type.
         get {return (EsxupdateErrorVibDownloadFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorVibDownloadFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorVibDownloadFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorVibDownloadFault item)
      {
         base.Remove(item);
      }
   }
}
