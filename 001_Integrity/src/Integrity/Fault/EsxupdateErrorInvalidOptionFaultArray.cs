/*
 * Wraps ArrayObject for EsxupdateErrorInvalidOptionFault elements: three constructors pass
 * straight to the base, and the rest cast on read or forward on write.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorInvalidOptionFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorInvalidOptionFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorInvalidOptionFaultArray() : base()
      {}

      public EsxupdateErrorInvalidOptionFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorInvalidOptionFaultArray(EsxupdateErrorInvalidOptionFault[] c) : base(c)
      {}

      /// <summary>
      /// Allows an EsxupdateErrorInvalidOptionFault[] to be used directly where this collection
      /// type is required; the conversion builds a new instance each time.
      /// </summary>
      public static implicit operator EsxupdateErrorInvalidOptionFaultArray(EsxupdateErrorInvalidOptionFault[] rhs)
      {
         return new EsxupdateErrorInvalidOptionFaultArray(rhs);
      }

      public new EsxupdateErrorInvalidOptionFault this[int index]
      {
         // Casts the untyped element back; a stored object of another type fails here with
         // InvalidCastException.
         get {return (EsxupdateErrorInvalidOptionFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorInvalidOptionFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorInvalidOptionFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorInvalidOptionFault item)
      {
         base.Remove(item);
      }
   }
}
