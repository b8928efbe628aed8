/*
 * Each member here forwards to ArrayObject; only the HostPatchDnsResolveFailure type on indexer
 * results and Append, Insert and Remove arguments is new.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of HostPatchDnsResolveFailure faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class HostPatchDnsResolveFailureArray : VirtualInfrastructure.ArrayObject
   {
      public HostPatchDnsResolveFailureArray() : base()
      {}

      public HostPatchDnsResolveFailureArray(int capacity) : base(capacity)
      {}

      public HostPatchDnsResolveFailureArray(HostPatchDnsResolveFailure[] c) : base(c)
      {}

      public static implicit operator HostPatchDnsResolveFailureArray(HostPatchDnsResolveFailure[] rhs)
      {
         return new HostPatchDnsResolveFailureArray(rhs);
      }

      /// <summary>
      /// Declared new, so it hides the base indexer only for references typed as this class; it has
      /// no setter.
      /// </summary>
      public new HostPatchDnsResolveFailure this[int index]
      {
         get {return (HostPatchDnsResolveFailure) base.GetElement(index);}
      }

      public void Append(HostPatchDnsResolveFailure item)
      {
         base.Append(item);
      }

      public void Insert(int index, HostPatchDnsResolveFailure val)
      {
         // Written as base.Insert so overload resolution cannot choose this typed Insert and
         // recurse.
         base.Insert(index, val);
      }

      public void Remove(HostPatchDnsResolveFailure item)
      {
         base.Remove(item);
      }
   }
}
