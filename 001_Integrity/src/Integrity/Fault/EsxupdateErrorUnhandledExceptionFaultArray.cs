/*
 * Forwards each operation to ArrayObject while fixing the element type to
 * EsxupdateErrorUnhandledExceptionFault, with an implicit conversion from a same-typed plain
 * array.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorUnhandledExceptionFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorUnhandledExceptionFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorUnhandledExceptionFaultArray() : base()
      {}

      public EsxupdateErrorUnhandledExceptionFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorUnhandledExceptionFaultArray(EsxupdateErrorUnhandledExceptionFault[] c) : base(c)
      {}

      /// <summary>
      /// Enables passing an EsxupdateErrorUnhandledExceptionFault[] directly where this collection
      /// is required; a new collection is built each time.
      /// </summary>
      public static implicit operator EsxupdateErrorUnhandledExceptionFaultArray(EsxupdateErrorUnhandledExceptionFault[] rhs)
      {
         return new EsxupdateErrorUnhandledExceptionFaultArray(rhs);
      }

      /// <summary>
      /// Declared new, so callers that see only ArrayObject use the base indexer; this one is
      /// read-only and throws InvalidCastException on a mistyped element.
      /// </summary>
      public new EsxupdateErrorUnhandledExceptionFault this[int index]
      {
         get {return (EsxupdateErrorUnhandledExceptionFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorUnhandledExceptionFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorUnhandledExceptionFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorUnhandledExceptionFault item)
      {
         base.Remove(item);
      }
   }
}
