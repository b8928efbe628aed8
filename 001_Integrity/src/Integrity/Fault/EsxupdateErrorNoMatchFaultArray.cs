/*
 * ArrayObject subclass whose members only cast to or forward EsxupdateErrorNoMatchFault elements,
 * plus an implicit conversion from a matching plain array.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorNoMatchFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorNoMatchFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorNoMatchFaultArray() : base()
      {}

      public EsxupdateErrorNoMatchFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorNoMatchFaultArray(EsxupdateErrorNoMatchFault[] c) : base(c)
      {}

      /// <summary>
      /// Each conversion from EsxupdateErrorNoMatchFault[] creates a fresh collection through the
      /// array constructor.
      /// </summary>
      public static implicit operator EsxupdateErrorNoMatchFaultArray(EsxupdateErrorNoMatchFault[] rhs)
      {
         return new EsxupdateErrorNoMatchFaultArray(rhs);
      }

      /// <summary>
      /// Declared new, so it applies only when the static type is this class; an ArrayObject
      /// reference uses the base indexer.
      /// </summary>
      public new EsxupdateErrorNoMatchFault this[int index]
      {
         get {return (EsxupdateErrorNoMatchFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorNoMatchFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorNoMatchFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorNoMatchFault item)
      {
         base.Remove(item);
      }
   }
}
