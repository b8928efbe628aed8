/*
 * Every member forwards straight to the ArrayObject base, so this class adds only element typing
 * and a conversion from a plain EsxupdateErrorDatabaseIOFault array.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorDatabaseIOFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorDatabaseIOFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorDatabaseIOFaultArray() : base()
      {}

      public EsxupdateErrorDatabaseIOFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorDatabaseIOFaultArray(EsxupdateErrorDatabaseIOFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorDatabaseIOFaultArray(EsxupdateErrorDatabaseIOFault[] rhs)
      {
         return new EsxupdateErrorDatabaseIOFaultArray(rhs);
      }

      public new EsxupdateErrorDatabaseIOFault this[int index]
      {
         // The cast throws InvalidCastException when the slot holds some other type; with no
         // setter here, elements are changed through Append, Insert and Remove.
         get {return (EsxupdateErrorDatabaseIOFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorDatabaseIOFault item)
      {
         // The base prefix is required, since a bare Append(item) would bind to this typed
         // overload again and recurse without end.
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorDatabaseIOFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorDatabaseIOFault item)
      {
         base.Remove(item);
      }
   }
}
