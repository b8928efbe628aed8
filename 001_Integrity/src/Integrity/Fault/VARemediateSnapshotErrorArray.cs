/*
 * Typed ArrayObject list of VARemediateSnapshotError: construction, including the implicit
 * conversion from an array, goes to the base, and the members restrict elements to that type.
 */
using System;
using VirtualInfrastructure;

namespace Integrity.Fault {
   [SerializableAttribute]
   public class VARemediateSnapshotErrorArray : VirtualInfrastructure.ArrayObject
   {
      public VARemediateSnapshotErrorArray()
         : base() {}

      public VARemediateSnapshotErrorArray(int capacity)
         : base(capacity) {}

      public VARemediateSnapshotErrorArray(Integrity.Fault.VARemediateSnapshotError[] c)
         : base(c) {}

      /// <summary>
      /// Each conversion builds a fresh wrapper around the given array via the array constructor.
      /// </summary>
      public static implicit operator VARemediateSnapshotErrorArray(Integrity.Fault.VARemediateSnapshotError[] rhs) {
         return new VARemediateSnapshotErrorArray(rhs);
      }

      public Integrity.Fault.VARemediateSnapshotError this[int index] {
         get { return (Integrity.Fault.VARemediateSnapshotError)GetElement(index); }
      }

      public void Append(Integrity.Fault.VARemediateSnapshotError item) {
         // Qualified with base because a plain Append(item) would bind to this method and recurse.
         base.Append(item);
      }
      public void Insert(int index, Integrity.Fault.VARemediateSnapshotError val) {
         base.Insert(index, val);
      }
      public void Remove(Integrity.Fault.VARemediateSnapshotError item) {
         base.Remove(item);
      }
   }
}
