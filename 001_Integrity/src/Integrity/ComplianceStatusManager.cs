namespace Integrity {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using VirtualInfrastructure;
   
[System.Serializable]
[VmodlVersion("integrity.version.version1")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public class ComplianceStatusManager : ManagedObject {
    /// <summary>
    /// Current maximum number of concurrent collectors for
    /// getComplianceStatus.
    /// </summary>
    [PropertyAccessor("maxStatusCollector")]
    [RequiresPrivilege("System.View")]
    public int GetMaxStatusCollector() {
        // Unboxes the property value. The cast throws InvalidCastException if the stub returns
        // null or anything other than a boxed int, so this getter can fail instead of returning a
        // default.
        object _retVal = InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.PropertyPath.MaxStatusCollector);
        return (int) _retVal;
    }
    /// <summary>
    /// Current maximum number of concurrent collectors for
    /// getComplianceStatus.
    /// </summary>
    [PropertyAccessor("maxStatusCollector")]
    [RequiresPrivilege("System.View")]
    [Async]
    public PropertyInvocation GetMaxStatusCollector(PropertyInvocationReturnHandler h) {
        // The asynchronous form returns at once with a handle, and the value is delivered to the
        // handler. The caller must not expect a result from the return value.
        return InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.PropertyPath.MaxStatusCollector);
    }
    /// <summary>
    /// Query the compliance status of a managed entity. If the managed
    /// entity is a folder, all contents recursive inside the folder will
    /// be queried, only the listed ones will be returned here.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all hosts that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// List of managed entities with compliance status. This list may not
    /// contain all that are contained in entity, due to permission
    /// restrictions.
    /// </returns>
    public StatusCollector GetComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity) {
        object[] _args;
        object _retVal;
        // Arguments are packed in the order the server method declares them. The array length must
        // match that parameter count, and the positions must not be reordered, because the
        // invocation is bound to the method by position.
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        // The result comes back as an object and is cast to the declared return type. An
        // unexpected type from the stub raises InvalidCastException here, not at the call site.
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.GetComplianceStatus, _args);
        return (StatusCollector) _retVal;
    }
    /// <summary>
    /// Query the compliance status of a managed entity. If the managed
    /// entity is a folder, all contents recursive inside the folder will
    /// be queried, only the listed ones will be returned here.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all hosts that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// List of managed entities with compliance status. This list may not
    /// contain all that are contained in entity, due to permission
    /// restrictions.
    /// </returns>
    [Async]
    public MethodInvocation GetComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        // Same packing as the synchronous form. The result goes to the handler h, and the returned
        // MethodInvocation only tracks the call.
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.GetComplianceStatus, _args);
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. detailed info about update, remediation status.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    public DetailedComplianceStatusCollector GetUpdateComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, ComplianceStatusManager.DetailedComplianceStatusSpec spec) {
        object[] _args;
        object _retVal;
        // The entity goes in slot 0 and the spec in slot 1. Swapping them would send the wrong
        // type in each position.
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=spec;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.GetUpdateComplianceStatus, _args);
        return (DetailedComplianceStatusCollector) _retVal;
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. detailed info about update, remediation status.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    [Async]
    public MethodInvocation GetUpdateComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, ComplianceStatusManager.DetailedComplianceStatusSpec spec, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=spec;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.GetUpdateComplianceStatus, _args);
    }
    /// <summary>
    /// Query the compliance status of a managed entity for a given set of baselines.
    /// The state is among different baselines
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all hosts that the
    /// current user has permission for, use the root folder, "group-d",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <param name="baselineIds">
    /// The set of baseline-ids used to filter the compliance status.
    /// </param>
    public ComplianceStatusManager.EntityBaselinesComplianceSummary QueryEntityComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, VirtualInfrastructure.IntArray baselineIds) {
        object[] _args;
        object _retVal;
        // The entity goes in slot 0 and the baseline id filter in slot 1, matching the order of
        // the method's parameters.
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baselineIds;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryEntityComplianceStatus, _args);
        return (ComplianceStatusManager.EntityBaselinesComplianceSummary) _retVal;
    }
    /// <summary>
    /// Query the compliance status of a managed entity for a given set of baselines.
    /// The state is among different baselines
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all hosts that the
    /// current user has permission for, use the root folder, "group-d",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <param name="baselineIds">
    /// The set of baseline-ids used to filter the compliance status.
    /// </param>
    [Async]
    public MethodInvocation QueryEntityComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, VirtualInfrastructure.IntArray baselineIds, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baselineIds;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryEntityComplianceStatus, _args);
    }
    /// <summary>
    /// Query the compliance status of updates.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// </param>
    /// <param name="baseline">
    /// The specified baseline-ids that the user wants to query compliance
    /// status against.
    /// </param>
    /// <returns>
    /// List of baseline compliance status.
    /// </returns>
    public ComplianceStatusManager.BaselineUpdateStatusArray QueryUpdateStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, VirtualInfrastructure.IntArray baseline) {
        object[] _args;
        object _retVal;
        // The entity goes in slot 0 and the baseline ids in slot 1.
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baseline;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryUpdateStatus, _args);
        return (ComplianceStatusManager.BaselineUpdateStatusArray) _retVal;
    }
    /// <summary>
    /// Query the compliance status of updates.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// </param>
    /// <param name="baseline">
    /// The specified baseline-ids that the user wants to query compliance
    /// status against.
    /// </param>
    /// <returns>
    /// List of baseline compliance status.
    /// </returns>
    [Async]
    public MethodInvocation QueryUpdateStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, VirtualInfrastructure.IntArray baseline, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baseline;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryUpdateStatus, _args);
    }
    /// <summary>
    /// Query the baseline status of entities.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// @since 4.1
    /// </param>
    public ComplianceStatusManager.EntityStatusSummary QueryBaselineStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, [Optional] VirtualInfrastructure.StringArray selectedStatus, VirtualInfrastructure.IntArray baseline) {
        object[] _args;
        object _retVal;
        // Three slots are needed: the entity, then the status filter, then the baseline ids.
        // selectedStatus is optional, so slot 1 may hold null, but the slot still has to stay so
        // that the baseline ids remain in position 2.
        object[] _tempArgs = new object[3];
        _tempArgs[0]=entity;
        _tempArgs[1]=selectedStatus;
        _tempArgs[2]=baseline;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineStatus, _args);
        return (ComplianceStatusManager.EntityStatusSummary) _retVal;
    }
    /// <summary>
    /// Query the baseline status of entities.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// @since 4.1
    /// </param>
    [Async]
    public MethodInvocation QueryBaselineStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, [Optional] VirtualInfrastructure.StringArray selectedStatus, VirtualInfrastructure.IntArray baseline, MethodInvocationReturnHandler h) {
        // The asynchronous form packs the same three slots in the same order. A null
        // selectedStatus still takes up slot 1.
        object[] _args;
        object[] _tempArgs = new object[3];
        _tempArgs[0]=entity;
        _tempArgs[1]=selectedStatus;
        _tempArgs[2]=baseline;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineStatus, _args);
    }
    /// <summary>
    /// Query the compliance status of updates in a baseline group.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// </param>
    /// <param name="baselinegroup">
    /// The baseline group-id that the user wants to query compliance
    /// status against.
    /// @since 4.1
    /// </param>
    /// <returns>
    /// List of baseline compliance status.
    /// </returns>
    public ComplianceStatusManager.BaselineUpdateStatusArray QueryUpdateStatusForBaselineGroup([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, int baselinegroup) {
        object[] _args;
        object _retVal;
        // The int group id is boxed into slot 1. Unlike the other filters it is a single value,
        // not an array.
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baselinegroup;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryUpdateStatusForBaselineGroup, _args);
        return (ComplianceStatusManager.BaselineUpdateStatusArray) _retVal;
    }
    /// <summary>
    /// Query the compliance status of updates in a baseline group.
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a VirtualMachine MoRef instead.
    /// </param>
    /// <param name="baselinegroup">
    /// The baseline group-id that the user wants to query compliance
    /// status against.
    /// @since 4.1
    /// </param>
    /// <returns>
    /// List of baseline compliance status.
    /// </returns>
    [Async]
    public MethodInvocation QueryUpdateStatusForBaselineGroup([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, int baselinegroup, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[2];
        _tempArgs[0]=entity;
        _tempArgs[1]=baselinegroup;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryUpdateStatusForBaselineGroup, _args);
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. baseline/baslinegroup
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// list of BaselineComplianceStatus with one per baseline. Each element
    /// of the this list contains the status compliant, incompatible,
    /// unknown, not_compliant and the list of updatsummary.  The list of
    /// updateSummary contains the update name and status for all updates
    /// in that baseline.
    /// </returns>
    public BaselineComplianceStatusArray QueryBaselineComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity) {
        object[] _args;
        object _retVal;
        // A single slot holds the entity. This call takes no baseline filter.
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineComplianceStatus, _args);
        return (BaselineComplianceStatusArray) _retVal;
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. baseline/baslinegroup
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// list of BaselineComplianceStatus with one per baseline. Each element
    /// of the this list contains the status compliant, incompatible,
    /// unknown, not_compliant and the list of updatsummary.  The list of
    /// updateSummary contains the update name and status for all updates
    /// in that baseline.
    /// </returns>
    [Async]
    public MethodInvocation QueryBaselineComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineComplianceStatus, _args);
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. baseline/baslinegroup
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// list of BaselineGroupComplianceStatus with one per baselinegroup.
    /// Each element of the this list contains the status compliant,
    /// incompatible, unknown, not_compliant, list of BaselineComplianceStatus.
    /// </returns>
    public BaselineGroupComplianceStatusArray QueryBaselineGroupComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity) {
        object[] _args;
        object _retVal;
        // A single slot holds the entity. This call takes no baseline group filter.
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        _retVal = InvokeMethod(VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineGroupComplianceStatus, _args);
        return (BaselineGroupComplianceStatusArray) _retVal;
    }
    /// <summary>
    /// Query the compliance status of a managed entity. Incl. baseline/baslinegroup
    /// </summary>
    /// <param name="entity">
    /// The managed entity to be queried. To query all the entities that the
    /// current user has permission for, use the root folder, "group-d1",
    /// as the input. To query VMs, use a HostSystem MoRef instead since
    /// VM status is calcuated and stored on each host along with the host
    /// status.
    /// </param>
    /// <returns>
    /// list of BaselineGroupComplianceStatus with one per baselinegroup.
    /// Each element of the this list contains the status compliant,
    /// incompatible, unknown, not_compliant, list of BaselineComplianceStatus.
    /// </returns>
    [Async]
    public MethodInvocation QueryBaselineGroupComplianceStatus([RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.ViewStatus")] Vmomi.ManagedEntity entity, MethodInvocationReturnHandler h) {
        object[] _args;
        object[] _tempArgs = new object[1];
        _tempArgs[0]=entity;
        _args = _tempArgs;
        return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.ComplianceStatusManager.QueryBaselineGroupComplianceStatus, _args);
    }
    /// <summary>
    /// The constructor is protected internal, so callers cannot create this proxy directly.
    /// Instances come from the framework that binds them to a server object.
    /// </summary>
    protected internal ComplianceStatusManager() {
    }
    /// <summary>
    /// The request spec for GetUpdateComplianceStatus. Baseline carries the ids that the detailed
    /// query is limited to.
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class DetailedComplianceStatusSpec : Vmomi.DynamicData {
        /// <summary>
        /// Creates the object through the framework's data object factory rather than with new, so
        /// any setup that the factory performs for this type is applied.
        /// </summary>
        public static ComplianceStatusManager.DetailedComplianceStatusSpec NewInstance() {
            return (ComplianceStatusManager.DetailedComplianceStatusSpec) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.DetailedComplianceStatusSpec));
        }
    
        protected VirtualInfrastructure.IntArray mBaseline;
    
        /// <summary>
        /// FilteredAs gives the wire name of the field. It has to keep that exact spelling and case
        /// for serialization to match.
        /// </summary>
        [FilteredAs("baseline")]
        public VirtualInfrastructure.IntArray Baseline {
            get {
                return mBaseline;
            }
            set {
                mBaseline = value;
            }
        }
    
        public DetailedComplianceStatusSpec() {
        }
    }
    /// <summary>
    /// A typed wrapper over ArrayObject. The indexer casts each stored element to the element type,
    /// so an element of any other type inserted through the base class throws on read.
    /// </summary>
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class DetailedComplianceStatusSpecArray : ArrayObject {
        public DetailedComplianceStatusSpecArray() { }
        public DetailedComplianceStatusSpecArray(int capacity) : base(capacity) { }
        public DetailedComplianceStatusSpecArray(ComplianceStatusManager.DetailedComplianceStatusSpec[] c) : base(c) { }
        /// <summary>
        /// Lets a plain array be passed wherever this wrapper type is expected. The wrapper is
        /// built through the base constructor that takes an array.
        /// </summary>
        public static implicit operator DetailedComplianceStatusSpecArray(ComplianceStatusManager.DetailedComplianceStatusSpec[] rhs) { return new DetailedComplianceStatusSpecArray(rhs); }
        /// <summary>
        /// The indexer is read-only and hides the base indexer with new. Elements are changed only
        /// through Append, Insert and Remove.
        /// </summary>
        public new ComplianceStatusManager.DetailedComplianceStatusSpec this[int index] {
            get { return (ComplianceStatusManager.DetailedComplianceStatusSpec) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.DetailedComplianceStatusSpec item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.DetailedComplianceStatusSpec val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.DetailedComplianceStatusSpec item) { base.Remove(item); }
    }
    /// <summary>
    /// Simplified structure of complianceInfo. Will supersede
    /// EvteToStatus and EvteToDetailedStatus in 4.0.
    /// @since 4.0
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EntityBaselinesCompliance : Vmomi.DynamicData {
        public static ComplianceStatusManager.EntityBaselinesCompliance NewInstance() {
            return (ComplianceStatusManager.EntityBaselinesCompliance) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.EntityBaselinesCompliance));
        }
    
        protected Vmomi.ManagedEntity mEntity;
        /// <summary>
        /// The empty string default means a freshly built instance never returns null from Status
        /// or BaselineType until a caller assigns null on purpose.
        /// </summary>
        protected string mStatus = "";
        protected VirtualInfrastructure.IntArray mBaselineId;
        protected string mBaselineType = "";
        /// <summary>
        /// A null LastScanTime means no scan time was reported. It does not mean a default DateTime
        /// value, so test HasValue before reading Value.
        /// </summary>
        protected System.Nullable<System.DateTime> mLastScanTime = default(System.Nullable<System.DateTime>);
        /// <summary>
        /// Null means the server gave no setting. Treat it as different from false when deciding
        /// how to schedule a tools upgrade.
        /// </summary>
        protected System.Nullable<bool> mToolsUpgradeOnPowerCycle = default(System.Nullable<bool>);
    
        [FilteredAs("entity")]
        public Vmomi.ManagedEntity Entity {
            get {
                return mEntity;
            }
            set {
                mEntity = value;
            }
        }
        [FilteredAs("status")]
        public string Status {
            get {
                return mStatus;
            }
            set {
                mStatus = value;
            }
        }
        [FilteredAs("baselineId")]
        public VirtualInfrastructure.IntArray BaselineId {
            get {
                return mBaselineId;
            }
            set {
                mBaselineId = value;
            }
        }
        /// <summary>
        /// Baseline Type: host_upgrade | host_patch | vdoff | ...
        /// </summary>
        [FilteredAs("baselineType")]
        public string BaselineType {
            get {
                return mBaselineType;
            }
            set {
                mBaselineType = value;
            }
        }
        /// <summary>
        /// Latest Scan time of the entity
        /// @since 4.1
        /// </summary>
        [Optional]
        [FilteredAs("lastScanTime")]
        public System.Nullable<System.DateTime> LastScanTime {
            get {
                return mLastScanTime;
            }
            set {
                mLastScanTime = value;
            }
        }
        /// <summary>
        /// Schedule VM tools upgrade only on VM power cycle
        /// @since 4.1
        /// </summary>
        [Optional]
        [FilteredAs("toolsUpgradeOnPowerCycle")]
        public System.Nullable<bool> ToolsUpgradeOnPowerCycle {
            get {
                return mToolsUpgradeOnPowerCycle;
            }
            set {
                mToolsUpgradeOnPowerCycle = value;
            }
        }
    
        public EntityBaselinesCompliance() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class EntityBaselinesComplianceArray : ArrayObject {
        public EntityBaselinesComplianceArray() { }
        public EntityBaselinesComplianceArray(int capacity) : base(capacity) { }
        public EntityBaselinesComplianceArray(ComplianceStatusManager.EntityBaselinesCompliance[] c) : base(c) { }
        public static implicit operator EntityBaselinesComplianceArray(ComplianceStatusManager.EntityBaselinesCompliance[] rhs) { return new EntityBaselinesComplianceArray(rhs); }
        public new ComplianceStatusManager.EntityBaselinesCompliance this[int index] {
            get { return (ComplianceStatusManager.EntityBaselinesCompliance) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.EntityBaselinesCompliance item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.EntityBaselinesCompliance val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.EntityBaselinesCompliance item) { base.Remove(item); }
    }
    /// <summary>
    /// compliance status counts summary
    /// @since 4.0
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EntityComplianceCountsSummary : Vmomi.DynamicData {
        public static ComplianceStatusManager.EntityComplianceCountsSummary NewInstance() {
            return (ComplianceStatusManager.EntityComplianceCountsSummary) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.EntityComplianceCountsSummary));
        }
    
        /// <summary>
        /// Each count starts at -1, not zero, so a summary that was never filled in can be told
        /// apart from one where the server reported no entities in that state. Check for a negative
        /// value before adding these counts together; adding four unfilled counts gives -4.
        /// </summary>
        protected int mNotCompliantEntities = -1;
        protected int mInCompatibleEntities = -1;
        protected int mUnknownEntities = -1;
        protected int mCompliantEntities = -1;
    
        /// <summary>
        /// No of not compliant
        /// @since 4.0
        /// </summary>
        [FilteredAs("notCompliantEntities")]
        public int NotCompliantEntities {
            get {
                return mNotCompliantEntities;
            }
            set {
                mNotCompliantEntities = value;
            }
        }
        /// <summary>
        /// No of in compatible  entities
        /// @since 4.0
        /// </summary>
        [FilteredAs("inCompatibleEntities")]
        public int InCompatibleEntities {
            get {
                return mInCompatibleEntities;
            }
            set {
                mInCompatibleEntities = value;
            }
        }
        /// <summary>
        /// No of unknown entities
        /// @since 4.0
        /// </summary>
        [FilteredAs("unknownEntities")]
        public int UnknownEntities {
            get {
                return mUnknownEntities;
            }
            set {
                mUnknownEntities = value;
            }
        }
        /// <summary>
        /// No of compliant entities
        /// @since 4.0
        /// </summary>
        [FilteredAs("compliantEntities")]
        public int CompliantEntities {
            get {
                return mCompliantEntities;
            }
            set {
                mCompliantEntities = value;
            }
        }
    
        public EntityComplianceCountsSummary() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class EntityComplianceCountsSummaryArray : ArrayObject {
        public EntityComplianceCountsSummaryArray() { }
        public EntityComplianceCountsSummaryArray(int capacity) : base(capacity) { }
        public EntityComplianceCountsSummaryArray(ComplianceStatusManager.EntityComplianceCountsSummary[] c) : base(c) { }
        public static implicit operator EntityComplianceCountsSummaryArray(ComplianceStatusManager.EntityComplianceCountsSummary[] rhs) { return new EntityComplianceCountsSummaryArray(rhs); }
        public new ComplianceStatusManager.EntityComplianceCountsSummary this[int index] {
            get { return (ComplianceStatusManager.EntityComplianceCountsSummary) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.EntityComplianceCountsSummary item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.EntityComplianceCountsSummary val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.EntityComplianceCountsSummary item) { base.Remove(item); }
    }
    /// <summary>
    /// compliance and baseline status info for a given entity.
    /// @since 4.0
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EntityBaselinesComplianceSummary : Vmomi.DynamicData {
        public static ComplianceStatusManager.EntityBaselinesComplianceSummary NewInstance() {
            return (ComplianceStatusManager.EntityBaselinesComplianceSummary) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.EntityBaselinesComplianceSummary));
        }
    
        protected ComplianceStatusManager.EntityComplianceCountsSummary mSummary;
        protected ComplianceStatusManager.EntityBaselinesComplianceArray mBaselinesComplianceStatus;
    
        /// <summary>
        /// compliance Summary
        /// @since 4.0
        /// </summary>
        [FilteredAs("summary")]
        public ComplianceStatusManager.EntityComplianceCountsSummary Summary {
            get {
                return mSummary;
            }
            set {
                mSummary = value;
            }
        }
        /// <summary>
        /// baseline Summary
        /// @since 4.0
        /// </summary>
        [FilteredAs("baselinesComplianceStatus")]
        public ComplianceStatusManager.EntityBaselinesComplianceArray BaselinesComplianceStatus {
            get {
                return mBaselinesComplianceStatus;
            }
            set {
                mBaselinesComplianceStatus = value;
            }
        }
    
        public EntityBaselinesComplianceSummary() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class EntityBaselinesComplianceSummaryArray : ArrayObject {
        public EntityBaselinesComplianceSummaryArray() { }
        public EntityBaselinesComplianceSummaryArray(int capacity) : base(capacity) { }
        public EntityBaselinesComplianceSummaryArray(ComplianceStatusManager.EntityBaselinesComplianceSummary[] c) : base(c) { }
        public static implicit operator EntityBaselinesComplianceSummaryArray(ComplianceStatusManager.EntityBaselinesComplianceSummary[] rhs) { return new EntityBaselinesComplianceSummaryArray(rhs); }
        public new ComplianceStatusManager.EntityBaselinesComplianceSummary this[int index] {
            get { return (ComplianceStatusManager.EntityBaselinesComplianceSummary) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.EntityBaselinesComplianceSummary item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.EntityBaselinesComplianceSummary val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.EntityBaselinesComplianceSummary item) { base.Remove(item); }
    }
    /// <summary>
    /// Holds UpdateStatus values. The element cast in the indexer refers to the nested UpdateStatus
    /// enum declared below.
    /// </summary>
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class UpdateStatusArray : ArrayObject {
        public UpdateStatusArray() { }
        public UpdateStatusArray(int capacity) : base(capacity) { }
        public UpdateStatusArray(ComplianceStatusManager.UpdateStatus[] c) : base(c) { }
        public static implicit operator UpdateStatusArray(ComplianceStatusManager.UpdateStatus[] rhs) { return new UpdateStatusArray(rhs); }
        public new ComplianceStatusManager.UpdateStatus this[int index] {
            get { return (ComplianceStatusManager.UpdateStatus) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.UpdateStatus item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.UpdateStatus val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.UpdateStatus item) { base.Remove(item); }
    }
    /// <summary>
    /// Compliant status result for each update
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class UpdateCompliantStatus : Vmomi.DynamicData {
        public static ComplianceStatusManager.UpdateCompliantStatus NewInstance() {
            return (ComplianceStatusManager.UpdateCompliantStatus) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.UpdateCompliantStatus));
        }
    
        protected Vmomi.ManagedEntity mKey;
        protected VirtualInfrastructure.IntArray mMissingUpdate;
        protected VirtualInfrastructure.IntArray mInstalledUpdate;
        protected VirtualInfrastructure.IntArray mStagedUpdate;
        protected VirtualInfrastructure.IntArray mNotApplicableUpdate;
        protected VirtualInfrastructure.IntArray mUnknownUpdate;
        protected VirtualInfrastructure.IntArray mConflict;
        protected VirtualInfrastructure.IntArray mObsoletedByHost;
        protected VirtualInfrastructure.IntArray mMissingPackage;
        protected VirtualInfrastructure.IntArray mNotInstallable;
        protected VirtualInfrastructure.IntArray mNewModule;
        protected VirtualInfrastructure.IntArray mUnSupportedUpgrade;
        protected VirtualInfrastructure.IntArray mIncompatibleHardware;
        protected VirtualInfrastructure.IntArray mConflictingNewModule;
        protected VirtualInfrastructure.IntArray mInstalledRecalled;
        protected VirtualInfrastructure.IntArray mNotApplicableRecalled;
        protected VirtualInfrastructure.IntArray mPrerequisiteRecalled;
        protected VirtualInfrastructure.IntArray mMissingRecalled;
        protected VirtualInfrastructure.IntArray mNewModuleRecalled;
        protected VirtualInfrastructure.IntArray mPrerequisiteRecalledInstalled;
        protected VirtualInfrastructure.IntArray mIncompatibleSoftwareConfig;
    
        [FilteredAs("key")]
        public Vmomi.ManagedEntity Key {
            get {
                return mKey;
            }
            set {
                mKey = value;
            }
        }
        /// <summary>
        /// Reported as missing. If this is set,
        /// the entity should be non-compliant
        /// </summary>
        [FilteredAs("missingUpdate")]
        [Optional]
        public VirtualInfrastructure.IntArray MissingUpdate {
            get {
                return mMissingUpdate;
            }
            set {
                mMissingUpdate = value;
            }
        }
        /// <summary>
        /// Reported as installed
        /// </summary>
        [Optional]
        [FilteredAs("installedUpdate")]
        public VirtualInfrastructure.IntArray InstalledUpdate {
            get {
                return mInstalledUpdate;
            }
            set {
                mInstalledUpdate = value;
            }
        }
        /// <summary>
        /// Reported as staged
        /// @since 4.0
        /// </summary>
        [Optional]
        [FilteredAs("stagedUpdate")]
        public VirtualInfrastructure.IntArray StagedUpdate {
            get {
                return mStagedUpdate;
            }
            set {
                mStagedUpdate = value;
            }
        }
        /// <summary>
        /// Reported as not-applicable. Only used on
        /// E3.5 compliance calls.
        /// </summary>
        [Optional]
        [FilteredAs("notApplicableUpdate")]
        public VirtualInfrastructure.IntArray NotApplicableUpdate {
            get {
                return mNotApplicableUpdate;
            }
            set {
                mNotApplicableUpdate = value;
            }
        }
        /// <summary>
        /// Reported as unknown.
        /// </summary>
        [Optional]
        [FilteredAs("UnknownUpdate")]
        public VirtualInfrastructure.IntArray UnknownUpdate {
            get {
                return mUnknownUpdate;
            }
            set {
                mUnknownUpdate = value;
            }
        }
        /// <summary>
        /// Reported as conflict. If set, indicates
        /// that the baseline cannot be remediated
        /// on the entity.
        /// </summary>
        [Optional]
        [FilteredAs("conflict")]
        public VirtualInfrastructure.IntArray Conflict {
            get {
                return mConflict;
            }
            set {
                mConflict = value;
            }
        }
        /// <summary>
        /// Reported as obsoleted by installed version.
        /// </summary>
        [FilteredAs("obsoletedByHost")]
        [Optional]
        public VirtualInfrastructure.IntArray ObsoletedByHost {
            get {
                return mObsoletedByHost;
            }
            set {
                mObsoletedByHost = value;
            }
        }
        /// <summary>
        /// Reported as missing package. If set
        /// indicates that the baseline cannot
        /// be remediated on the entity
        /// </summary>
        [FilteredAs("missingPackage")]
        [Optional]
        public VirtualInfrastructure.IntArray MissingPackage {
            get {
                return mMissingPackage;
            }
            set {
                mMissingPackage = value;
            }
        }
        /// <summary>
        /// Reported as not installable to the client.
        /// If set, indicates that the baseline-update
        /// cannot be remediated on the entity
        /// </summary>
        [FilteredAs("notInstallable")]
        [Optional]
        public VirtualInfrastructure.IntArray NotInstallable {
            get {
                return mNotInstallable;
            }
            set {
                mNotInstallable = value;
            }
        }
        /// <summary>
        /// Reported as HW upgrade found.
        /// </summary>
        [Optional]
        [FilteredAs("newModule")]
        public VirtualInfrastructure.IntArray NewModule {
            get {
                return mNewModule;
            }
            set {
                mNewModule = value;
            }
        }
        /// <summary>
        /// Reported as Unsupported upgrade.
        /// </summary>
        [Optional]
        [FilteredAs("unSupportedUpgrade")]
        public VirtualInfrastructure.IntArray UnSupportedUpgrade {
            get {
                return mUnSupportedUpgrade;
            }
            set {
                mUnSupportedUpgrade = value;
            }
        }
        /// <summary>
        /// Reported as incompatible HW.
        /// </summary>
        [FilteredAs("incompatibleHardware")]
        [Optional]
        public VirtualInfrastructure.IntArray IncompatibleHardware {
            get {
                return mIncompatibleHardware;
            }
            set {
                mIncompatibleHardware = value;
            }
        }
        /// <summary>
        /// Reported as conflicting new-Module. If set, indicates
        /// that the baseline cannot be remediated
        /// on the entity.
        /// </summary>
        [FilteredAs("conflictingNewModule")]
        [Optional]
        public VirtualInfrastructure.IntArray ConflictingNewModule {
            get {
                return mConflictingNewModule;
            }
            set {
                mConflictingNewModule = value;
            }
        }
        /// <summary>
        /// Reported as installed recalled.
        /// </summary>
        [FilteredAs("installedRecalled")]
        [Optional]
        public VirtualInfrastructure.IntArray InstalledRecalled {
            get {
                return mInstalledRecalled;
            }
            set {
                mInstalledRecalled = value;
            }
        }
        /// <summary>
        /// Reported as not applicable recalled. Only used on
        /// E3.5 compliance calls.
        /// </summary>
        [FilteredAs("notApplicableRecalled")]
        [Optional]
        public VirtualInfrastructure.IntArray NotApplicableRecalled {
            get {
                return mNotApplicableRecalled;
            }
            set {
                mNotApplicableRecalled = value;
            }
        }
        /// <summary>
        /// Reported as prerequisite recalled. Only used on
        /// E3.5 compliance calls.
        /// </summary>
        [FilteredAs("prerequisiteRecalled")]
        [Optional]
        public VirtualInfrastructure.IntArray PrerequisiteRecalled {
            get {
                return mPrerequisiteRecalled;
            }
            set {
                mPrerequisiteRecalled = value;
            }
        }
        /// <summary>
        /// Reported as missing recalled. Only used on
        /// E3.5 compliance calls.
        /// </summary>
        [FilteredAs("missingRecalled")]
        [Optional]
        public VirtualInfrastructure.IntArray MissingRecalled {
            get {
                return mMissingRecalled;
            }
            set {
                mMissingRecalled = value;
            }
        }
        /// <summary>
        /// Reported as updates recalled.
        /// </summary>
        [FilteredAs("newModuleRecalled")]
        [Optional]
        public VirtualInfrastructure.IntArray NewModuleRecalled {
            get {
                return mNewModuleRecalled;
            }
            set {
                mNewModuleRecalled = value;
            }
        }
        /// <summary>
        /// Reported as prerequisite recalled but installed.
        /// </summary>
        [Optional]
        [FilteredAs("prerequisiteRecalledInstalled")]
        public VirtualInfrastructure.IntArray PrerequisiteRecalledInstalled {
            get {
                return mPrerequisiteRecalledInstalled;
            }
            set {
                mPrerequisiteRecalledInstalled = value;
            }
        }
        /// <summary>
        /// Reported as incompatible software config.
        /// @since 4.1
        /// </summary>
        [Optional]
        [FilteredAs("incompatibleSoftwareConfig")]
        public VirtualInfrastructure.IntArray IncompatibleSoftwareConfig {
            get {
                return mIncompatibleSoftwareConfig;
            }
            set {
                mIncompatibleSoftwareConfig = value;
            }
        }
    
        public UpdateCompliantStatus() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class UpdateCompliantStatusArray : ArrayObject {
        public UpdateCompliantStatusArray() { }
        public UpdateCompliantStatusArray(int capacity) : base(capacity) { }
        public UpdateCompliantStatusArray(ComplianceStatusManager.UpdateCompliantStatus[] c) : base(c) { }
        public static implicit operator UpdateCompliantStatusArray(ComplianceStatusManager.UpdateCompliantStatus[] rhs) { return new UpdateCompliantStatusArray(rhs); }
        public new ComplianceStatusManager.UpdateCompliantStatus this[int index] {
            get { return (ComplianceStatusManager.UpdateCompliantStatus) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.UpdateCompliantStatus item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.UpdateCompliantStatus val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.UpdateCompliantStatus item) { base.Remove(item); }
    }
    /// <summary>
    /// Status of different updates for a baseline.
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class BaselineUpdateStatus : Vmomi.DynamicData {
        public static ComplianceStatusManager.BaselineUpdateStatus NewInstance() {
            return (ComplianceStatusManager.BaselineUpdateStatus) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.BaselineUpdateStatus));
        }
    
        /// <summary>
        /// A baseline id of -1 marks an element whose id was never assigned. Real ids arrive from
        /// the server, so a -1 left after deserialization means the field was not set.
        /// </summary>
        protected int mBaselineId = -1;
        protected ComplianceStatusManager.UpdateCompliantStatusArray mUpdateStatus;
    
        [FilteredAs("baselineId")]
        public int BaselineId {
            get {
                return mBaselineId;
            }
            set {
                mBaselineId = value;
            }
        }
        [FilteredAs("updateStatus")]
        [Optional]
        public ComplianceStatusManager.UpdateCompliantStatusArray UpdateStatus {
            get {
                return mUpdateStatus;
            }
            set {
                mUpdateStatus = value;
            }
        }
    
        public BaselineUpdateStatus() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class BaselineUpdateStatusArray : ArrayObject {
        public BaselineUpdateStatusArray() { }
        public BaselineUpdateStatusArray(int capacity) : base(capacity) { }
        public BaselineUpdateStatusArray(ComplianceStatusManager.BaselineUpdateStatus[] c) : base(c) { }
        public static implicit operator BaselineUpdateStatusArray(ComplianceStatusManager.BaselineUpdateStatus[] rhs) { return new BaselineUpdateStatusArray(rhs); }
        public new ComplianceStatusManager.BaselineUpdateStatus this[int index] {
            get { return (ComplianceStatusManager.BaselineUpdateStatus) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.BaselineUpdateStatus item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.BaselineUpdateStatus val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.BaselineUpdateStatus item) { base.Remove(item); }
    }
    /// <summary>
    /// Output of a query for an entity: count of differnt types of update-status
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class UpdateStatusSummary : Vmomi.DynamicData {
        public static ComplianceStatusManager.UpdateStatusSummary NewInstance() {
            return (ComplianceStatusManager.UpdateStatusSummary) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.UpdateStatusSummary));
        }
    
        /// <summary>
        /// This field alone among the strings has no "" initializer, so an unset Status reads as
        /// null here, while EntityBaselinesCompliance.Status reads as an empty string. Code that
        /// handles both types has to accept either form of "unset".
        /// </summary>
        protected string mStatus;
        /// <summary>
        /// The counts are nullable because each one is optional on the wire. Null means the server
        /// left the count out, which is a different answer from zero. Do not fold a missing value
        /// into 0 when adding patch, upgrade and extension counts.
        /// </summary>
        protected System.Nullable<int> mPatchCount = default(System.Nullable<int>);
        protected System.Nullable<int> mUpgradeCount = default(System.Nullable<int>);
        protected System.Nullable<int> mStagedPatchCount = default(System.Nullable<int>);
        protected System.Nullable<int> mStagedUpgradeCount = default(System.Nullable<int>);
        protected System.Nullable<int> mExtensionCount = default(System.Nullable<int>);
        protected System.Nullable<int> mStagedExtensionCount = default(System.Nullable<int>);
    
        /// <summary>
        /// Status of the updates in terms of overall
        /// compliance, for example: in compliance.
        /// </summary>
        [Optional]
        [FilteredAs("status")]
        public string Status {
            get {
                return mStatus;
            }
            set {
                mStatus = value;
            }
        }
        /// <summary>
        /// Total no of missing or applicable installed patch updates
        /// </summary>
        [Optional]
        [FilteredAs("patchCount")]
        public System.Nullable<int> PatchCount {
            get {
                return mPatchCount;
            }
            set {
                mPatchCount = value;
            }
        }
        /// <summary>
        /// Total no of missing or applicable installed upgrade updates
        /// </summary>
        [Optional]
        [FilteredAs("upgradeCount")]
        public System.Nullable<int> UpgradeCount {
            get {
                return mUpgradeCount;
            }
            set {
                mUpgradeCount = value;
            }
        }
        /// <summary>
        /// Total number of staged patch updates
        /// @since 4.0
        /// @since 4.1 marked for removal
        /// </summary>
        [Optional]
        [FilteredAs("stagedPatchCount")]
        public System.Nullable<int> StagedPatchCount {
            get {
                return mStagedPatchCount;
            }
            set {
                mStagedPatchCount = value;
            }
        }
        /// <summary>
        /// Total number of staged upgrade updates
        /// @since 4.0
        /// @since 4.1 marked for removal
        /// </summary>
        [Optional]
        [FilteredAs("stagedUpgradeCount")]
        public System.Nullable<int> StagedUpgradeCount {
            get {
                return mStagedUpgradeCount;
            }
            set {
                mStagedUpgradeCount = value;
            }
        }
        /// <summary>
        /// Total no of missing or applicable installed extension updates
        /// @since 4.0
        /// </summary>
        [FilteredAs("extensionCount")]
        [Optional]
        public System.Nullable<int> ExtensionCount {
            get {
                return mExtensionCount;
            }
            set {
                mExtensionCount = value;
            }
        }
        /// <summary>
        /// Total number of staged extension updates
        /// @since 4.0
        /// @since 4.1 marked for removal
        /// </summary>
        [Optional]
        [FilteredAs("stagedExtensionCount")]
        public System.Nullable<int> StagedExtensionCount {
            get {
                return mStagedExtensionCount;
            }
            set {
                mStagedExtensionCount = value;
            }
        }
    
        public UpdateStatusSummary() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class UpdateStatusSummaryArray : ArrayObject {
        public UpdateStatusSummaryArray() { }
        public UpdateStatusSummaryArray(int capacity) : base(capacity) { }
        public UpdateStatusSummaryArray(ComplianceStatusManager.UpdateStatusSummary[] c) : base(c) { }
        public static implicit operator UpdateStatusSummaryArray(ComplianceStatusManager.UpdateStatusSummary[] rhs) { return new UpdateStatusSummaryArray(rhs); }
        public new ComplianceStatusManager.UpdateStatusSummary this[int index] {
            get { return (ComplianceStatusManager.UpdateStatusSummary) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.UpdateStatusSummary item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.UpdateStatusSummary val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.UpdateStatusSummary item) { base.Remove(item); }
    }
    /// <summary>
    /// Output of a query for an entity.
    /// </summary>
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EntityComplianceStatus : Vmomi.DynamicData {
        public static ComplianceStatusManager.EntityComplianceStatus NewInstance() {
            return (ComplianceStatusManager.EntityComplianceStatus) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.EntityComplianceStatus));
        }
    
        protected Vmomi.ManagedEntity mEntity;
        protected VirtualInfrastructure.IntArray mBaseline;
        protected ComplianceStatusManager.UpdateStatusSummaryArray mUpdateStatus;
        protected System.Nullable<System.DateTime> mLastScanTime = default(System.Nullable<System.DateTime>);
        protected System.Nullable<bool> mToolsUpgradeOnPowerCycle = default(System.Nullable<bool>);
    
        [FilteredAs("entity")]
        public Vmomi.ManagedEntity Entity {
            get {
                return mEntity;
            }
            set {
                mEntity = value;
            }
        }
        /// <summary>
        /// The specified baseline-Ids that this compliance status applies to.
        /// </summary>
        [Optional]
        [FilteredAs("baseline")]
        public VirtualInfrastructure.IntArray Baseline {
            get {
                return mBaseline;
            }
            set {
                mBaseline = value;
            }
        }
        /// <summary>
        /// lastScanTime
        /// @since 4.1
        /// </summary>
        [Optional]
        [FilteredAs("lastScanTime")]
        public System.Nullable<System.DateTime> LastScanTime {
            get {
                return mLastScanTime;
            }
            set {
                mLastScanTime = value;
            }
        }
        /// <summary>
        /// status details
        /// </summary>
        [FilteredAs("updateStatus")]
        [Optional]
        public ComplianceStatusManager.UpdateStatusSummaryArray UpdateStatus {
            get {
                return mUpdateStatus;
            }
            set {
                mUpdateStatus = value;
            }
        }
        /// <summary>
        /// Schedule VM tools upgrade only during VM power cycle
        /// @since 4.1
        /// </summary>
        [Optional]
        [FilteredAs("toolsUpgradeOnPowerCycle")]
        public System.Nullable<bool> ToolsUpgradeOnPowerCycle {
            get {
                return mToolsUpgradeOnPowerCycle;
            }
            set {
                mToolsUpgradeOnPowerCycle = value;
            }
        }
    
        public EntityComplianceStatus() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class EntityComplianceStatusArray : ArrayObject {
        public EntityComplianceStatusArray() { }
        public EntityComplianceStatusArray(int capacity) : base(capacity) { }
        public EntityComplianceStatusArray(ComplianceStatusManager.EntityComplianceStatus[] c) : base(c) { }
        public static implicit operator EntityComplianceStatusArray(ComplianceStatusManager.EntityComplianceStatus[] rhs) { return new EntityComplianceStatusArray(rhs); }
        public new ComplianceStatusManager.EntityComplianceStatus this[int index] {
            get { return (ComplianceStatusManager.EntityComplianceStatus) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.EntityComplianceStatus item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.EntityComplianceStatus val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.EntityComplianceStatus item) { base.Remove(item); }
    }
    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EntityStatusSummary : Vmomi.DynamicData {
        public static ComplianceStatusManager.EntityStatusSummary NewInstance() {
            return (ComplianceStatusManager.EntityStatusSummary) VirtualInfrastructure.DataObject.New(typeof(ComplianceStatusManager.EntityStatusSummary));
        }
    
        protected ComplianceStatusManager.EntityComplianceStatusArray mEntityStatus;
        protected ComplianceStatusManager.UpdateStatusSummaryArray mSummary;
    
        /// <summary>
        /// Status by baseline for different entities.
        /// </summary>
        [FilteredAs("entityStatus")]
        [Optional]
        public ComplianceStatusManager.EntityComplianceStatusArray EntityStatus {
            get {
                return mEntityStatus;
            }
            set {
                mEntityStatus = value;
            }
        }
        /// <summary>
        /// The summary of list of updates and their compliance
        /// status
        /// </summary>
        [Optional]
        [FilteredAs("summary")]
        public ComplianceStatusManager.UpdateStatusSummaryArray Summary {
            get {
                return mSummary;
            }
            set {
                mSummary = value;
            }
        }
    
        public EntityStatusSummary() {
        }
    }
    [System.Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public class EntityStatusSummaryArray : ArrayObject {
        public EntityStatusSummaryArray() { }
        public EntityStatusSummaryArray(int capacity) : base(capacity) { }
        public EntityStatusSummaryArray(ComplianceStatusManager.EntityStatusSummary[] c) : base(c) { }
        public static implicit operator EntityStatusSummaryArray(ComplianceStatusManager.EntityStatusSummary[] rhs) { return new EntityStatusSummaryArray(rhs); }
        public new ComplianceStatusManager.EntityStatusSummary this[int index] {
            get { return (ComplianceStatusManager.EntityStatusSummary) GetElement(index); }
        }
        public void Append(ComplianceStatusManager.EntityStatusSummary item) { base.Append(item); }
        public void Insert(int index, ComplianceStatusManager.EntityStatusSummary val) { base.Insert(index, val); }
        public void Remove(ComplianceStatusManager.EntityStatusSummary item) { base.Remove(item); }
    }
    /// <summary>
    /// Status of an update on an entity.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1712:DoNotPrefixEnumValuesWithTypeName")]
    public enum UpdateStatus {
        /// <summary>
        /// The order of these members fixes their integer values, starting at zero with Missing.
        /// Inserting or reordering a member shifts every later value, so any code that stores or
        /// compares the numbers would then read the wrong status. Add new members only at the end.
        /// </summary>
        Missing,
        Installed,
        NotApplicable,
        Unknown,
        Staged,
        Conflict,
        ObsoletedByHost,
        MissingPackage,
        NotInstallable,
        NewModule,
        UnsupportedUpgrade,
        IncompatibleHardware,
        ConflictingNewModule,
        InstalledRecalled,
        NotApplicableRecalled,
        PrerequisiteRecalled,
        MissingRecalled,
        NewModuleRecalled,
        PrerequisiteRecalledInstalled,
        /// <summary>
        /// The trailing comma after the last member is legal C# and lets a new status be appended
        /// with a one-line change.
        /// </summary>
        IncompatibleSoftwareConfig,
    }
}
}
