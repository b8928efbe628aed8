/*
 * Adds compile-time element typing for EsxupdateErrorFileIOFault on top of ArrayObject; the class
 * holds no fields of its own, so all storage lives in the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorFileIOFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorFileIOFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorFileIOFaultArray() : base()
      {}

      public EsxupdateErrorFileIOFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorFileIOFaultArray(EsxupdateErrorFileIOFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorFileIOFaultArray(EsxupdateErrorFileIOFault[] rhs)
      {
         return new EsxupdateErrorFileIOFaultArray(rhs);
      }

      public new EsxupdateErrorFileIOFault this[int index]
      {
         // Reading an element of any other type makes this cast throw InvalidCastException, while
         // a null slot comes back as null.
         get {return (EsxupdateErrorFileIOFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorFileIOFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorFileIOFault val)
      {
         // Calling base.Insert rather than Insert keeps this typed overload from calling itself.
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorFileIOFault item)
      {
         base.Remove(item);
      }
   }
}
