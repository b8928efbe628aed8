/*
 * Gives ArrayObject an EsxupdateErrorUnsupportedCommandFault element type for indexing and for the
 * append, insert and remove arguments; all storage remains in the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorUnsupportedCommandFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorUnsupportedCommandFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorUnsupportedCommandFaultArray() : base()
      {}

      public EsxupdateErrorUnsupportedCommandFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorUnsupportedCommandFaultArray(EsxupdateErrorUnsupportedCommandFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorUnsupportedCommandFaultArray(EsxupdateErrorUnsupportedCommandFault[] rhs)
      {
         return new EsxupdateErrorUnsupportedCommandFaultArray(rhs);
      }

      /// <summary>
      /// Read-only and declared new; through an ArrayObject reference the base indexer runs and no
      /// cast happens.
      /// </summary>
      public new EsxupdateErrorUnsupportedCommandFault this[int index]
      {
         get {return (EsxupdateErrorUnsupportedCommandFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorUnsupportedCommandFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorUnsupportedCommandFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorUnsupportedCommandFault item)
      {
         // Qualified with base so the call reaches ArrayObject rather than this typed overload,
         // which would otherwise recurse forever.
         base.Remove(item);
      }
   }
}
