/*
 * Adds the HostPatchCycleDetectedFailure element type to ArrayObject and an implicit conversion
 * from a plain array of it; the class keeps no data.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchCycleDetectedFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchCycleDetectedFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchCycleDetectedFailureArray() : base()
      {}

      public HostPatchCycleDetectedFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchCycleDetectedFailureArray(HostPatchCycleDetectedFailure[] c) : base(c)
      {}

      /// <summary>
      /// Lets a HostPatchCycleDetectedFailure[] be assigned or passed as this collection, building
      /// a new instance each time.
      /// </summary>
      public static implicit operator HostPatchCycleDetectedFailureArray(HostPatchCycleDetectedFailure[] rhs)
      {
         return new HostPatchCycleDetectedFailureArray(rhs);
      }

      public new HostPatchCycleDetectedFailure this[int index]
      {
         // The cast throws InvalidCastException for an element of another type and returns null
         // for a null one.
         get {return (HostPatchCycleDetectedFailure) base.GetElement(index);}
      }

      public void Append(HostPatchCycleDetectedFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchCycleDetectedFailure val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchCycleDetectedFailure item)
      {
         base.Remove(item);
      }
   }
}
