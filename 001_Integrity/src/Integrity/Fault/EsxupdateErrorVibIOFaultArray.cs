/*
 * Typed ArrayObject for EsxupdateErrorVibIOFault that holds no fields, so every element lives in
 * the base and is cast back on read.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorVibIOFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorVibIOFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorVibIOFaultArray() : base()
      {}

      public EsxupdateErrorVibIOFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorVibIOFaultArray(EsxupdateErrorVibIOFault[] c) : base(c)
      {}

      /// <summary>
      /// Implicit conversion from EsxupdateErrorVibIOFault[] through the array constructor,
      /// creating a new collection each time.
      /// </summary>
      public static implicit operator EsxupdateErrorVibIOFaultArray(EsxupdateErrorVibIOFault[] rhs)
      {
         return new EsxupdateErrorVibIOFaultArray(rhs);
      }

      public new EsxupdateErrorVibIOFault this[int index]
      {
         // A mistyped stored element makes this cast throw InvalidCastException.
         get {return (EsxupdateErrorVibIOFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorVibIOFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorVibIOFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorVibIOFault item)
      {
         base.Remove(item);
      }
   }
}
