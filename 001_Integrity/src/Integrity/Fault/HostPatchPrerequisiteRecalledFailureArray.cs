/*
 * Offers typed append, insert, remove and indexed read over ArrayObject for
 * HostPatchPrerequisiteRecalledFailure items; the class has no fields, so each member hands its
 * work to the base.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchPrerequisiteRecalledFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchPrerequisiteRecalledFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchPrerequisiteRecalledFailureArray() : base()
      {}

      public HostPatchPrerequisiteRecalledFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchPrerequisiteRecalledFailureArray(HostPatchPrerequisiteRecalledFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a typed array be used wherever this collection is expected, building a new wrapper
      /// through the array constructor on each conversion.
      /// </summary>
      public static implicit operator HostPatchPrerequisiteRecalledFailureArray(HostPatchPrerequisiteRecalledFailure[] rhs)
      {
         return new HostPatchPrerequisiteRecalledFailureArray(rhs);
      }

      /// <summary>
      /// Read-only, and it hides the base indexer only when reached through this type; the cast
      /// throws InvalidCastException if the element is not this fault type, while a null element
      /// comes back as null.
      /// </summary>
      public new HostPatchPrerequisiteRecalledFailure this[int index]
      {
         get {return (HostPatchPrerequisiteRecalledFailure) base.GetElement(index);}
      }

      public void Append(HostPatchPrerequisiteRecalledFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchPrerequisiteRecalledFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchPrerequisiteRecalledFailure item)
      {
         base.Remove(item);
      }
   }
}
