/*
 * Adds a baseline property to a status collector, read through the base property fetch either
 * synchronously as an IntArray or asynchronously with a handler, which yields a
 * PropertyInvocation. UpdateComplianceStatusCollector derives from this class and so inherits both
 * getters. A typed array wrapper for lists of these collectors follows.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class DetailedComplianceStatusCollector : StatusCollector
{
   protected internal DetailedComplianceStatusCollector() : base() {}
   /// <summary>
   /// Unlike the other collector getters in this document, neither baseline accessor carries the
   /// Optional attribute.
   /// </summary>
   [PropertyAccessor("baseline")]
   public VirtualInfrastructure.IntArray GetBaseline()
   {
      // Both overloads pass the same property path; only this one casts, and it throws
      // InvalidCastException if the fetched object is not an IntArray.
      object propBag = InvokePropertyGet(MetaTypes.Integrity.DetailedComplianceStatusCollector.PropertyPath.Baseline);
      return (VirtualInfrastructure.IntArray)propBag;
   }
   [PropertyAccessor("baseline")]
   [Async]
   public PropertyInvocation GetBaseline(PropertyInvocationReturnHandler h)
   {
      return (InvokePropertyGet(h, MetaTypes.Integrity.DetailedComplianceStatusCollector.PropertyPath.Baseline));
   }
}
#pragma warning disable 0436
[Serializable]
public class DetailedComplianceStatusCollectorArray : VirtualInfrastructure.ArrayObject {
   public DetailedComplianceStatusCollectorArray() {}
   public DetailedComplianceStatusCollectorArray(int capacity) : base(capacity) {}
   public DetailedComplianceStatusCollectorArray(DetailedComplianceStatusCollector[] c) : base(c) {}
   public static implicit operator DetailedComplianceStatusCollectorArray(DetailedComplianceStatusCollector[] rhs) => new DetailedComplianceStatusCollectorArray(rhs);
   public DetailedComplianceStatusCollector this[int index] { get => (DetailedComplianceStatusCollector)GetElement(index); }
   public void Append(DetailedComplianceStatusCollector item) => Append((object)item);
   public void Insert(int index, DetailedComplianceStatusCollector val) => Insert(index, (object)val);
   public void Remove(DetailedComplianceStatusCollector item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
