/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchRebootReconnectFailure items; the class has no fields, so each member hands its work to
 * the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchRebootReconnectFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchRebootReconnectFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchRebootReconnectFailureArray() : base()
      {}

      public HostPatchRebootReconnectFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchRebootReconnectFailureArray(HostPatchRebootReconnectFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchRebootReconnectFailureArray(HostPatchRebootReconnectFailure[] rhs)
      {
         return new HostPatchRebootReconnectFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type.
      /// </summary>
      public new HostPatchRebootReconnectFailure this[int index]
      {
         get {return (HostPatchRebootReconnectFailure) base.GetElement(index);}
      }

      public void Append(HostPatchRebootReconnectFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchRebootReconnectFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchRebootReconnectFailure item)
      {
         base.Remove(item);
      }
   }
}
