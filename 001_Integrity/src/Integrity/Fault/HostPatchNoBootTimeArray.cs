/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for HostPatchNoBootTime
 * items, with every member handing its work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchNoBootTime faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchNoBootTimeArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchNoBootTimeArray() : base()
      {}

      public HostPatchNoBootTimeArray(int capacity) : base(capacity)
      {}

      public HostPatchNoBootTimeArray(HostPatchNoBootTime[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array stand in for this collection, building a new wrapper on each
      /// conversion.
      /// </summary>
      public static implicit operator HostPatchNoBootTimeArray(HostPatchNoBootTime[] rhs)
      {
         return new HostPatchNoBootTimeArray(rhs);
      }

      /// <summary>
      /// Read-only and hides the base indexer only through this type; the cast throws
      /// InvalidCastException if the element is another type.
      /// </summary>
      public new HostPatchNoBootTime this[int index]
      {
         get {return (HostPatchNoBootTime) base.GetElement(index);}
      }

      public void Append(HostPatchNoBootTime item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchNoBootTime val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchNoBootTime item)
      {
         base.Remove(item);
      }
   }
}
