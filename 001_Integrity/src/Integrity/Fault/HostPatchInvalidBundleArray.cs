/*
 * Typed ArrayObject for HostPatchInvalidBundle: constructors pass to the base, the indexer casts,
 * and Append, Insert and Remove forward their argument.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchInvalidBundle faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchInvalidBundleArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchInvalidBundleArray() : base()
      {}

      public HostPatchInvalidBundleArray(int capacity) : base(capacity)
      {}

      public HostPatchInvalidBundleArray(HostPatchInvalidBundle[] c) : base(c)
      {}

      public static implicit operator HostPatchInvalidBundleArray(HostPatchInvalidBundle[] rhs)
      {
         return new HostPatchInvalidBundleArray(rhs);
      }

      /// <summary>
      /// Declared new and get-only; references typed as ArrayObject use the base indexer instead.
      /// </summary>
      public new HostPatchInvalidBundle this[int index]
      {
         get {return (HostPatchInvalidBundle) base.GetElement(index);}
      }

      public void Append(HostPatchInvalidBundle item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchInvalidBundle val)
      {
         base.Insert(index, val);
      }

      public void Remove(HostPatchInvalidBundle item)
      {
         // Qualified with base so this typed Remove does not bind to itself and recurse.
         base.Remove(item);
      }
   }
}
