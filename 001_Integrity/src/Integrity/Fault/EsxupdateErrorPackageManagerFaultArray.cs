/*
 * Stores EsxupdateErrorPackageManagerFault elements in the ArrayObject base; this type owns no
 * data and simply types the arguments and results of base calls.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorPackageManagerFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorPackageManagerFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorPackageManagerFaultArray() : base()
      {}

      public EsxupdateErrorPackageManagerFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorPackageManagerFaultArray(EsxupdateErrorPackageManagerFault[] c) : base(c)
      {}

      /// <summary>
      /// Lets an EsxupdateErrorPackageManagerFault[] flow implicitly into parameters or variables
      /// of this collection type, building a new instance per conversion.
      /// </summary>
      public static implicit operator EsxupdateErrorPackageManagerFaultArray(EsxupdateErrorPackageManagerFault[] rhs)
      {
         return new EsxupdateErrorPackageManagerFaultArray(rhs);
      }

      /// <summary>
      /// No setter is declared; the new modifier means base-typed references reach the base
      /// indexer.
      /// </summary>
      public new EsxupdateErrorPackageManagerFault this[int index]
      {
         get {return (EsxupdateErrorPackageManagerFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorPackageManagerFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorPackageManagerFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorPackageManagerFault item)
      {
         base.Remove(item);
      }
   }
}
