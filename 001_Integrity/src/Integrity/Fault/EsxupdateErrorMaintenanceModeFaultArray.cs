/*
 * Typed front for ArrayObject holding EsxupdateErrorMaintenanceModeFault elements; it keeps no
 * state, so each call is a cast or a forward to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorMaintenanceModeFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorMaintenanceModeFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorMaintenanceModeFaultArray() : base()
      {}

      public EsxupdateErrorMaintenanceModeFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorMaintenanceModeFaultArray(EsxupdateErrorMaintenanceModeFault[] c) : base(c)
      {}

      /// <summary>
      /// Gives callers an implicit path from EsxupdateErrorMaintenanceModeFault[] to this type,
      /// through the array constructor.
      /// </summary>
      public static implicit operator EsxupdateErrorMaintenanceModeFaultArray(EsxupdateErrorMaintenanceModeFault[] rhs)
      {
         return new EsxupdateErrorMaintenanceModeFaultArray(rhs);
      }

      public new EsxupdateErrorMaintenanceModeFault this[int index]
      {
         // The explicit cast throws InvalidCastException if the base holds an object of another
         // type at index.
         get {return (EsxupdateErrorMaintenanceModeFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorMaintenanceModeFault item)
      {
         // Without base., this would resolve to the typed Append itself and recurse.
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorMaintenanceModeFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorMaintenanceModeFault item)
      {
         base.Remove(item);
      }
   }
}
