/*
 * Supplies the accessors and factories through which a generic reflector reads, writes and builds
 * compliance-status and remediation-option objects, handling every value as a plain object. Most
 * DefineNN methods build one ReflectorFieldInfo per external field name, each paired with a static
 * getter and setter. They pass the finished list to AddFields, then register a parameterless
 * element factory and a capacity-taking array factory. The registered types nest:
 * EntityStatusSummary holds an EntityComplianceStatusArray and an UpdateStatusSummaryArray, and
 * EntityComplianceStatus holds an UpdateStatusSummaryArray of its own. The Define methods share no
 * state; the only ordering lies inside each one, where fields are added in a fixed sequence before
 * AddFields runs.
 */
using System;
using System.Collections.Generic;

namespace VmomiSupport.Reflection {
    public partial class ReflectorMapIntegrityObjects : VirtualInfrastructure.IReflectorDefinition {
        /// <summary>
        /// Casts src to UpdateStatusSummary and boxes the int? count. An unset count comes back as
        /// null rather than a boxed empty Nullable, and a count of 3 comes back as a boxed int 3. A
        /// src of any other type throws InvalidCastException.
        /// </summary>
        private static object Get33__StagedExtensionCount(object src) {
            return ((Integrity.ComplianceStatusManager.UpdateStatusSummary) src).StagedExtensionCount;
        }
        /// <summary>
        /// Unboxes into int?. Null clears the count and a boxed int such as 3 sets it. A boxed
        /// long, or any numeric type other than int, throws InvalidCastException, because unboxing
        /// needs the exact underlying type.
        /// </summary>
        private static void Set33__StagedExtensionCount(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.UpdateStatusSummary) dst).StagedExtensionCount = (System.Nullable<int>) fieldValue;
        }
        /// <summary>
        /// Parameterless factory, shaped like Create34 which Define34 hands to AddConstructor. It
        /// returns the new UpdateStatusSummary typed as object, so it fits the same delegate shape.
        /// </summary>
        private static object Create33() {
            return new Integrity.ComplianceStatusManager.UpdateStatusSummary();
        }
        /// <summary>
        /// Passes capacity straight to UpdateStatusSummaryArray with no range check. This is the
        /// array type that Set34__UpdateStatus and Set35__Summary cast to, so both properties
        /// accept arrays made here.
        /// </summary>
        private static object CreateArrayOf33(int capacity) {
            return new Integrity.ComplianceStatusManager.UpdateStatusSummaryArray(capacity);
        }
        /// <summary>
        /// Registers EntityComplianceStatus: five field descriptors, then its element and array
        /// factories. The list capacity of 5 matches the five Add calls below. A sixth field would
        /// still work because List grows, but keeping the figure in step avoids a resize.
        /// </summary>
        private static void Define34(VirtualInfrastructure.IReflector r) {
            // fieldInfoBuilder is a reused scratch slot. Each assignment creates a fresh
            // ReflectorFieldInfo, so the list holds five distinct objects, not one repeated
            // reference.
            VirtualInfrastructure.ReflectorFieldInfo fieldInfoBuilder = null;
            List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
            // type is the key that AddFields receives. The getters and setters below all cast to
            // this same class, so the key and the casts must name one type.
            Type type = typeof(Integrity.ComplianceStatusManager.EntityComplianceStatus);
            fieldInfoList = new List<VirtualInfrastructure.ReflectorFieldInfo>(5);
            // The quoted string is the field's external camelCase name, kept apart from the
            // PascalCase property the delegates touch. Renaming the property leaves the string as
            // is, and a typo in the string is not caught by the compiler.
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("entity", Get34__Entity, Set34__Entity);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("baseline", Get34__Baseline, Set34__Baseline);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("lastScanTime", Get34__LastScanTime, Set34__LastScanTime);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("updateStatus", Get34__UpdateStatus, Set34__UpdateStatus);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("toolsUpgradeOnPowerCycle", Get34__ToolsUpgradeOnPowerCycle, Set34__ToolsUpgradeOnPowerCycle);
            fieldInfoList.Add(fieldInfoBuilder);
            // AddFields is called once with the complete list, so the reflector receives all five
            // descriptors in the order they were added.
            r.AddFields(type, fieldInfoList);
            // The element factory is keyed by the class and the array factory by
            // EntityComplianceStatusArray. That array type is the one Set35__EntityStatus casts
            // to.
            r.AddConstructor(typeof(Integrity.ComplianceStatusManager.EntityComplianceStatus), Create34);
            r.AddArrayConstructor(typeof(Integrity.ComplianceStatusManager.EntityComplianceStatusArray), CreateArrayOf34);
        }
        /// <summary>
        /// Returns the ManagedEntity reference as is. A null src passes the cast and then throws
        /// NullReferenceException on the property read.
        /// </summary>
        private static object Get34__Entity(object src) {
            return ((Integrity.ComplianceStatusManager.EntityComplianceStatus) src).Entity;
        }
        /// <summary>
        /// Reference cast: null stores null. An object that is not a ManagedEntity, or derived from
        /// it, throws InvalidCastException before anything is assigned.
        /// </summary>
        private static void Set34__Entity(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityComplianceStatus) dst).Entity = (Vmomi.ManagedEntity) fieldValue;
        }
        /// <summary>
        /// Returns the IntArray reference unchanged, or null if no baseline list is set. Callers
        /// share the same array object with the entity status.
        /// </summary>
        private static object Get34__Baseline(object src) {
            return ((Integrity.ComplianceStatusManager.EntityComplianceStatus) src).Baseline;
        }
        /// <summary>
        /// Null clears the baseline list; any value that is not an IntArray fails the cast before
        /// assignment.
        /// </summary>
        private static void Set34__Baseline(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityComplianceStatus) dst).Baseline = (VirtualInfrastructure.IntArray) fieldValue;
        }
        /// <summary>
        /// DateTime? boxed: with no value the result is null, otherwise a boxed DateTime, so
        /// callers test for null rather than HasValue.
        /// </summary>
        private static object Get34__LastScanTime(object src) {
            return ((Integrity.ComplianceStatusManager.EntityComplianceStatus) src).LastScanTime;
        }
        /// <summary>
        /// Accepts only null or a boxed DateTime. A timestamp held as a string is not parsed here
        /// and throws InvalidCastException.
        /// </summary>
        private static void Set34__LastScanTime(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityComplianceStatus) dst).LastScanTime = (System.Nullable<System.DateTime>) fieldValue;
        }
        /// <summary>
        /// Returns the nested UpdateStatusSummaryArray itself, the same type Create33 fills
        /// elements for.
        /// </summary>
        private static object Get34__UpdateStatus(object src) {
            return ((Integrity.ComplianceStatusManager.EntityComplianceStatus) src).UpdateStatus;
        }
        /// <summary>
        /// The cast target matches CreateArrayOf33, so an array from that factory can be stored
        /// here directly.
        /// </summary>
        private static void Set34__UpdateStatus(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityComplianceStatus) dst).UpdateStatus = (Integrity.ComplianceStatusManager.UpdateStatusSummaryArray) fieldValue;
        }
        /// <summary>
        /// Null here means the flag was never set, which callers must keep apart from a boxed
        /// false.
        /// </summary>
        private static object Get34__ToolsUpgradeOnPowerCycle(object src) {
            return ((Integrity.ComplianceStatusManager.EntityComplianceStatus) src).ToolsUpgradeOnPowerCycle;
        }
        /// <summary>
        /// Unboxes to bool?, so null, boxed true and boxed false are all accepted; a boxed int 1 is
        /// not and throws InvalidCastException.
        /// </summary>
        private static void Set34__ToolsUpgradeOnPowerCycle(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityComplianceStatus) dst).ToolsUpgradeOnPowerCycle = (System.Nullable<bool>) fieldValue;
        }
        /// <summary>
        /// Element factory given to AddConstructor by Define34; it returns the object typed as
        /// object to fit the delegate.
        /// </summary>
        private static object Create34() {
            return new Integrity.ComplianceStatusManager.EntityComplianceStatus();
        }
        /// <summary>
        /// Capacity is forwarded without checks to the EntityComplianceStatusArray constructor.
        /// </summary>
        private static object CreateArrayOf34(int capacity) {
            return new Integrity.ComplianceStatusManager.EntityComplianceStatusArray(capacity);
        }
        /// <summary>
        /// Registers EntityStatusSummary with two fields, each holding an array of a type
        /// registered elsewhere in this class. entityStatus takes arrays from CreateArrayOf34, and
        /// summary takes arrays from CreateArrayOf33. The capacity of 2 matches the two Add calls.
        /// </summary>
        private static void Define35(VirtualInfrastructure.IReflector r) {
            VirtualInfrastructure.ReflectorFieldInfo fieldInfoBuilder = null;
            List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
            Type type = typeof(Integrity.ComplianceStatusManager.EntityStatusSummary);
            fieldInfoList = new List<VirtualInfrastructure.ReflectorFieldInfo>(2);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("entityStatus", Get35__EntityStatus, Set35__EntityStatus);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("summary", Get35__Summary, Set35__Summary);
            fieldInfoList.Add(fieldInfoBuilder);
            r.AddFields(type, fieldInfoList);
            r.AddConstructor(typeof(Integrity.ComplianceStatusManager.EntityStatusSummary), Create35);
            r.AddArrayConstructor(typeof(Integrity.ComplianceStatusManager.EntityStatusSummaryArray), CreateArrayOf35);
        }
        /// <summary>
        /// Returns the whole EntityComplianceStatusArray reference; nothing is copied per element
        /// here.
        /// </summary>
        private static object Get35__EntityStatus(object src) {
            return ((Integrity.ComplianceStatusManager.EntityStatusSummary) src).EntityStatus;
        }
        /// <summary>
        /// Only an EntityComplianceStatusArray or null passes. A single EntityComplianceStatus
        /// object throws InvalidCastException.
        /// </summary>
        private static void Set35__EntityStatus(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityStatusSummary) dst).EntityStatus = (Integrity.ComplianceStatusManager.EntityComplianceStatusArray) fieldValue;
        }
        /// <summary>
        /// summary shares its array type with EntityComplianceStatus.UpdateStatus, so the same
        /// array object could be read through either.
        /// </summary>
        private static object Get35__Summary(object src) {
            return ((Integrity.ComplianceStatusManager.EntityStatusSummary) src).Summary;
        }
        /// <summary>
        /// Null clears the summary; any type other than UpdateStatusSummaryArray fails the cast
        /// before assignment.
        /// </summary>
        private static void Set35__Summary(object dst, object fieldValue) {
            ((Integrity.ComplianceStatusManager.EntityStatusSummary) dst).Summary = (Integrity.ComplianceStatusManager.UpdateStatusSummaryArray) fieldValue;
        }
        /// <summary>
        /// Element factory that Define35 passes to AddConstructor.
        /// </summary>
        private static object Create35() {
            return new Integrity.ComplianceStatusManager.EntityStatusSummary();
        }
        /// <summary>
        /// Forwards capacity unchanged to EntityStatusSummaryArray.
        /// </summary>
        private static object CreateArrayOf35(int capacity) {
            return new Integrity.ComplianceStatusManager.EntityStatusSummaryArray(capacity);
        }
        /// <summary>
        /// Registers GuestRemediationRollbackOption. Its five fields mix non-nullable bools, a
        /// nullable int and two strings, and the setters treat null differently by type. The
        /// capacity of 5 matches the five Add calls.
        /// </summary>
        private static void Define36(VirtualInfrastructure.IReflector r) {
            VirtualInfrastructure.ReflectorFieldInfo fieldInfoBuilder = null;
            List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
            Type type = typeof(Integrity.GuestRemediationRollbackOption);
            fieldInfoList = new List<VirtualInfrastructure.ReflectorFieldInfo>(5);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("createSnapshot", Get36__CreateSnapshot, Set36__CreateSnapshot);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("takeMemoryDump", Get36__TakeMemoryDump, Set36__TakeMemoryDump);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("hoursToKeepSnapshot", Get36__HoursToKeepSnapshot, Set36__HoursToKeepSnapshot);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("snapshotName", Get36__SnapshotName, Set36__SnapshotName);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("snapshotDesc", Get36__SnapshotDesc, Set36__SnapshotDesc);
            fieldInfoList.Add(fieldInfoBuilder);
            r.AddFields(type, fieldInfoList);
            r.AddConstructor(typeof(Integrity.GuestRemediationRollbackOption), Create36);
            r.AddArrayConstructor(typeof(Integrity.GuestRemediationRollbackOptionArray), CreateArrayOf36);
        }
        /// <summary>
        /// The bool is always boxed as true or false here, never null, because the property is not
        /// nullable.
        /// </summary>
        private static object Get36__CreateSnapshot(object src) {
            return ((Integrity.GuestRemediationRollbackOption) src).CreateSnapshot;
        }
        /// <summary>
        /// Unboxes to a plain bool. Unlike the bool? setters, a null fieldValue throws
        /// NullReferenceException instead of clearing the flag, so callers must pass a boxed true
        /// or false.
        /// </summary>
        private static void Set36__CreateSnapshot(object dst, object fieldValue) {
            ((Integrity.GuestRemediationRollbackOption) dst).CreateSnapshot = (bool) fieldValue;
        }
        private static object Get36__TakeMemoryDump(object src) {
            return ((Integrity.GuestRemediationRollbackOption) src).TakeMemoryDump;
        }
        /// <summary>
        /// Same rule as CreateSnapshot: null throws NullReferenceException, and a boxed bool is
        /// required.
        /// </summary>
        private static void Set36__TakeMemoryDump(object dst, object fieldValue) {
            ((Integrity.GuestRemediationRollbackOption) dst).TakeMemoryDump = (bool) fieldValue;
        }
        /// <summary>
        /// An unset int? comes back as null; a value such as 24 comes back as a boxed int 24.
        /// </summary>
        private static object Get36__HoursToKeepSnapshot(object src) {
            return ((Integrity.GuestRemediationRollbackOption) src).HoursToKeepSnapshot;
        }
        /// <summary>
        /// Null clears the value. A boxed int such as 24 is stored as is, and negative numbers are
        /// not rejected here.
        /// </summary>
        private static void Set36__HoursToKeepSnapshot(object dst, object fieldValue) {
            ((Integrity.GuestRemediationRollbackOption) dst).HoursToKeepSnapshot = (System.Nullable<int>) fieldValue;
        }
        private static object Get36__SnapshotName(object src) {
            return ((Integrity.GuestRemediationRollbackOption) src).SnapshotName;
        }
        /// <summary>
        /// Strings pass through unchanged: null and empty both store as given, with no trimming or
        /// length check.
        /// </summary>
        private static void Set36__SnapshotName(object dst, object fieldValue) {
            ((Integrity.GuestRemediationRollbackOption) dst).SnapshotName = (string) fieldValue;
        }
        private static object Get36__SnapshotDesc(object src) {
            return ((Integrity.GuestRemediationRollbackOption) src).SnapshotDesc;
        }
        /// <summary>
        /// Same pass-through as SnapshotName; any string, null included, is assigned directly.
        /// </summary>
        private static void Set36__SnapshotDesc(object dst, object fieldValue) {
            ((Integrity.GuestRemediationRollbackOption) dst).SnapshotDesc = (string) fieldValue;
        }
        private static object Create36() {
            return new Integrity.GuestRemediationRollbackOption();
        }
        private static object CreateArrayOf36(int capacity) {
            return new Integrity.GuestRemediationRollbackOptionArray(capacity);
        }
        /// <summary>
        /// Registers GuestRemediationScheduleOption with ten fields. The offline, online and
        /// suspended fields each pair a string action with a DateTime? time. The rest are an
        /// include-suspended flag, task name and description, and a tools-upgrade flag. The
        /// capacity of 10 matches the ten Add calls.
        /// </summary>
        private static void Define37(VirtualInfrastructure.IReflector r) {
            VirtualInfrastructure.ReflectorFieldInfo fieldInfoBuilder = null;
            List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
            Type type = typeof(Integrity.GuestRemediationScheduleOption);
            fieldInfoList = new List<VirtualInfrastructure.ReflectorFieldInfo>(10);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpOffline", Get37__PowerOpOffline, Set37__PowerOpOffline);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpOfflineTime", Get37__PowerOpOfflineTime, Set37__PowerOpOfflineTime);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpOnline", Get37__PowerOpOnline, Set37__PowerOpOnline);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpOnlineTime", Get37__PowerOpOnlineTime, Set37__PowerOpOnlineTime);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("includeSuspendedVM", Get37__IncludeSuspendedVM, Set37__IncludeSuspendedVM);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpSuspended", Get37__PowerOpSuspended, Set37__PowerOpSuspended);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("powerOpSuspendedTime", Get37__PowerOpSuspendedTime, Set37__PowerOpSuspendedTime);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("scheduledTaskName", Get37__ScheduledTaskName, Set37__ScheduledTaskName);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("scheduledTaskDescription", Get37__ScheduledTaskDescription, Set37__ScheduledTaskDescription);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("upgradeToolsOnNextReboot", Get37__UpgradeToolsOnNextReboot, Set37__UpgradeToolsOnNextReboot);
            fieldInfoList.Add(fieldInfoBuilder);
            r.AddFields(type, fieldInfoList);
            r.AddConstructor(typeof(Integrity.GuestRemediationScheduleOption), Create37);
            r.AddArrayConstructor(typeof(Integrity.GuestRemediationScheduleOptionArray), CreateArrayOf37);
        }
        private static object Get37__PowerOpOffline(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpOffline;
        }
        /// <summary>
        /// The power-op action fields are typed string, so the setter accepts any text; nothing
        /// here checks it against a fixed set of values.
        /// </summary>
        private static void Set37__PowerOpOffline(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpOffline = (string) fieldValue;
        }
        private static object Get37__PowerOpOfflineTime(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpOfflineTime;
        }
        /// <summary>
        /// Null or a boxed DateTime only. Each time field is set on its own, so an action may hold
        /// a value while its time stays null.
        /// </summary>
        private static void Set37__PowerOpOfflineTime(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpOfflineTime = (System.Nullable<System.DateTime>) fieldValue;
        }
        private static object Get37__PowerOpOnline(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpOnline;
        }
        private static void Set37__PowerOpOnline(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpOnline = (string) fieldValue;
        }
        private static object Get37__PowerOpOnlineTime(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpOnlineTime;
        }
        private static void Set37__PowerOpOnlineTime(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpOnlineTime = (System.Nullable<System.DateTime>) fieldValue;
        }
        private static object Get37__IncludeSuspendedVM(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).IncludeSuspendedVM;
        }
        /// <summary>
        /// A plain bool, unlike most flags here, so a null fieldValue throws NullReferenceException
        /// rather than clearing the option.
        /// </summary>
        private static void Set37__IncludeSuspendedVM(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).IncludeSuspendedVM = (bool) fieldValue;
        }
        private static object Get37__PowerOpSuspended(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpSuspended;
        }
        /// <summary>
        /// Suspended-state action, same string pass-through as the offline and online actions.
        /// </summary>
        private static void Set37__PowerOpSuspended(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpSuspended = (string) fieldValue;
        }
        private static object Get37__PowerOpSuspendedTime(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).PowerOpSuspendedTime;
        }
        private static void Set37__PowerOpSuspendedTime(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).PowerOpSuspendedTime = (System.Nullable<System.DateTime>) fieldValue;
        }
        private static object Get37__ScheduledTaskName(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).ScheduledTaskName;
        }
        /// <summary>
        /// The task name and description pair is repeated on HostRemediationScheduleOption, with
        /// separate accessors that cast to that class.
        /// </summary>
        private static void Set37__ScheduledTaskName(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).ScheduledTaskName = (string) fieldValue;
        }
        private static object Get37__ScheduledTaskDescription(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).ScheduledTaskDescription;
        }
        private static void Set37__ScheduledTaskDescription(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).ScheduledTaskDescription = (string) fieldValue;
        }
        private static object Get37__UpgradeToolsOnNextReboot(object src) {
            return ((Integrity.GuestRemediationScheduleOption) src).UpgradeToolsOnNextReboot;
        }
        /// <summary>
        /// bool? setter: null leaves the upgrade choice unset, which is distinct from a boxed
        /// false.
        /// </summary>
        private static void Set37__UpgradeToolsOnNextReboot(object dst, object fieldValue) {
            ((Integrity.GuestRemediationScheduleOption) dst).UpgradeToolsOnNextReboot = (System.Nullable<bool>) fieldValue;
        }
        /// <summary>
        /// Element factory that Define37 passes to AddConstructor.
        /// </summary>
        private static object Create37() {
            return new Integrity.GuestRemediationScheduleOption();
        }
        /// <summary>
        /// Forwards capacity unchanged to GuestRemediationScheduleOptionArray.
        /// </summary>
        private static object CreateArrayOf37(int capacity) {
            return new Integrity.GuestRemediationScheduleOptionArray(capacity);
        }
        /// <summary>
        /// Registers only an array factory for ActionTimeArray, nested in
        /// GuestRemediationScheduleOption. No field list and no element constructor are added for
        /// this type.
        /// </summary>
        private static void Define38(VirtualInfrastructure.IReflector r) {
            r.AddArrayConstructor(typeof(Integrity.GuestRemediationScheduleOption.ActionTimeArray), CreateArrayOf38);
        }
        /// <summary>
        /// Capacity is forwarded without checks to the nested ActionTimeArray constructor.
        /// </summary>
        private static object CreateArrayOf38(int capacity) {
            return new Integrity.GuestRemediationScheduleOption.ActionTimeArray(capacity);
        }
        /// <summary>
        /// Registers HostRemediationScheduleOption with sixteen fields, mostly nullable ints and
        /// bools plus a few strings and one DateTime?. The capacity of 16 matches the sixteen Add
        /// calls below, so adding a field means adding both an Add call and a getter and setter
        /// pair.
        /// </summary>
        private static void Define39(VirtualInfrastructure.IReflector r) {
            VirtualInfrastructure.ReflectorFieldInfo fieldInfoBuilder = null;
            List<VirtualInfrastructure.ReflectorFieldInfo> fieldInfoList = null;
            Type type = typeof(Integrity.HostRemediationScheduleOption);
            fieldInfoList = new List<VirtualInfrastructure.ReflectorFieldInfo>(16);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("updateHostTime", Get39__UpdateHostTime, Set39__UpdateHostTime);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("evacuationTimeout", Get39__EvacuationTimeout, Set39__EvacuationTimeout);
            fieldInfoList.Add(fieldInfoBuilder);
            // The external name failureAction carries no trailing underscore, though the property
            // it binds to is FailureAction_; the two names are linked only through this line.
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("failureAction", Get39__FailureAction_, Set39__FailureAction_);
            fieldInfoList.Add(fieldInfoBuilder);
            // Same naming split as failureAction: preRemediationPowerAction maps to
            // PreRemediationPowerAction_.
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("preRemediationPowerAction", Get39__PreRemediationPowerAction_, Set39__PreRemediationPowerAction_);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("retryDelay", Get39__RetryDelay, Set39__RetryDelay);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("numberOfRetries", Get39__NumberOfRetries, Set39__NumberOfRetries);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("scheduledTaskName", Get39__ScheduledTaskName, Set39__ScheduledTaskName);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("scheduledTaskDescription", Get39__ScheduledTaskDescription, Set39__ScheduledTaskDescription);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("disconnectRemovableDevices", Get39__DisconnectRemovableDevices, Set39__DisconnectRemovableDevices);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("disableDpm", Get39__DisableDpm, Set39__DisableDpm);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("disableHac", Get39__DisableHac, Set39__DisableHac);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("disableFt", Get39__DisableFt, Set39__DisableFt);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("concurrentRemediationInCluster", Get39__ConcurrentRemediationInCluster, Set39__ConcurrentRemediationInCluster);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("allowStatelessRemediation", Get39__AllowStatelessRemediation, Set39__AllowStatelessRemediation);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("evacuateOfflineVMs", Get39__EvacuateOfflineVMs, Set39__EvacuateOfflineVMs);
            fieldInfoList.Add(fieldInfoBuilder);
            fieldInfoBuilder = new VirtualInfrastructure.ReflectorFieldInfo("maxHostsForParallelRemediationInCluster", Get39__MaxHostsForParallelRemediationInCluster, Set39__MaxHostsForParallelRemediationInCluster);
            fieldInfoList.Add(fieldInfoBuilder);
            r.AddFields(type, fieldInfoList);
            r.AddConstructor(typeof(Integrity.HostRemediationScheduleOption), Create39);
            r.AddArrayConstructor(typeof(Integrity.HostRemediationScheduleOptionArray), CreateArrayOf39);
        }
        private static object Get39__UpdateHostTime(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).UpdateHostTime;
        }
        private static void Set39__UpdateHostTime(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).UpdateHostTime = (System.Nullable<System.DateTime>) fieldValue;
        }
        private static object Get39__EvacuationTimeout(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).EvacuationTimeout;
        }
        /// <summary>
        /// int? setter: null clears the timeout and a boxed int sets it. No unit conversion or
        /// range check happens here.
        /// </summary>
        private static void Set39__EvacuationTimeout(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).EvacuationTimeout = (System.Nullable<int>) fieldValue;
        }
        private static object Get39__FailureAction_(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).FailureAction_;
        }
        /// <summary>
        /// FailureAction_ is a string, so any text, null included, is stored without checking it
        /// against a fixed set of values.
        /// </summary>
        private static void Set39__FailureAction_(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).FailureAction_ = (string) fieldValue;
        }
        private static object Get39__PreRemediationPowerAction_(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).PreRemediationPowerAction_;
        }
        private static void Set39__PreRemediationPowerAction_(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).PreRemediationPowerAction_ = (string) fieldValue;
        }
        private static object Get39__RetryDelay(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).RetryDelay;
        }
        /// <summary>
        /// Null leaves the delay unset, while a boxed 0 is a set value of zero. The setter keeps
        /// the two cases apart.
        /// </summary>
        private static void Set39__RetryDelay(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).RetryDelay = (System.Nullable<int>) fieldValue;
        }
        private static object Get39__NumberOfRetries(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).NumberOfRetries;
        }
        /// <summary>
        /// Like RetryDelay: null and a boxed 0 differ, and negative counts are not rejected.
        /// </summary>
        private static void Set39__NumberOfRetries(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).NumberOfRetries = (System.Nullable<int>) fieldValue;
        }
        private static object Get39__ScheduledTaskName(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).ScheduledTaskName;
        }
        private static void Set39__ScheduledTaskName(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).ScheduledTaskName = (string) fieldValue;
        }
        private static object Get39__ScheduledTaskDescription(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).ScheduledTaskDescription;
        }
        private static void Set39__ScheduledTaskDescription(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).ScheduledTaskDescription = (string) fieldValue;
        }
        private static object Get39__DisconnectRemovableDevices(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).DisconnectRemovableDevices;
        }
        /// <summary>
        /// Each of the nullable flags from here on unboxes to bool?. Null means unset rather than
        /// false, and a non-bool value throws InvalidCastException.
        /// </summary>
        private static void Set39__DisconnectRemovableDevices(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).DisconnectRemovableDevices = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__DisableDpm(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).DisableDpm;
        }
        private static void Set39__DisableDpm(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).DisableDpm = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__DisableHac(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).DisableHac;
        }
        private static void Set39__DisableHac(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).DisableHac = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__DisableFt(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).DisableFt;
        }
        private static void Set39__DisableFt(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).DisableFt = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__ConcurrentRemediationInCluster(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).ConcurrentRemediationInCluster;
        }
        /// <summary>
        /// ConcurrentRemediationInCluster and MaxHostsForParallelRemediationInCluster are separate
        /// fields set on their own; nothing here keeps them consistent with each other.
        /// </summary>
        private static void Set39__ConcurrentRemediationInCluster(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).ConcurrentRemediationInCluster = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__AllowStatelessRemediation(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).AllowStatelessRemediation;
        }
        private static void Set39__AllowStatelessRemediation(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).AllowStatelessRemediation = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__EvacuateOfflineVMs(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).EvacuateOfflineVMs;
        }
        private static void Set39__EvacuateOfflineVMs(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).EvacuateOfflineVMs = (System.Nullable<bool>) fieldValue;
        }
        private static object Get39__MaxHostsForParallelRemediationInCluster(object src) {
            return ((Integrity.HostRemediationScheduleOption) src).MaxHostsForParallelRemediationInCluster;
        }
        /// <summary>
        /// Null clears the host count and a boxed int such as 4 sets it; zero and negative values
        /// pass through unchecked.
        /// </summary>
        private static void Set39__MaxHostsForParallelRemediationInCluster(object dst, object fieldValue) {
            ((Integrity.HostRemediationScheduleOption) dst).MaxHostsForParallelRemediationInCluster = (System.Nullable<int>) fieldValue;
        }
        /// <summary>
        /// Element factory that Define39 passes to AddConstructor.
        /// </summary>
        private static object Create39() {
            return new Integrity.HostRemediationScheduleOption();
        }
        /// <summary>
        /// Forwards capacity unchanged to HostRemediationScheduleOptionArray.
        /// </summary>
        private static object CreateArrayOf39(int capacity) {
            return new Integrity.HostRemediationScheduleOptionArray(capacity);
        }
        /// <summary>
        /// Registers only an array factory for the nested FailureActionArray type. No fields or
        /// element constructor are added, and the FailureAction_ property itself holds a single
        /// string, not this array.
        /// </summary>
        private static void Define40(VirtualInfrastructure.IReflector r) {
            r.AddArrayConstructor(typeof(Integrity.HostRemediationScheduleOption.FailureActionArray), CreateArrayOf40);
        }
        /// <summary>
        /// Capacity is forwarded without checks to the nested FailureActionArray constructor.
        /// </summary>
        private static object CreateArrayOf40(int capacity) {
            return new Integrity.HostRemediationScheduleOption.FailureActionArray(capacity);
        }
    }
}
