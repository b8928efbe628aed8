/*
 * Declares data objects for remediation settings: snapshot rollback options for guest remediation,
 * scheduling options for guest and host remediation, and typed array wrappers for them. Each
 * option class derives from Vmomi.DynamicData and is created through a static NewInstance that
 * goes through VirtualInfrastructure.DataObject.New. Its properties are plain get/set pairs over
 * protected fields, with no checks or side effects. FilteredAs gives each property its lower-camel
 * name, and Optional marks the properties that may be absent; value-typed optional fields use
 * Nullable to carry that absence. The nested enums name choices such as FailTask and Retry, but
 * the matching properties are strings, so nothing here converts between the enums and the stored
 * values.
 */
namespace Integrity {
   /// <summary>
   /// Rollback settings made of two required flags and three optional values. Every property stores
   /// exactly what it is given, so any check of the snapshot fields against CreateSnapshot has to
   /// happen outside this class.
   /// </summary>
   [System.Serializable()]
      [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
      public class GuestRemediationRollbackOption : Vmomi.DynamicData {

      /// <summary>
      /// Builds the object through the shared DataObject.New factory for this type instead of
      /// calling the constructor, then casts the result; if the factory returned an object of
      /// another type, the cast would throw InvalidCastException.
      /// </summary>
      public static GuestRemediationRollbackOption NewInstance() {
        return (Integrity.GuestRemediationRollbackOption)(VirtualInfrastructure.DataObject.New(typeof(Integrity.GuestRemediationRollbackOption)));
      }

      /// <summary>
      /// Plain bool, not Nullable, so this flag and TakeMemoryDump always carry a value and read
      /// false until they are set; they are also the required members of this class, having no
      /// Optional attribute.
      /// </summary>
      protected bool mCreateSnapshot;
      protected bool mTakeMemoryDump ;
      /// <summary>
      /// Null means no hour count was given. The setter stores any int, including zero or a
      /// negative number, without a range check.
      /// </summary>
      protected System.Nullable<int> mHoursToKeepSnapshot = null;
      /// <summary>
      /// Optional strings with no initializer, so they stay null until set. The required strings in
      /// the schedule classes below start as empty strings instead.
      /// </summary>
      protected string mSnapshotName;
      protected string mSnapshotDesc;

      /// <summary>
      /// The FilteredAs name is the property name in lower camel case, and the same pattern holds
      /// for every property in this file; because Optional is absent here, this member counts as
      /// required.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("createSnapshot")]
      public bool CreateSnapshot {
         get { return mCreateSnapshot; }
         set { mCreateSnapshot = value; }
      }
      [VirtualInfrastructure.FilteredAs("takeMemoryDump")]
      public bool TakeMemoryDump {
         get { return mTakeMemoryDump; }
         set { mTakeMemoryDump = value; }
      }
      /// <summary>
      /// Both Optional and FilteredAs sit on this nullable property. Attribute order varies from
      /// one property to the next in this file and has no effect.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("hoursToKeepSnapshot")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<int> HoursToKeepSnapshot {
         get { return mHoursToKeepSnapshot; }
         set { mHoursToKeepSnapshot = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("snapshotName")]
      public string SnapshotName {
         get { return mSnapshotName; }
         set { mSnapshotName = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("snapshotDesc")]
      public string SnapshotDesc {
         get { return mSnapshotDesc; }
         set { mSnapshotDesc = value; }
      }
        }
   /// <summary>
   /// Typed wrapper over ArrayObject. The three constructors pass straight to the base, and the
   /// implicit operator lets a plain GuestRemediationRollbackOption[] be used wherever this wrapper
   /// is expected, by running it through the array constructor.
   /// </summary>
   [System.Serializable()]
      public class GuestRemediationRollbackOptionArray : VirtualInfrastructure.ArrayObject {
         public GuestRemediationRollbackOptionArray() : base() {}
         public GuestRemediationRollbackOptionArray(int capacity) : base(capacity) {}
         public GuestRemediationRollbackOptionArray(Integrity.GuestRemediationRollbackOption[] c) : base(c) {}
         public static implicit operator Integrity.GuestRemediationRollbackOptionArray(Integrity.GuestRemediationRollbackOption[] rhs) { return new Integrity.GuestRemediationRollbackOptionArray(rhs);}
         /// <summary>
         /// Read-only indexer that casts whatever GetElement returns, so an element of another type
         /// stored through the untyped base would throw InvalidCastException here. Elements are
         /// changed only through Append, Insert and Remove.
         /// </summary>
         public Integrity.GuestRemediationRollbackOption this[int index] {
            get { return ((Integrity.GuestRemediationRollbackOption)(GetElement(index))); }
         }
         /// <summary>
         /// Each of these three methods just narrows the parameter type and forwards to the base
         /// method of the same name. That keeps typed callers from appending the wrong element
         /// type.
         /// </summary>
         public void Append(Integrity.GuestRemediationRollbackOption item) {
            base.Append(item);
         }
         public void Insert(int index, Integrity.GuestRemediationRollbackOption val) {
            base.Insert(index, val);
         }
         public void Remove(Integrity.GuestRemediationRollbackOption item) {
            base.Remove(item);
         }
      }
   /// <summary>
   /// Same wrapper shape as the rollback array above, applied to ComplianceStatusManager elements:
   /// the constructors and implicit conversion forward to ArrayObject, and the indexer casts on
   /// read.
   /// </summary>
   [System.Serializable()]
      public class ComplianceStatusManagerArray : VirtualInfrastructure.ArrayObject {
         public ComplianceStatusManagerArray() : base() {}
         public ComplianceStatusManagerArray(int capacity) : base(capacity) {}
         public ComplianceStatusManagerArray(Integrity.ComplianceStatusManager[] c) : base(c) {}
         public static implicit operator Integrity.ComplianceStatusManagerArray(Integrity.ComplianceStatusManager[] rhs) { return new Integrity.ComplianceStatusManagerArray(rhs);}
         public Integrity.ComplianceStatusManager this[int index] {
            get { return ((Integrity.ComplianceStatusManager)(GetElement(index))); }
         }
         public void Append(Integrity.ComplianceStatusManager item) {
            base.Append(item);
         }
         public void Insert(int index, Integrity.ComplianceStatusManager val) {
            base.Insert(index, val);
         }
         public void Remove(Integrity.ComplianceStatusManager item) {
            base.Remove(item);
         }
      }
   /// <summary>
   /// Guest scheduling settings. For each of three VM states (offline, online and suspended) it
   /// holds a required power-operation string paired with an optional time, plus the suspended-VM
   /// flag, task naming and an optional tools-upgrade choice.
   /// </summary>
   [System.Serializable()]
   [System.Xml.Serialization.XmlInclude(typeof(Integrity.HostRemediationScheduleOption))]
      [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
      public class GuestRemediationScheduleOption : Vmomi.DynamicData {
         /// <summary>
         /// With C# default numbering, Immediate is 0, Later is 1 and Notification is 2, so
         /// default(ActionTime) is Immediate. The power-operation properties are strings, so
         /// callers must turn a chosen value into the string themselves.
         /// </summary>
         public enum ActionTime {
            Immediate,
            Later,
            Notification,
         }
         /// <summary>
         /// Typed array of the nested enum. Its indexer unboxes the object from GetElement into
         /// ActionTime, and otherwise it follows the same forwarding pattern as the other array
         /// wrappers.
         /// </summary>
         [System.Serializable()]
         public class ActionTimeArray : VirtualInfrastructure.ArrayObject {
            public ActionTimeArray() : base() {}
            public ActionTimeArray(int capacity) : base(capacity) {}
            public ActionTimeArray(Integrity.GuestRemediationScheduleOption.ActionTime[] c) : base(c) {}
            public static implicit operator Integrity.GuestRemediationScheduleOption.ActionTimeArray(Integrity.GuestRemediationScheduleOption.ActionTime[] rhs) {return new Integrity.GuestRemediationScheduleOption.ActionTimeArray(rhs);}
            public Integrity.GuestRemediationScheduleOption.ActionTime this[int index] {
               get { return ((Integrity.GuestRemediationScheduleOption.ActionTime)(GetElement(index))); }
            }
            public void Append(Integrity.GuestRemediationScheduleOption.ActionTime item) {
               base.Append(item);
            }
            public void Insert(int index, Integrity.GuestRemediationScheduleOption.ActionTime val) {
               base.Insert(index, val);
            }
            public void Remove(Integrity.GuestRemediationScheduleOption.ActionTime item) {
               base.Remove(item);
            }
         }
      /// <summary>
      /// Same factory path and cast as the other NewInstance methods in this file.
      /// </summary>
      public static GuestRemediationScheduleOption NewInstance() {
        return (Integrity.GuestRemediationScheduleOption)(VirtualInfrastructure.DataObject.New(typeof(Integrity.GuestRemediationScheduleOption)));
      }

      /// <summary>
      /// The three required power-operation strings start as empty strings rather than null, so a
      /// normally constructed object already has a value for each.
      /// </summary>
      protected string mPowerOpOffline = "";
      /// <summary>
      /// A null time leaves the moment unspecified. Nothing here requires a time when the paired
      /// power-operation string is set, or the reverse.
      /// </summary>
      protected System.Nullable<System.DateTime> mPowerOpOfflineTime = null;
      protected string mPowerOpOnline = "";
      protected System.Nullable<System.DateTime> mPowerOpOnlineTime = null;
      /// <summary>
      /// Required plain bool, false until set. PowerOpSuspended and its time sit next to it and are
      /// stored independently of this flag.
      /// </summary>
      protected bool mIncludeSuspendedVM;
      protected string mPowerOpSuspended = "";
      protected System.Nullable<System.DateTime> mPowerOpSuspendedTime = null;
      protected string mScheduledTaskName;
      protected string mScheduledTaskDescription;
      /// <summary>
      /// A nullable bool gives three states: null when not given, true, or false. The nullable
      /// bools in the host class below work the same way.
      /// </summary>
      protected System.Nullable<bool> mUpgradeToolsOnNextReboot = null;

      [VirtualInfrastructure.FilteredAs("powerOpOffline")]
      public string PowerOpOffline {
         get { return mPowerOpOffline; }
         set { mPowerOpOffline = value; }
      }
      [VirtualInfrastructure.FilteredAs("powerOpOfflineTime")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<System.DateTime> PowerOpOfflineTime {
         get { return mPowerOpOfflineTime; }
         set { mPowerOpOfflineTime = value; }
      }
      [VirtualInfrastructure.FilteredAs("powerOpOnline")]
      public string PowerOpOnline {
         get { return mPowerOpOnline; }
         set { mPowerOpOnline = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("powerOpOnlineTime")]
      public System.Nullable<System.DateTime> PowerOpOnlineTime {
         get { return mPowerOpOnlineTime; }
         set { mPowerOpOnlineTime = value; }
      }
      [VirtualInfrastructure.FilteredAs("includeSuspendedVM")]
      public bool IncludeSuspendedVM {
         get { return mIncludeSuspendedVM; }
         set { mIncludeSuspendedVM = value; }
      }
      [VirtualInfrastructure.FilteredAs("powerOpSuspended")]
      public string PowerOpSuspended {
         get { return mPowerOpSuspended; }
         set { mPowerOpSuspended = value; }
      }
      [VirtualInfrastructure.FilteredAs("powerOpSuspendedTime")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<System.DateTime> PowerOpSuspendedTime {
         get { return mPowerOpSuspendedTime; }
         set { mPowerOpSuspendedTime = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("scheduledTaskName")]
      public string ScheduledTaskName {
         get { return mScheduledTaskName; }
         set { mScheduledTaskName = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("scheduledTaskDescription")]
      public string ScheduledTaskDescription {
         get { return mScheduledTaskDescription; }
         set { mScheduledTaskDescription = value; }
      }
      [VirtualInfrastructure.FilteredAs("upgradeToolsOnNextReboot")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<bool> UpgradeToolsOnNextReboot {
         get { return mUpgradeToolsOnNextReboot; }
         set { mUpgradeToolsOnNextReboot = value; }
      }
        }
   /// <summary>
   /// Array wrapper for guest schedule options, following the same forwarding and cast-on-read
   /// pattern as the rollback array.
   /// </summary>
   [System.Serializable()]
      public class GuestRemediationScheduleOptionArray : VirtualInfrastructure.ArrayObject {
         public GuestRemediationScheduleOptionArray() : base() {}
         public GuestRemediationScheduleOptionArray(int capacity) : base(capacity) {}
         public GuestRemediationScheduleOptionArray(Integrity.GuestRemediationScheduleOption[] c) : base(c) {}
         public static implicit operator Integrity.GuestRemediationScheduleOptionArray(Integrity.GuestRemediationScheduleOption[] rhs) { return new Integrity.GuestRemediationScheduleOptionArray(rhs);}
         public Integrity.GuestRemediationScheduleOption this[int index] {
            get { return ((Integrity.GuestRemediationScheduleOption)(GetElement(index))); }
         }
         public void Append(Integrity.GuestRemediationScheduleOption item) {
            base.Append(item);
         }
         public void Insert(int index, Integrity.GuestRemediationScheduleOption val) {
            base.Insert(index, val);
         }
         public void Remove(Integrity.GuestRemediationScheduleOption item) {
            base.Remove(item);
         }
      }
   /// <summary>
   /// Host scheduling settings. FailureAction_ is the only required member; every other property is
   /// Optional and starts as null, covering timing, evacuation, retry, power action, cluster
   /// feature switches and how many hosts may be remediated in parallel.
   /// </summary>
   [System.Serializable()]
      [VirtualInfrastructure.VmodlVersion("integrity.version.version1")]
      public class HostRemediationScheduleOption : Vmomi.DynamicData {
         /// <summary>
         /// Default numbering gives PowerOffVMs 0, SuspendVMs 1 and DoNotChangeVMsPowerState 2. The
         /// stored PreRemediationPowerAction_ is a string, so the enum is not applied to it here.
         /// </summary>
         public enum PreRemediationPowerAction {
            PowerOffVMs,
            SuspendVMs,
            DoNotChangeVMsPowerState,
         }
         /// <summary>
         /// Typed array for the enum above. The indexer unboxes the element from GetElement, and
         /// the other members forward to ArrayObject.
         /// </summary>
         [System.Serializable()]
         public class PreRemediationPowerActionArray : VirtualInfrastructure.ArrayObject {
            public PreRemediationPowerActionArray() : base() {}
            public PreRemediationPowerActionArray(int capacity) : base(capacity) {}
            public PreRemediationPowerActionArray(Integrity.HostRemediationScheduleOption.PreRemediationPowerAction[] c) : base(c) {}
            public static implicit operator Integrity.HostRemediationScheduleOption.PreRemediationPowerActionArray(Integrity.HostRemediationScheduleOption.PreRemediationPowerAction[] rhs) {return new Integrity.HostRemediationScheduleOption.PreRemediationPowerActionArray(rhs);}
            public Integrity.HostRemediationScheduleOption.PreRemediationPowerAction this[int index] {
               get { return ((Integrity.HostRemediationScheduleOption.PreRemediationPowerAction)(GetElement(index))); }
            }
            public void Append(Integrity.HostRemediationScheduleOption.PreRemediationPowerAction item) {
               base.Append(item);
            }
            public void Insert(int index, Integrity.HostRemediationScheduleOption.PreRemediationPowerAction val) {
               base.Insert(index, val);
            }
            public void Remove(Integrity.HostRemediationScheduleOption.PreRemediationPowerAction item) {
               base.Remove(item);
            }
         }
         /// <summary>
         /// FailTask is 0 and Retry is 1. The property below is named FailureAction_ because C#
         /// does not allow a class member to share its name with a nested type, and the same reason
         /// applies to PreRemediationPowerAction_.
         /// </summary>
         public enum FailureAction {
            FailTask,
            Retry,
         }
         [System.Serializable()]
         public class FailureActionArray : VirtualInfrastructure.ArrayObject {
            public FailureActionArray() : base() {}
            public FailureActionArray(int capacity) : base(capacity) {}
            public FailureActionArray(Integrity.HostRemediationScheduleOption.FailureAction[] c) : base(c) {}
            public static implicit operator Integrity.HostRemediationScheduleOption.FailureActionArray(Integrity.HostRemediationScheduleOption.FailureAction[] rhs) {return new Integrity.HostRemediationScheduleOption.FailureActionArray(rhs);}
            public Integrity.HostRemediationScheduleOption.FailureAction this[int index] {
               get { return ((Integrity.HostRemediationScheduleOption.FailureAction)(GetElement(index))); }
            }
            public void Append(Integrity.HostRemediationScheduleOption.FailureAction item) {
               base.Append(item);
            }
            public void Insert(int index, Integrity.HostRemediationScheduleOption.FailureAction val) {
               base.Insert(index, val);
            }
            public void Remove(Integrity.HostRemediationScheduleOption.FailureAction item) {
               base.Remove(item);
            }
         }
      /// <summary>
      /// Same factory-and-cast path as the other NewInstance methods.
      /// </summary>
      public static HostRemediationScheduleOption NewInstance() {
        return (Integrity.HostRemediationScheduleOption)(VirtualInfrastructure.DataObject.New(typeof(Integrity.HostRemediationScheduleOption)));
      }

      /// <summary>
      /// Null leaves the host update time unspecified.
      /// </summary>
      protected System.Nullable<System.DateTime> mUpdateHostTime = null;
      /// <summary>
      /// Nullable int with no range check, so zero and negative values are stored as given, as with
      /// RetryDelay, NumberOfRetries and MaxHostsForParallelRemediationInCluster.
      /// </summary>
      protected System.Nullable<int> mEvacuationTimeout = null;
      /// <summary>
      /// The only required string in this class, so it starts as an empty string. The optional
      /// strings below have no initializer and stay null until set.
      /// </summary>
      protected string mFailureAction_ = "";
      /// <summary>
      /// RetryDelay and NumberOfRetries are stored independently of FailureAction_. For example,
      /// NumberOfRetries = 3 is kept unchanged even while FailureAction_ is still an empty string.
      /// </summary>
      protected System.Nullable<int> mRetryDelay = null;
      protected System.Nullable<int> mNumberOfRetries = null;
      /// <summary>
      /// Optional, and null until set. No check ties it to the PreRemediationPowerAction enum
      /// names.
      /// </summary>
      protected string mPreRemediationPowerAction_;
      protected string mScheduledTaskName;
      protected string mScheduledTaskDescription;
      /// <summary>
      /// These nullable bools each carry three states, with null meaning the caller left the choice
      /// unstated.
      /// </summary>
      protected System.Nullable<bool> mDisconnectRemovableDevices = null;
      protected System.Nullable<bool> mDisableDpm = null;
      protected System.Nullable<bool> mDisableHac = null;
      protected System.Nullable<bool> mDisableFt = null;
      protected System.Nullable<bool> mConcurrentRemediationInCluster = null;
      protected System.Nullable<bool> mAllowStatelessRemediation = null;
      protected System.Nullable<bool> mEvacuateOfflineVMs = null;
      /// <summary>
      /// Nullable int that is never compared with ConcurrentRemediationInCluster, so a value can be
      /// set here whether that flag is true, false or null.
      /// </summary>
      protected System.Nullable<int> mMaxHostsForParallelRemediationInCluster = null;

      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("updateHostTime")]
      public System.Nullable<System.DateTime> UpdateHostTime {
         get { return mUpdateHostTime; }
         set { mUpdateHostTime = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("evacuationTimeout")]
      public System.Nullable<int> EvacuationTimeout {
         get { return mEvacuationTimeout; }
         set { mEvacuationTimeout = value; }
      }
      /// <summary>
      /// Has no Optional attribute, unlike every other property in this class.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("failureAction")]
      public string FailureAction_ {
         get { return mFailureAction_; }
         set { mFailureAction_ = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("retryDelay")]
      public System.Nullable<int> RetryDelay {
         get { return mRetryDelay; }
         set { mRetryDelay = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("numberOfRetries")]
      public System.Nullable<int> NumberOfRetries {
         get { return mNumberOfRetries; }
         set { mNumberOfRetries = value; }
      }
      [VirtualInfrastructure.FilteredAs("preRemediationPowerAction")]
      [VirtualInfrastructure.Optional]
      public string PreRemediationPowerAction_ {
         get { return mPreRemediationPowerAction_; }
         set { mPreRemediationPowerAction_ = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("scheduledTaskName")]
      public string ScheduledTaskName {
         get { return mScheduledTaskName; }
         set { mScheduledTaskName = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("scheduledTaskDescription")]
      public string ScheduledTaskDescription {
         get { return mScheduledTaskDescription; }
         set { mScheduledTaskDescription = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("disconnectRemovableDevices")]
      public System.Nullable<bool> DisconnectRemovableDevices {
         get { return mDisconnectRemovableDevices; }
         set { mDisconnectRemovableDevices = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("disableDpm")]
      public System.Nullable<bool> DisableDpm {
         get { return mDisableDpm; }
         set { mDisableDpm = value; }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("disableHac")]
      public System.Nullable<bool> DisableHac {
         get { return mDisableHac; }
         set { mDisableHac = value; }
      }
      [VirtualInfrastructure.FilteredAs("disableFt")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<bool> DisableFt {
         get { return mDisableFt; }
         set { mDisableFt = value; }
      }
      [VirtualInfrastructure.FilteredAs("concurrentRemediationInCluster")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<bool> ConcurrentRemediationInCluster {
         get { return mConcurrentRemediationInCluster; }
         set { mConcurrentRemediationInCluster = value; }
      }
      [VirtualInfrastructure.FilteredAs("allowStatelessRemediation")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<bool> AllowStatelessRemediation {
         get { return mAllowStatelessRemediation; }
         set { mAllowStatelessRemediation = value; }
      }
      [VirtualInfrastructure.FilteredAs("evacuateOfflineVMs")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<bool> EvacuateOfflineVMs {
         get { return mEvacuateOfflineVMs; }
         set { mEvacuateOfflineVMs = value; }
      }
      [VirtualInfrastructure.FilteredAs("maxHostsForParallelRemediationInCluster")]
      [VirtualInfrastructure.Optional]
      public System.Nullable<int> MaxHostsForParallelRemediationInCluster {
         get { return mMaxHostsForParallelRemediationInCluster; }
         set { mMaxHostsForParallelRemediationInCluster = value; }
      }
        }
   /// <summary>
   /// Array wrapper for host schedule options, following the same forwarding and cast-on-read
   /// pattern as the other arrays in this file.
   /// </summary>
   [System.Serializable()]
      public class HostRemediationScheduleOptionArray : VirtualInfrastructure.ArrayObject {
         public HostRemediationScheduleOptionArray() : base() {}
         public HostRemediationScheduleOptionArray(int capacity) : base(capacity) {}
         public HostRemediationScheduleOptionArray(Integrity.HostRemediationScheduleOption[] c) : base(c) {}
         public static implicit operator Integrity.HostRemediationScheduleOptionArray(Integrity.HostRemediationScheduleOption[] rhs) { return new Integrity.HostRemediationScheduleOptionArray(rhs);}
         public Integrity.HostRemediationScheduleOption this[int index] {
            get { return ((Integrity.HostRemediationScheduleOption)(GetElement(index))); }
         }
         public void Append(Integrity.HostRemediationScheduleOption item) {
            base.Append(item);
         }
         public void Insert(int index, Integrity.HostRemediationScheduleOption val) {
            base.Insert(index, val);
         }
         public void Remove(Integrity.HostRemediationScheduleOption item) {
            base.Remove(item);
         }
      }
}
