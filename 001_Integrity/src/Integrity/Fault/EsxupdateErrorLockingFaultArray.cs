/*
 * Every member of the class below forwards to ArrayObject, adding only the
 * EsxupdateErrorLockingFault element type to reads and writes.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorLockingFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorLockingFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorLockingFaultArray() : base()
      {}

      public EsxupdateErrorLockingFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorLockingFaultArray(EsxupdateErrorLockingFault[] c) : base(c)
      {}

      public static implicit operator EsxupdateErrorLockingFaultArray(EsxupdateErrorLockingFault[] rhs)
      {
         return new EsxupdateErrorLockingFaultArray(rhs);
      }

      /// <summary>
      /// Get-only and declared new, so a caller holding the base ArrayObject type bypasses this
      /// cast and sees the base indexer.
      /// </summary>
      public new EsxupdateErrorLockingFault this[int index]
      {
         get {return (EsxupdateErrorLockingFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorLockingFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorLockingFault val)
      {
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorLockingFault item)
      {
         // Uses the base prefix so the call reaches ArrayObject instead of binding back to this
         // typed Remove.
         base.Remove(item);
      }
   }
}
