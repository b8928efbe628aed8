/*
 * Narrows ArrayObject to EsxupdateErrorMetadataFormatFault, letting callers append, insert, remove
 * and index without casting themselves; the class keeps no fields.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorMetadataFormatFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorMetadataFormatFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorMetadataFormatFaultArray() : base()
      {}

      public EsxupdateErrorMetadataFormatFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorMetadataFormatFaultArray(EsxupdateErrorMetadataFormatFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorMetadataFormatFaultArray(EsxupdateErrorMetadataFormatFault[] rhs)
      {
         return new EsxupdateErrorMetadataFormatFaultArray(rhs);
      }

      public new EsxupdateErrorMetadataFormatFault this[int index]
      {
         // A slot holding another type makes this cast throw InvalidCastException; a null slot
         // yields null.
         get {return (EsxupdateErrorMetadataFormatFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorMetadataFormatFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorMetadataFormatFault val)
      {
         // base.Insert is needed: an unqualified Insert(index, val) would select this same typed
         // overload and never return.
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorMetadataFormatFault item)
      {
         base.Remove(item);
      }
   }
}
