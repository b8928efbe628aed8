/*
 * Typed ArrayObject for EsxupdateErrorPostScriptFault: the constructors forward to base, reads
 * cast, and Append, Insert and Remove forward their typed argument.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorPostScriptFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorPostScriptFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorPostScriptFaultArray() : base()
      {}

      public EsxupdateErrorPostScriptFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorPostScriptFaultArray(EsxupdateErrorPostScriptFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorPostScriptFaultArray(EsxupdateErrorPostScriptFault[] rhs)
      {
         return new EsxupdateErrorPostScriptFaultArray(rhs);
      }

      public new EsxupdateErrorPostScriptFault this[int index]
      {
         // The cast throws InvalidCastException for an element of another type and returns null
         // for a null element.
         get {return (EsxupdateErrorPostScriptFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorPostScriptFault item)
      {
         // base.Append is what reaches ArrayObject; a bare Append(item) would bind to this method
         // and recurse without end.
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorPostScriptFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorPostScriptFault item)
      {
         base.Remove(item);
      }
   }
}
