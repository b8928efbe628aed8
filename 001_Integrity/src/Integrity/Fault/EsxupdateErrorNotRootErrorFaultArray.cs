/*
 * Every call here lands on ArrayObject; the class supplies the EsxupdateErrorNotRootErrorFault
 * type for the indexer and for the append, insert and remove arguments.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorNotRootErrorFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorNotRootErrorFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorNotRootErrorFaultArray() : base()
      {}

      public EsxupdateErrorNotRootErrorFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorNotRootErrorFaultArray(EsxupdateErrorNotRootErrorFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorNotRootErrorFaultArray(EsxupdateErrorNotRootErrorFault[] rhs)
      {
         return new EsxupdateErrorNotRootErrorFaultArray(rhs);
      }

      public new EsxupdateErrorNotRootErrorFault this[int index]
      {
         // Casting back from the base's untyped element throws InvalidCastException if anything
         // else was stored at index.
         get {return (EsxupdateErrorNotRootErrorFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorNotRootErrorFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorNotRootErrorFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorNotRootErrorFault item)
      {
         // The base prefix stops overload resolution from picking this typed Remove again, which
         // would recurse.
         base.Remove(item);
      }
   }
}
