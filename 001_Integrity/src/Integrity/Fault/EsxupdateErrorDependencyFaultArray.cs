/*
 * Keeps EsxupdateErrorDependencyFault values in the ArrayObject base, giving callers a typed
 * indexer and typed add, insert and remove calls that each forward unchanged.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorDependencyFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorDependencyFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorDependencyFaultArray() : base()
      {}

      public EsxupdateErrorDependencyFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorDependencyFaultArray(EsxupdateErrorDependencyFault[] c) : base(c)
      {}

      /// <summary>
      /// Lets a plain EsxupdateErrorDependencyFault[] be assigned or passed where this collection
      /// is expected, by routing through the array constructor.
      /// </summary>
      public static implicit operator EsxupdateErrorDependencyFaultArray(EsxupdateErrorDependencyFault[] rhs)
      {
         return new EsxupdateErrorDependencyFaultArray(rhs);
      }

      /// <summary>
      /// Because it is declared new, code holding an ArrayObject reference reaches the base
      /// indexer, not this one.
      /// </summary>
      public new EsxupdateErrorDependencyFault this[int index]
      {
         get {return (EsxupdateErrorDependencyFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorDependencyFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorDependencyFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorDependencyFault item)
      {
         base.Remove(item);
      }
   }
}
