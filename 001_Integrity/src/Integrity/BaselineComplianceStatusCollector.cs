/*
 * Exposes two fetched, read-only properties, status and groupStatus, on a status collector. Each
 * has a blocking getter that casts the base class's fetch result to its array type. Each also has
 * an async twin that passes a handler to that fetch and returns the pending PropertyInvocation. A
 * typed array wrapper for lists of collectors follows.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class BaselineComplianceStatusCollector : StatusCollector
{
   /// <summary>
   /// Protected internal, so only subclasses or code in the same assembly can create an instance.
   /// </summary>
   protected internal BaselineComplianceStatusCollector() : base() {}
   [Optional]
   [PropertyAccessor("status")]
   public BaselineComplianceStatusArray GetStatus()
   {
      // The base fetch returns a plain object keyed by the property path, so the cast throws
      // InvalidCastException if the fetched value is of another type.
      object propBag = InvokePropertyGet(MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.Status);
      return (BaselineComplianceStatusArray)propBag;
   }
   [PropertyAccessor("status")]
   [Async]
   [Optional]
   public PropertyInvocation GetStatus(PropertyInvocationReturnHandler h)
   {
      // The handler goes straight to the base fetch, and the PropertyInvocation comes back uncast.
      return (InvokePropertyGet(h, MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.Status));
   }
   [Optional]
   [PropertyAccessor("groupStatus")]
   public BaselineGroupComplianceStatusArray GetGroupStatus()
   {
      object propBag = InvokePropertyGet(MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.GroupStatus);
      return (BaselineGroupComplianceStatusArray)propBag;
   }
   [PropertyAccessor("groupStatus")]
   [Async]
   [Optional]
   public PropertyInvocation GetGroupStatus(PropertyInvocationReturnHandler h)
   {
      return (InvokePropertyGet(h, MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.GroupStatus));
   }
}
#pragma warning disable 0436
[Serializable]
public class BaselineComplianceStatusCollectorArray : VirtualInfrastructure.ArrayObject {
   public BaselineComplianceStatusCollectorArray() {}
   public BaselineComplianceStatusCollectorArray(int capacity) : base(capacity) {}
   public BaselineComplianceStatusCollectorArray(BaselineComplianceStatusCollector[] c) : base(c) {}
   public static implicit operator BaselineComplianceStatusCollectorArray(BaselineComplianceStatusCollector[] rhs) => new BaselineComplianceStatusCollectorArray(rhs);
   public BaselineComplianceStatusCollector this[int index] { get => (BaselineComplianceStatusCollector)GetElement(index); }
   /// <summary>
   /// The cast to object makes the call bind to the base Append(object); without it the call would
   /// pick this overload again and recurse without end.
   /// </summary>
   public void Append(BaselineComplianceStatusCollector item) => Append((object)item);
   public void Insert(int index, BaselineComplianceStatusCollector val) => Insert(index, (object)val);
   public void Remove(BaselineComplianceStatusCollector item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
