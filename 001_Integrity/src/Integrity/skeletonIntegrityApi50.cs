/*
 * Defines typed array wrappers over ArrayObject, two collector classes whose property getters
 * forward to InvokePropertyGet, and fault types that carry a few string or nullable fields. Each
 * collector getter passes a property path constant from MetaTypes to InvokePropertyGet. The
 * synchronous overload casts the returned object to the declared type. The asynchronous overload
 * hands the caller's handler through and returns the PropertyInvocation uncast. Every array
 * wrapper keeps its storage in ArrayObject and only narrows the element type, casting each typed
 * argument to object so the base overload runs. Implicit conversions let plain element arrays be
 * used wherever a wrapper is expected.
 */
using System;

using VirtualInfrastructure;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;

namespace Integrity {

/// <summary>
/// Typed view over ArrayObject for UpdateManager elements; it adds no fields, so capacity, ordering
/// and element storage all come from the base class.
/// </summary>
[Serializable]
public class UpdateManagerArray : ArrayObject {
   public UpdateManagerArray() { }
   public UpdateManagerArray(int capacity) : base(capacity) { }
   public UpdateManagerArray(UpdateManager[] c) : base(c) { }

   /// <summary>
   /// Each conversion builds a new wrapper through the array constructor, so an UpdateManager[] can
   /// be passed directly where an UpdateManagerArray parameter is declared.
   /// </summary>
   public static implicit operator UpdateManagerArray(UpdateManager[] rhs) { return new UpdateManagerArray(rhs); }

   /// <summary>
   /// The indexer is read-only; contents change through Append, Insert and Remove. A stored null
   /// comes back as null, while an element of another type makes the cast throw
   /// InvalidCastException.
   /// </summary>
   public UpdateManager this[int index] {
       get { return (UpdateManager)GetElement(index); }
   }
   /// <summary>
   /// The (object) cast is what selects the base overload; without it, overload resolution would
   /// pick this same typed method again and recurse until the stack overflows. The same holds for
   /// Insert and Remove below.
   /// </summary>
   public void Append(UpdateManager item) { Append((object) item); }
   public void Insert(int index, UpdateManager val) { Insert(index, (object) val); }
   public void Remove(UpdateManager item) { Remove((object) item); }
}

/// <summary>
/// Collector with no local state; both properties are read remotely through InvokePropertyGet keyed
/// by a PropertyPath constant, and each has a blocking and a handler-based form.
/// </summary>
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class UpgradeComplianceStatusCollector : DetailedComplianceStatusCollector {

   [PropertyAccessor("status")]
   [Optional]
   public UpgradeComplianceStatusArray GetStatus() {
      // InvokePropertyGet returns object, so the cast below narrows it; a null result passes
      // through as null, and a value of any other type throws InvalidCastException.
      Object ret = InvokePropertyGet(MetaTypes.Integrity.UpgradeComplianceStatusCollector.PropertyPath.Status);
      return (UpgradeComplianceStatusArray) ret;
   }
   [PropertyAccessor("status")]
   [Optional]
   [Async]
   public PropertyInvocation GetStatus(PropertyInvocationReturnHandler h) {
      // No cast happens here, so the property's type is not checked at this point; the caller's
      // handler h and the same property path are passed on, and the PropertyInvocation is returned
      // as is.
      return InvokePropertyGet(h, MetaTypes.Integrity.UpgradeComplianceStatusCollector.PropertyPath.Status);
   }
   [Optional]
   [PropertyAccessor("statusReport")]
   public UpgradeComplianceStatusReport GetStatusReport() {
      // Same pattern as GetStatus, but keyed by the StatusReport path and cast to a single
      // UpgradeComplianceStatusReport instead of an array type.
      Object ret = InvokePropertyGet(MetaTypes.Integrity.UpgradeComplianceStatusCollector.PropertyPath.StatusReport);
      return (UpgradeComplianceStatusReport) ret;
   }
   [PropertyAccessor("statusReport")]
   [Optional]
   [Async]
   public PropertyInvocation GetStatusReport(PropertyInvocationReturnHandler h) {
      // Handler-based twin of GetStatusReport; it shares the property path with the blocking form,
      // so changing one path constant without the other would make the two forms read different
      // properties.
      return InvokePropertyGet(h, MetaTypes.Integrity.UpgradeComplianceStatusCollector.PropertyPath.StatusReport);
   }

   /// <summary>
   /// Protected internal keeps the constructor out of public reach: only code in this assembly or a
   /// subclass can create instances.
   /// </summary>
   protected internal UpgradeComplianceStatusCollector() { }
}

[Serializable]
public class UpgradeComplianceStatusCollectorArray : ArrayObject {
   public UpgradeComplianceStatusCollectorArray() { }
   public UpgradeComplianceStatusCollectorArray(int capacity) : base(capacity) { }
   public UpgradeComplianceStatusCollectorArray(UpgradeComplianceStatusCollector[] c) : base(c) { }

   /// <summary>
   /// Wraps the given array in a new wrapper instead of reusing an existing one.
   /// </summary>
   public static implicit operator UpgradeComplianceStatusCollectorArray(UpgradeComplianceStatusCollector[] rhs) { return new UpgradeComplianceStatusCollectorArray(rhs); }

   public UpgradeComplianceStatusCollector this[int index] {
       get { return (UpgradeComplianceStatusCollector)GetElement(index); }
   }
   public void Append(UpgradeComplianceStatusCollector item) { Append((object) item); }
   public void Insert(int index, UpgradeComplianceStatusCollector val) { Insert(index, (object) val); }
   public void Remove(UpgradeComplianceStatusCollector item) { Remove((object) item); }
}

/// <summary>
/// Collector that adds one remotely read property on top of BaselineComplianceStatusCollector,
/// reached the same way as the getters above.
/// </summary>
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class VmStatusCollector : BaselineComplianceStatusCollector {

   [PropertyAccessor("virtApplianceInfo")]
   [Optional]
   public VirtApplianceInfo GetVirtApplianceInfo() {
      // A null result stays null; a value that is not a VirtApplianceInfo makes the cast throw
      // InvalidCastException.
      Object ret = InvokePropertyGet(MetaTypes.Integrity.VmStatusCollector.PropertyPath.VirtApplianceInfo);
      return (VirtApplianceInfo) ret;
   }
   [PropertyAccessor("virtApplianceInfo")]
   [Optional]
   [Async]
   public PropertyInvocation GetVirtApplianceInfo(PropertyInvocationReturnHandler h) {
      // Returns the PropertyInvocation without touching the value, so any type mismatch is not
      // caught here.
      return InvokePropertyGet(h, MetaTypes.Integrity.VmStatusCollector.PropertyPath.VirtApplianceInfo);
   }

   /// <summary>
   /// Same restricted construction as the other collector: only this assembly or subclasses can
   /// instantiate it.
   /// </summary>
   protected internal VmStatusCollector() { }
}

[Serializable]
public class VmStatusCollectorArray : ArrayObject {
   public VmStatusCollectorArray() { }
   public VmStatusCollectorArray(int capacity) : base(capacity) { }
   public VmStatusCollectorArray(VmStatusCollector[] c) : base(c) { }

   public static implicit operator VmStatusCollectorArray(VmStatusCollector[] rhs) { return new VmStatusCollectorArray(rhs); }

   public VmStatusCollector this[int index] {
       get { return (VmStatusCollector)GetElement(index); }
   }
   public void Append(VmStatusCollector item) { Append((object) item); }
   public void Insert(int index, VmStatusCollector val) { Insert(index, (object) val); }
   public void Remove(VmStatusCollector item) { Remove((object) item); }
}

} //namespace Integrity

namespace Integrity.Fault {

/// <summary>
/// Fault-namespace wrapper with the same shape as the collector arrays: the element type is fixed
/// only by the casts in the indexer and the typed overloads.
/// </summary>
[Serializable]
public class BaselinesAttachedToReleaseArray : ArrayObject {
   public BaselinesAttachedToReleaseArray() { }
   public BaselinesAttachedToReleaseArray(int capacity) : base(capacity) { }
   public BaselinesAttachedToReleaseArray(BaselinesAttachedToRelease[] c) : base(c) { }

   public static implicit operator BaselinesAttachedToReleaseArray(BaselinesAttachedToRelease[] rhs) { return new BaselinesAttachedToReleaseArray(rhs); }

   public BaselinesAttachedToRelease this[int index] {
       get { return (BaselinesAttachedToRelease)GetElement(index); }
   }
   public void Append(BaselinesAttachedToRelease item) { Append((object) item); }
   public void Insert(int index, BaselinesAttachedToRelease val) { Insert(index, (object) val); }
   public void Remove(BaselinesAttachedToRelease item) { Remove((object) item); }
}

/// <summary>
/// Typed wrapper for CheckPXEHostFault values; reading an element of another type through the
/// indexer throws InvalidCastException.
/// </summary>
[Serializable]
public class CheckPXEHostFaultArray : ArrayObject {
   public CheckPXEHostFaultArray() { }
   public CheckPXEHostFaultArray(int capacity) : base(capacity) { }
   public CheckPXEHostFaultArray(CheckPXEHostFault[] c) : base(c) { }

   public static implicit operator CheckPXEHostFaultArray(CheckPXEHostFault[] rhs) { return new CheckPXEHostFaultArray(rhs); }

   public CheckPXEHostFault this[int index] {
       get { return (CheckPXEHostFault)GetElement(index); }
   }
   public void Append(CheckPXEHostFault item) { Append((object) item); }
   public void Insert(int index, CheckPXEHostFault val) { Insert(index, (object) val); }
   public void Remove(CheckPXEHostFault item) { Remove((object) item); }
}

/// <summary>
/// Fault that records the cluster involved; besides the message it carries only the Cluster string.
/// </summary>
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class ClusterConfigRestoreFailure : VcIntegrityFault {
   /// <summary>
   /// The FilteredAs name ties this property to the lower-case field name "cluster".
   /// </summary>
   [FilteredAs("cluster")]
   public string Cluster {
      get { return mCluster; }
      set { mCluster = value; }
   }
   /// <summary>
   /// Initialized to an empty string, so the getter returns "" rather than null until a value is
   /// assigned; assigning null is still allowed.
   /// </summary>
   protected string mCluster = "";
   protected internal ClusterConfigRestoreFailure() { }
   public ClusterConfigRestoreFailure(string message)
      : base(message) {
   }
   protected ClusterConfigRestoreFailure(string message, System.Exception inner)
      : base(message, inner) {
   }
   /// <summary>
   /// Deserialization constructor; it delegates to the base and reads nothing into mCluster itself.
   /// </summary>
   protected ClusterConfigRestoreFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) {
   }
}

[Serializable]
public class ClusterConfigRestoreFailureArray : ArrayObject {
   public ClusterConfigRestoreFailureArray() { }
   public ClusterConfigRestoreFailureArray(int capacity) : base(capacity) { }
   public ClusterConfigRestoreFailureArray(ClusterConfigRestoreFailure[] c) : base(c) { }

   public static implicit operator ClusterConfigRestoreFailureArray(ClusterConfigRestoreFailure[] rhs) { return new ClusterConfigRestoreFailureArray(rhs); }

   public ClusterConfigRestoreFailure this[int index] {
       get { return (ClusterConfigRestoreFailure)GetElement(index); }
   }
   public void Append(ClusterConfigRestoreFailure item) { Append((object) item); }
   public void Insert(int index, ClusterConfigRestoreFailure val) { Insert(index, (object) val); }
   public void Remove(ClusterConfigRestoreFailure item) { Remove((object) item); }
}

/// <summary>
/// Fault that records a VM by a plain string; its only added state is Vm.
/// </summary>
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class ConfigInfoFault : VcIntegrityFault {
   [FilteredAs("vm")]
   public string Vm {
      get { return mVm; }
      set { mVm = value; }
   }
   /// <summary>
   /// Starts as an empty string, like mCluster, so readers get "" rather than null by default.
   /// </summary>
   protected string mVm = "";
   protected internal ConfigInfoFault() { }
   public ConfigInfoFault(string message)
      : base(message) {
   }
   protected ConfigInfoFault(string message, System.Exception inner)
      : base(message, inner) {
   }
   /// <summary>
   /// Deserialization constructor; it delegates to the base and reads nothing into mVm itself.
   /// </summary>
   protected ConfigInfoFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) {
   }
}

[Serializable]
public class ConfigInfoFaultArray : ArrayObject {
   public ConfigInfoFaultArray() { }
   public ConfigInfoFaultArray(int capacity) : base(capacity) { }
   public ConfigInfoFaultArray(ConfigInfoFault[] c) : base(c) { }

   public static implicit operator ConfigInfoFaultArray(ConfigInfoFault[] rhs) { return new ConfigInfoFaultArray(rhs); }

   public ConfigInfoFault this[int index] {
       get { return (ConfigInfoFault)GetElement(index); }
   }
   public void Append(ConfigInfoFault item) { Append((object) item); }
   public void Insert(int index, ConfigInfoFault val) { Insert(index, (object) val); }
   public void Remove(ConfigInfoFault item) { Remove((object) item); }
}

[Serializable]
public class ConflictedBaselinesArray : ArrayObject {
   public ConflictedBaselinesArray() { }
   public ConflictedBaselinesArray(int capacity) : base(capacity) { }
   public ConflictedBaselinesArray(ConflictedBaselines[] c) : base(c) { }

   public static implicit operator ConflictedBaselinesArray(ConflictedBaselines[] rhs) { return new ConflictedBaselinesArray(rhs); }

   public ConflictedBaselines this[int index] {
       get { return (ConflictedBaselines)GetElement(index); }
   }
   public void Append(ConflictedBaselines item) { Append((object) item); }
   public void Insert(int index, ConflictedBaselines val) { Insert(index, (object) val); }
   public void Remove(ConflictedBaselines item) { Remove((object) item); }
}

[Serializable]
public class DVSRemediateFailureArray : ArrayObject {
   public DVSRemediateFailureArray() { }
   public DVSRemediateFailureArray(int capacity) : base(capacity) { }
   public DVSRemediateFailureArray(DVSRemediateFailure[] c) : base(c) { }

   public static implicit operator DVSRemediateFailureArray(DVSRemediateFailure[] rhs) { return new DVSRemediateFailureArray(rhs); }

   public DVSRemediateFailure this[int index] {
       get { return (DVSRemediateFailure)GetElement(index); }
   }
   public void Append(DVSRemediateFailure item) { Append((object) item); }
   public void Insert(int index, DVSRemediateFailure val) { Insert(index, (object) val); }
   public void Remove(DVSRemediateFailure item) { Remove((object) item); }
}

[Serializable]
public class DVSScanFailureArray : ArrayObject {
   public DVSScanFailureArray() { }
   public DVSScanFailureArray(int capacity) : base(capacity) { }
   public DVSScanFailureArray(DVSScanFailure[] c) : base(c) { }

   public static implicit operator DVSScanFailureArray(DVSScanFailure[] rhs) { return new DVSScanFailureArray(rhs); }

   public DVSScanFailure this[int index] {
       get { return (DVSScanFailure)GetElement(index); }
   }
   public void Append(DVSScanFailure item) { Append((object) item); }
   public void Insert(int index, DVSScanFailure val) { Insert(index, (object) val); }
   public void Remove(DVSScanFailure item) { Remove((object) item); }
}

[Serializable]
public class DVSStageFailureArray : ArrayObject {
   public DVSStageFailureArray() { }
   public DVSStageFailureArray(int capacity) : base(capacity) { }
   public DVSStageFailureArray(DVSStageFailure[] c) : base(c) { }

   public static implicit operator DVSStageFailureArray(DVSStageFailure[] rhs) { return new DVSStageFailureArray(rhs); }

   public DVSStageFailure this[int index] {
       get { return (DVSStageFailure)GetElement(index); }
   }
   public void Append(DVSStageFailure item) { Append((object) item); }
   public void Insert(int index, DVSStageFailure val) { Insert(index, (object) val); }
   public void Remove(DVSStageFailure item) { Remove((object) item); }
}

/// <summary>
/// Fault with three independent optional fields: where a download came from, a numeric code and a
/// description. Any of them may be left unset.
/// </summary>
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class DVSUpdateDownloadFailure : VciDVSFault {
   [FilteredAs("site")]
   [Optional]
   public string Site {
      get { return mSite; }
      set { mSite = value; }
   }
   /// <summary>
   /// Unlike mCluster and mVm, this field has no initializer, so Site reads as null until it is
   /// assigned.
   /// </summary>
   protected string mSite;
   [FilteredAs("errorCode")]
   [Optional]
   public System.Nullable<int> ErrorCode {
      get { return mErrorCode; }
      set { mErrorCode = value; }
   }
   /// <summary>
   /// Nullable so that "no code" (null) stays distinct from a real code of 0; HasValue tells the
   /// two apart.
   /// </summary>
   protected System.Nullable<int> mErrorCode = null;
   [FilteredAs("errorDesc")]
   [Optional]
   public string ErrorDesc {
      get { return mErrorDesc; }
      set { mErrorDesc = value; }
   }
   /// <summary>
   /// Also null by default; ErrorDesc is not derived from ErrorCode, so each must be set on its
   /// own.
   /// </summary>
   protected string mErrorDesc;
   protected internal DVSUpdateDownloadFailure() { }
   public DVSUpdateDownloadFailure(string message)
      : base(message) {
   }
   protected DVSUpdateDownloadFailure(string message, System.Exception inner)
      : base(message, inner) {
   }
   /// <summary>
   /// Deserialization constructor; it delegates to the base and does not read Site, ErrorCode or
   /// ErrorDesc itself.
   /// </summary>
   protected DVSUpdateDownloadFailure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) {
   }
}

[Serializable]
public class DVSUpdateDownloadFailureArray : ArrayObject {
   public DVSUpdateDownloadFailureArray() { }
   public DVSUpdateDownloadFailureArray(int capacity) : base(capacity) { }
   public DVSUpdateDownloadFailureArray(DVSUpdateDownloadFailure[] c) : base(c) { }

   public static implicit operator DVSUpdateDownloadFailureArray(DVSUpdateDownloadFailure[] rhs) { return new DVSUpdateDownloadFailureArray(rhs); }

   public DVSUpdateDownloadFailure this[int index] {
       get { return (DVSUpdateDownloadFailure)GetElement(index); }
   }
   public void Append(DVSUpdateDownloadFailure item) { Append((object) item); }
   public void Insert(int index, DVSUpdateDownloadFailure val) { Insert(index, (object) val); }
   public void Remove(DVSUpdateDownloadFailure item) { Remove((object) item); }
}

[Serializable]
public class EnterMaintenanceModeFailureArray : ArrayObject {
   public EnterMaintenanceModeFailureArray() { }
   public EnterMaintenanceModeFailureArray(int capacity) : base(capacity) { }
   public EnterMaintenanceModeFailureArray(EnterMaintenanceModeFailure[] c) : base(c) { }

   public static implicit operator EnterMaintenanceModeFailureArray(EnterMaintenanceModeFailure[] rhs) { return new EnterMaintenanceModeFailureArray(rhs); }

   public EnterMaintenanceModeFailure this[int index] {
       get { return (EnterMaintenanceModeFailure)GetElement(index); }
   }
   public void Append(EnterMaintenanceModeFailure item) { Append((object) item); }
   public void Insert(int index, EnterMaintenanceModeFailure val) { Insert(index, (object) val); }
   public void Remove(EnterMaintenanceModeFailure item) { Remove((object) item); }
}

[Serializable]
public class EsxupdateErrorBundleDownloadFaultArray : ArrayObject {
   public EsxupdateErrorBundleDownloadFaultArray() { }
   public EsxupdateErrorBundleDownloadFaultArray(int capacity) : base(capacity) { }
   public EsxupdateErrorBundleDownloadFaultArray(EsxupdateErrorBundleDownloadFault[] c) : base(c) { }

   public static implicit operator EsxupdateErrorBundleDownloadFaultArray(EsxupdateErrorBundleDownloadFault[] rhs) { return new EsxupdateErrorBundleDownloadFaultArray(rhs); }

   public EsxupdateErrorBundleDownloadFault this[int index] {
       get { return (EsxupdateErrorBundleDownloadFault)GetElement(index); }
   }
   public void Append(EsxupdateErrorBundleDownloadFault item) { Append((object) item); }
   public void Insert(int index, EsxupdateErrorBundleDownloadFault val) { Insert(index, (object) val); }
   public void Remove(EsxupdateErrorBundleDownloadFault item) { Remove((object) item); }
}

[Serializable]
public class EsxupdateErrorBundleFormatFaultArray : ArrayObject {
   public EsxupdateErrorBundleFormatFaultArray() { }
   public EsxupdateErrorBundleFormatFaultArray(int capacity) : base(capacity) { }
   public EsxupdateErrorBundleFormatFaultArray(EsxupdateErrorBundleFormatFault[] c) : base(c) { }

   public static implicit operator EsxupdateErrorBundleFormatFaultArray(EsxupdateErrorBundleFormatFault[] rhs) { return new EsxupdateErrorBundleFormatFaultArray(rhs); }

   public EsxupdateErrorBundleFormatFault this[int index] {
       get { return (EsxupdateErrorBundleFormatFault)GetElement(index); }
   }
   public void Append(EsxupdateErrorBundleFormatFault item) { Append((object) item); }
   public void Insert(int index, EsxupdateErrorBundleFormatFault val) { Insert(index, (object) val); }
   public void Remove(EsxupdateErrorBundleFormatFault item) { Remove((object) item); }
}

[Serializable]
public class EsxupdateErrorConfigFaultArray : ArrayObject {
   public EsxupdateErrorConfigFaultArray() { }
   public EsxupdateErrorConfigFaultArray(int capacity) : base(capacity) { }
   public EsxupdateErrorConfigFaultArray(EsxupdateErrorConfigFault[] c) : base(c) { }

   public static implicit operator EsxupdateErrorConfigFaultArray(EsxupdateErrorConfigFault[] rhs) { return new EsxupdateErrorConfigFaultArray(rhs); }

   public EsxupdateErrorConfigFault this[int index] {
       get { return (EsxupdateErrorConfigFault)GetElement(index); }
   }
   public void Append(EsxupdateErrorConfigFault item) { Append((object) item); }
   public void Insert(int index, EsxupdateErrorConfigFault val) { Insert(index, (object) val); }
   public void Remove(EsxupdateErrorConfigFault item) { Remove((object) item); }
}

[Serializable]
public class EsxupdateErrorDatabaseFormatFaultArray : ArrayObject {
   public EsxupdateErrorDatabaseFormatFaultArray() { }
   public EsxupdateErrorDatabaseFormatFaultArray(int capacity) : base(capacity) { }
   public EsxupdateErrorDatabaseFormatFaultArray(EsxupdateErrorDatabaseFormatFault[] c) : base(c) { }

   public static implicit operator EsxupdateErrorDatabaseFormatFaultArray(EsxupdateErrorDatabaseFormatFault[] rhs) { return new EsxupdateErrorDatabaseFormatFaultArray(rhs); }

   public EsxupdateErrorDatabaseFormatFault this[int index] {
       get { return (EsxupdateErrorDatabaseFormatFault)GetElement(index); }
   }
   public void Append(EsxupdateErrorDatabaseFormatFault item) { Append((object) item); }
   public void Insert(int index, EsxupdateErrorDatabaseFormatFault val) { Insert(index, (object) val); }
   public void Remove(EsxupdateErrorDatabaseFormatFault item) { Remove((object) item); }
}

} //namespace Integrity.Fault
