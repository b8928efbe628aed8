/*
 * Narrows ArrayObject to HostPatchConflictVibsFailure elements; constructors, reads and writes all
 * forward to the base with only a cast or typed parameter added.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchConflictVibsFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchConflictVibsFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchConflictVibsFailureArray() : base()
      {}

      public HostPatchConflictVibsFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchConflictVibsFailureArray(HostPatchConflictVibsFailure[] c) : base(c)
      {}

      public static implicit operator HostPatchConflictVibsFailureArray(HostPatchConflictVibsFailure[] rhs)
      {
         return new HostPatchConflictVibsFailureArray(rhs);
      }

      /// <summary>
      /// Get-only and declared new; an ArrayObject reference reaches the base indexer, and here an
      /// element of another type throws InvalidCastException.
      /// </summary>
      public new HostPatchConflictVibsFailure this[int index]
      {
         get {return (HostPatchConflictVibsFailure) base.GetElement(index);}
      }

      public void Append(HostPatchConflictVibsFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchConflictVibsFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchConflictVibsFailure item)
      {
         // The base prefix stops this typed Remove from binding to itself and recursing.
         base.Remove(item);
      }
   }
}
