/*
 * Each member forwards to ArrayObject, adding only the EsxupdateErrorVibFormatFault type to the
 * indexer result and to Append, Insert and Remove.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorVibFormatFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorVibFormatFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorVibFormatFaultArray() : base()
      {}

      public EsxupdateErrorVibFormatFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorVibFormatFaultArray(EsxupdateErrorVibFormatFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorVibFormatFaultArray(EsxupdateErrorVibFormatFault[] rhs)
      {
         return new EsxupdateErrorVibFormatFaultArray(rhs);
      }

      /// <summary>
      /// Declared new: code typed as ArrayObject sees the base indexer, and this get-only one casts
      /// each element on read.
      /// </summary>
      public new EsxupdateErrorVibFormatFault this[int index]
      {
         get {return (EsxupdateErrorVibFormatFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorVibFormatFault item)
      {
         // base. is required; a bare Append(item) would call this typed method again and recurse.
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorVibFormatFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorVibFormatFault item)
      {
         base.Remove(item);
      }
   }
}
