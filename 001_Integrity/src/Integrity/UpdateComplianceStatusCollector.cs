/*
 * Specializes DetailedComplianceStatusCollector with two more fetched properties, status as an
 * UpdateComplianceStatusArray and statusReport as an UpdateComplianceStatusReport, while
 * inheriting the baseline getters. Each property has a blocking getter that casts the base fetch
 * result. Each also has an async overload that passes a handler through and returns the
 * PropertyInvocation. A typed array wrapper ends the file.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class UpdateComplianceStatusCollector : DetailedComplianceStatusCollector
{
   /// <summary>
   /// Protected internal, so only subclasses or code in the same assembly can create one.
   /// </summary>
   protected internal UpdateComplianceStatusCollector() : base() {}
   [Optional]
   [PropertyAccessor("status")]
   public UpdateComplianceStatusArray GetStatus()
   {
      object propBag = InvokePropertyGet(MetaTypes.Integrity.UpdateComplianceStatusCollector.PropertyPath.Status);
      return (UpdateComplianceStatusArray)propBag;
   }
   [PropertyAccessor("status")]
   [Async]
   [Optional]
   public PropertyInvocation GetStatus(PropertyInvocationReturnHandler h)
   {
      return (InvokePropertyGet(h, MetaTypes.Integrity.UpdateComplianceStatusCollector.PropertyPath.Status));
   }
   [Optional]
   [PropertyAccessor("statusReport")]
   public UpdateComplianceStatusReport GetStatusReport()
   {
      // Same pattern as GetStatus with a different path; if the fetched object is of a mismatched
      // type, the cast throws InvalidCastException.
      object propBag = InvokePropertyGet(MetaTypes.Integrity.UpdateComplianceStatusCollector.PropertyPath.StatusReport);
      return (UpdateComplianceStatusReport)propBag;
   }
   [PropertyAccessor("statusReport")]
   [Async]
   [Optional]
   public PropertyInvocation GetStatusReport(PropertyInvocationReturnHandler h)
   {
      return (InvokePropertyGet(h, MetaTypes.Integrity.UpdateComplianceStatusCollector.PropertyPath.StatusReport));
   }
}
#pragma warning disable 0436
[Serializable]
public class UpdateComplianceStatusCollectorArray : VirtualInfrastructure.ArrayObject {
   public UpdateComplianceStatusCollectorArray() {}
   public UpdateComplianceStatusCollectorArray(int capacity) : base(capacity) {}
   public UpdateComplianceStatusCollectorArray(UpdateComplianceStatusCollector[] c) : base(c) {}
   public static implicit operator UpdateComplianceStatusCollectorArray(UpdateComplianceStatusCollector[] rhs) => new UpdateComplianceStatusCollectorArray(rhs);
   public UpdateComplianceStatusCollector this[int index] { get => (UpdateComplianceStatusCollector)GetElement(index); }
   public void Append(UpdateComplianceStatusCollector item) => Append((object)item);
   public void Insert(int index, UpdateComplianceStatusCollector val) => Insert(index, (object)val);
   public void Remove(UpdateComplianceStatusCollector item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
