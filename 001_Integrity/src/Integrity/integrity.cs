/*
 * Defines serializable data classes for baselines, compliance reports, URL test results, recall
 * details, and scan, stage and remediate options. Each data class is paired with a typed array
 * wrapper over ArrayObject. Each data class builds instances through a static NewInstance, which
 * passes its own type to DataObject.New and casts the result back. Properties are plain get/set
 * pairs over protected fields, each tagged with a camel-case name and some also marked [Optional].
 * The array classes only narrow the base collection to one element type: the indexer casts on
 * read, and Append, Insert and Remove forward to the base. Classes nest by holding each other's
 * array types, such as a report holding a status array or a remediate option holding per-entity
 * tools options.
 */
namespace Integrity
{
    using System;
    using VirtualInfrastructure;
    using Vmomi;


    /// <summary>
    /// Pairs a URL with a boolean test outcome, the list of types the URL was tested as, and an
    /// optional localizable reason.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class URLTestResult : DynamicData
    {
        /// <summary>
        /// The `new` modifier hides the base NewInstance so callers get a URLTestResult without
        /// casting; the cast throws InvalidCastException if DataObject.New ever returns a different
        /// type for typeof(URLTestResult).
        /// </summary>
        public static new URLTestResult NewInstance() { return (URLTestResult)DataObject.New(typeof(URLTestResult)); }

        [FilteredAs("url")]
        public String Url
        {
            get { return mUrl ; }
            set { mUrl = value ; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so reading Url on a fresh instance gives ""
        /// and calls such as Url.Length do not throw.
        /// </summary>
        protected String mUrl = "";

        [FilteredAs("testResult")]
        public bool TestResult
        {
            get { return mTestResult ; }
            set { mTestResult = value ; }
        }
        /// <summary>
        /// A plain bool defaults to false, so an instance whose result was never set reads the same
        /// as a failed test.
        /// </summary>
        protected bool mTestResult;

        [FilteredAs("urlTypes")]
        public StringArray UrlTypes
        {
            get { return mUrlTypes ; }
            set { mUrlTypes = value ; }
        }
        /// <summary>
        /// No initializer, so unlike mUrl this starts null until a caller assigns an array.
        /// </summary>
        protected StringArray mUrlTypes;

        [FilteredAs("reason")]
        [Optional]
        public LocalizableMessage Reason
        {
            get { return mReason ; }
            set { mReason = value ; }
        }
        /// <summary>
        /// Stays null unless a reason is supplied; it is marked [Optional], unlike the three
        /// properties above.
        /// </summary>
        protected LocalizableMessage mReason;
    }

    /// <summary>
    /// Typed view over ArrayObject for URLTestResult elements; it declares no fields of its own, so
    /// all storage and bounds rules belong to the base class.
    /// </summary>
    [Serializable]
    public class URLTestResultArray : ArrayObject
    {

        public URLTestResultArray() {}

        /// <summary>
        /// The capacity goes straight to the base constructor; this class adds no check of its own.
        /// </summary>
        public URLTestResultArray(int capacity) : base(capacity) {}

        /// <summary>
        /// The cast to ICollection selects the base constructor that takes a collection; every C#
        /// array implements ICollection, so a non-null argument always converts.
        /// </summary>
        public URLTestResultArray(URLTestResult[] c) : base((System.Collections.ICollection)c) {}

        /// <summary>
        /// Lets a URLTestResult[] be assigned wherever a URLTestResultArray is expected, for
        /// example `report.Items = new URLTestResult[] { a, b };`; each conversion builds a new
        /// wrapper through the constructor above.
        /// </summary>
        public static implicit operator URLTestResultArray(URLTestResult[] rhs)
        {
            return new URLTestResultArray(rhs);
        }

        /// <summary>
        /// Hides the base indexer with a getter only; a null element comes back as null, and an
        /// element of another type makes the cast throw InvalidCastException.
        /// </summary>
        public new URLTestResult this[int index]
        {
            get {
                return (URLTestResult)GetElement(index);
            }
        }

        /// <summary>
        /// The typed parameter makes the compiler reject other element types at this call before
        /// forwarding to base.Append.
        /// </summary>
        public void Append(URLTestResult item)
        {
            base.Append(item);
        }

        /// <summary>
        /// The index is forwarded unchanged, so what counts as a valid position is decided by the
        /// base Insert.
        /// </summary>
        public void Insert(int index, URLTestResult val)
        {
            base.Insert(index, val);
        }

        /// <summary>
        /// How the item to remove is matched is left entirely to the base Remove.
        /// </summary>
        public void Remove(URLTestResult item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Extends BaselineSpec with an optional set of software updates; everything else comes from
    /// BaselineSpec.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpdateBaselineSpec : BaselineSpec
    {
        public static new UpdateBaselineSpec NewInstance() { return (UpdateBaselineSpec)DataObject.New(typeof(UpdateBaselineSpec)); }

        [FilteredAs("updates")]
        [Optional]
        public BaselineSoftwareUpdates Updates
        {
            get { return mUpdates ; }
            set { mUpdates = value ; }
        }
        /// <summary>
        /// Null until assigned, so a spec created through NewInstance carries no updates unless a
        /// caller sets them.
        /// </summary>
        protected BaselineSoftwareUpdates mUpdates;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpdateBaselineSpec elements.
    /// </summary>
    [Serializable]
    public class UpdateBaselineSpecArray : ArrayObject
    {

        public UpdateBaselineSpecArray() {}

        public UpdateBaselineSpecArray(int capacity) : base(capacity) {}

        public UpdateBaselineSpecArray(UpdateBaselineSpec[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpdateBaselineSpecArray(UpdateBaselineSpec[] rhs)
        {
            return new UpdateBaselineSpecArray(rhs);
        }

        public new UpdateBaselineSpec this[int index]
        {
            get {
                return (UpdateBaselineSpec)GetElement(index);
            }
        }

        public void Append(UpdateBaselineSpec item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpdateBaselineSpec val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpdateBaselineSpec item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Extends BaselineInfo with a count of the updates in the baseline.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpdateBaselineInfo : BaselineInfo
    {
        public static new UpdateBaselineInfo NewInstance() { return (UpdateBaselineInfo)DataObject.New(typeof(UpdateBaselineInfo)); }

        [FilteredAs("numberOfUpdates")]
        public int NumberOfUpdates
        {
            get { return mNumberOfUpdates ; }
            set { mNumberOfUpdates = value ; }
        }
        /// <summary>
        /// Starts at -1, so an instance whose count was never assigned reads -1, not 0; a check
        /// such as `NumberOfUpdates == 0` will not match an unset value.
        /// </summary>
        protected int mNumberOfUpdates = -1;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpdateBaselineInfo elements.
    /// </summary>
    [Serializable]
    public class UpdateBaselineInfoArray : ArrayObject
    {

        public UpdateBaselineInfoArray() {}

        public UpdateBaselineInfoArray(int capacity) : base(capacity) {}

        public UpdateBaselineInfoArray(UpdateBaselineInfo[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpdateBaselineInfoArray(UpdateBaselineInfo[] rhs)
        {
            return new UpdateBaselineInfoArray(rhs);
        }

        public new UpdateBaselineInfo this[int index]
        {
            get {
                return (UpdateBaselineInfo)GetElement(index);
            }
        }

        public void Append(UpdateBaselineInfo item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpdateBaselineInfo val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpdateBaselineInfo item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Adds no members to BasicComplianceStatus; the separate type is what lets NewInstance and
    /// UpdateComplianceStatusArray produce and accept update-specific statuses.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpdateComplianceStatus : BasicComplianceStatus
    {
        public static new UpdateComplianceStatus NewInstance() { return (UpdateComplianceStatus)DataObject.New(typeof(UpdateComplianceStatus)); }
    }

    /// <summary>
    /// Typed wrapper for UpdateComplianceStatus elements;
    /// UpdateComplianceStatusReport.DetailStatuses holds this type.
    /// </summary>
    [Serializable]
    public class UpdateComplianceStatusArray : ArrayObject
    {

        public UpdateComplianceStatusArray() {}

        public UpdateComplianceStatusArray(int capacity) : base(capacity) {}

        public UpdateComplianceStatusArray(UpdateComplianceStatus[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpdateComplianceStatusArray(UpdateComplianceStatus[] rhs)
        {
            return new UpdateComplianceStatusArray(rhs);
        }

        /// <summary>
        /// The cast checks the exact element type, so a plain BasicComplianceStatus stored through
        /// the base class would throw here rather than be returned.
        /// </summary>
        public new UpdateComplianceStatus this[int index]
        {
            get {
                return (UpdateComplianceStatus)GetElement(index);
            }
        }

        public void Append(UpdateComplianceStatus item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpdateComplianceStatus val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpdateComplianceStatus item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Groups the per-item update compliance statuses with the time of the last scan; both parts
    /// are optional.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpdateComplianceStatusReport : DynamicData
    {
        public static new UpdateComplianceStatusReport NewInstance() { return (UpdateComplianceStatusReport)DataObject.New(typeof(UpdateComplianceStatusReport)); }

        [FilteredAs("lastScanTime")]
        [Optional]
        public DateTime? LastScanTime
        {
            get { return mLastScanTime ; }
            set { mLastScanTime = value ; }
        }
        /// <summary>
        /// Nullable, so an unset scan time is null rather than default(DateTime), and readers must
        /// check HasValue before using .Value.
        /// </summary>
        protected DateTime? mLastScanTime = null;

        [FilteredAs("detailStatuses")]
        [Optional]
        public UpdateComplianceStatusArray DetailStatuses
        {
            get { return mDetailStatuses ; }
            set { mDetailStatuses = value ; }
        }
        /// <summary>
        /// Typed as UpdateComplianceStatusArray, so items read through its indexer come back as
        /// UpdateComplianceStatus without further casts.
        /// </summary>
        protected UpdateComplianceStatusArray mDetailStatuses;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpdateComplianceStatusReport
    /// elements.
    /// </summary>
    [Serializable]
    public class UpdateComplianceStatusReportArray : ArrayObject
    {

        public UpdateComplianceStatusReportArray() {}

        public UpdateComplianceStatusReportArray(int capacity) : base(capacity) {}

        public UpdateComplianceStatusReportArray(UpdateComplianceStatusReport[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpdateComplianceStatusReportArray(UpdateComplianceStatusReport[] rhs)
        {
            return new UpdateComplianceStatusReportArray(rhs);
        }

        public new UpdateComplianceStatusReport this[int index]
        {
            get {
                return (UpdateComplianceStatusReport)GetElement(index);
            }
        }

        public void Append(UpdateComplianceStatusReport item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpdateComplianceStatusReport val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpdateComplianceStatusReport item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Base for the scan, stage and remediate option classes below, which inherit an optional
    /// reason string and an optional target-VM flag from it.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class VcIntegrityOption : DynamicData
    {
        public static new VcIntegrityOption NewInstance() { return (VcIntegrityOption)DataObject.New(typeof(VcIntegrityOption)); }

        [FilteredAs("reason")]
        [Optional]
        public String Reason
        {
            get { return mReason ; }
            set { mReason = value ; }
        }
        /// <summary>
        /// No initializer, so unlike URLTestResult.Url this reason starts null.
        /// </summary>
        protected String mReason;

        [FilteredAs("targetVm")]
        [Optional]
        public bool? TargetVm
        {
            get { return mTargetVm ; }
            set { mTargetVm = value ; }
        }
        /// <summary>
        /// A nullable bool has three states: null when unset, true, or false, so "not specified"
        /// stays distinct from false.
        /// </summary>
        protected bool? mTargetVm = null;
    }

    /// <summary>
    /// Typed wrapper for VcIntegrityOption; because the indexer casts to the base type, elements of
    /// the derived option classes also read back without error.
    /// </summary>
    [Serializable]
    public class VcIntegrityOptionArray : ArrayObject
    {

        public VcIntegrityOptionArray() {}

        public VcIntegrityOptionArray(int capacity) : base(capacity) {}

        public VcIntegrityOptionArray(VcIntegrityOption[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator VcIntegrityOptionArray(VcIntegrityOption[] rhs)
        {
            return new VcIntegrityOptionArray(rhs);
        }

        public new VcIntegrityOption this[int index]
        {
            get {
                return (VcIntegrityOption)GetElement(index);
            }
        }

        public void Append(VcIntegrityOption item)
        {
            base.Append(item);
        }

        public void Insert(int index, VcIntegrityOption val)
        {
            base.Insert(index, val);
        }

        public void Remove(VcIntegrityOption item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Adds no members; a scan option carries only the inherited Reason and TargetVm, and the type
    /// itself is what sets it apart.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class VcIntegrityScanOption : VcIntegrityOption
    {
        public static new VcIntegrityScanOption NewInstance() { return (VcIntegrityScanOption)DataObject.New(typeof(VcIntegrityScanOption)); }
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for VcIntegrityScanOption elements.
    /// </summary>
    [Serializable]
    public class VcIntegrityScanOptionArray : ArrayObject
    {

        public VcIntegrityScanOptionArray() {}

        public VcIntegrityScanOptionArray(int capacity) : base(capacity) {}

        public VcIntegrityScanOptionArray(VcIntegrityScanOption[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator VcIntegrityScanOptionArray(VcIntegrityScanOption[] rhs)
        {
            return new VcIntegrityScanOptionArray(rhs);
        }

        public new VcIntegrityScanOption this[int index]
        {
            get {
                return (VcIntegrityScanOption)GetElement(index);
            }
        }

        public void Append(VcIntegrityScanOption item)
        {
            base.Append(item);
        }

        public void Insert(int index, VcIntegrityScanOption val)
        {
            base.Insert(index, val);
        }

        public void Remove(VcIntegrityScanOption item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Like the scan option, it adds nothing beyond the inherited Reason and TargetVm.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class VcIntegrityStageOption : VcIntegrityOption
    {
        public static new VcIntegrityStageOption NewInstance() { return (VcIntegrityStageOption)DataObject.New(typeof(VcIntegrityStageOption)); }
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for VcIntegrityStageOption elements.
    /// </summary>
    [Serializable]
    public class VcIntegrityStageOptionArray : ArrayObject
    {

        public VcIntegrityStageOptionArray() {}

        public VcIntegrityStageOptionArray(int capacity) : base(capacity) {}

        public VcIntegrityStageOptionArray(VcIntegrityStageOption[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator VcIntegrityStageOptionArray(VcIntegrityStageOption[] rhs)
        {
            return new VcIntegrityStageOptionArray(rhs);
        }

        public new VcIntegrityStageOption this[int index]
        {
            get {
                return (VcIntegrityStageOption)GetElement(index);
            }
        }

        public void Append(VcIntegrityStageOption item)
        {
            base.Append(item);
        }

        public void Insert(int index, VcIntegrityStageOption val)
        {
            base.Insert(index, val);
        }

        public void Remove(VcIntegrityStageOption item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Extends the common option with guest and host scheduling, guest rollback, host upgrade
    /// options and tools-upgrade settings; every added property is optional and starts null.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class VcIntegrityRemediateOption : VcIntegrityOption
    {
        public static new VcIntegrityRemediateOption NewInstance() { return (VcIntegrityRemediateOption)DataObject.New(typeof(VcIntegrityRemediateOption)); }

        [FilteredAs("guestScheduler")]
        [Optional]
        public GuestRemediationScheduleOption GuestScheduler
        {
            get { return mGuestScheduler ; }
            set { mGuestScheduler = value ; }
        }
        protected GuestRemediationScheduleOption mGuestScheduler;

        [FilteredAs("guestRollback")]
        [Optional]
        public GuestRemediationRollbackOption GuestRollback
        {
            get { return mGuestRollback ; }
            set { mGuestRollback = value ; }
        }
        protected GuestRemediationRollbackOption mGuestRollback;

        [FilteredAs("hostScheduler")]
        [Optional]
        public HostRemediationScheduleOption HostScheduler
        {
            get { return mHostScheduler ; }
            set { mHostScheduler = value ; }
        }
        protected HostRemediationScheduleOption mHostScheduler;

        [FilteredAs("hostUpgradeOptions")]
        [Optional]
        public HostUpgradeOptionManager.OptionsArray HostUpgradeOptions
        {
            get { return mHostUpgradeOptions ; }
            set { mHostUpgradeOptions = value ; }
        }
        /// <summary>
        /// Its element array type is nested inside HostUpgradeOptionManager, not declared at
        /// namespace level like the other arrays here.
        /// </summary>
        protected HostUpgradeOptionManager.OptionsArray mHostUpgradeOptions;

        [FilteredAs("entityToolsUpgradeOption")]
        [Optional]
        public EntityToolsUpgradeOptionArray EntityToolsUpgradeOption
        {
            get { return mEntityToolsUpgradeOption ; }
            set { mEntityToolsUpgradeOption = value ; }
        }
        /// <summary>
        /// Holds one EntityToolsUpgradeOption per entry, each pairing an entity with its own
        /// ToolsUpgradeOnPowerCycle value; this class also has its own flag of that name below, and
        /// nothing here relates the two.
        /// </summary>
        protected EntityToolsUpgradeOptionArray mEntityToolsUpgradeOption;

        [FilteredAs("toolsUpgradeOnPowerCycle")]
        [Optional]
        public bool? ToolsUpgradeOnPowerCycle
        {
            get { return mToolsUpgradeOnPowerCycle ; }
            set { mToolsUpgradeOnPowerCycle = value ; }
        }
        /// <summary>
        /// Null by default, so "not set" stays distinct from false.
        /// </summary>
        protected bool? mToolsUpgradeOnPowerCycle = null;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for VcIntegrityRemediateOption
    /// elements.
    /// </summary>
    [Serializable]
    public class VcIntegrityRemediateOptionArray : ArrayObject
    {

        public VcIntegrityRemediateOptionArray() {}

        public VcIntegrityRemediateOptionArray(int capacity) : base(capacity) {}

        public VcIntegrityRemediateOptionArray(VcIntegrityRemediateOption[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator VcIntegrityRemediateOptionArray(VcIntegrityRemediateOption[] rhs)
        {
            return new VcIntegrityRemediateOptionArray(rhs);
        }

        public new VcIntegrityRemediateOption this[int index]
        {
            get {
                return (VcIntegrityRemediateOption)GetElement(index);
            }
        }

        public void Append(VcIntegrityRemediateOption item)
        {
            base.Append(item);
        }

        public void Insert(int index, VcIntegrityRemediateOption val)
        {
            base.Insert(index, val);
        }

        public void Remove(VcIntegrityRemediateOption item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Pairs an optional recall identifier with an optional list of integer resolution codes.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class RecallFixDetail : DynamicData
    {
        public static new RecallFixDetail NewInstance() { return (RecallFixDetail)DataObject.New(typeof(RecallFixDetail)); }

        [FilteredAs("recallID")]
        [Optional]
        public int? RecallID
        {
            get { return mRecallID ; }
            set { mRecallID = value ; }
        }
        /// <summary>
        /// Nullable, so an unset identifier reads as null instead of 0.
        /// </summary>
        protected int? mRecallID = null;

        [FilteredAs("recallResolutions")]
        [Optional]
        public IntArray RecallResolutions
        {
            get { return mRecallResolutions ; }
            set { mRecallResolutions = value ; }
        }
        /// <summary>
        /// Null until assigned; there is no empty-array default.
        /// </summary>
        protected IntArray mRecallResolutions;
    }

    /// <summary>
    /// Typed wrapper for RecallFixDetail; PatchRecallDetailInfo.Resolutions holds this type.
    /// </summary>
    [Serializable]
    public class RecallFixDetailArray : ArrayObject
    {

        public RecallFixDetailArray() {}

        public RecallFixDetailArray(int capacity) : base(capacity) {}

        public RecallFixDetailArray(RecallFixDetail[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator RecallFixDetailArray(RecallFixDetail[] rhs)
        {
            return new RecallFixDetailArray(rhs);
        }

        public new RecallFixDetail this[int index]
        {
            get {
                return (RecallFixDetail)GetElement(index);
            }
        }

        public void Append(RecallFixDetail item)
        {
            base.Append(item);
        }

        public void Insert(int index, RecallFixDetail val)
        {
            base.Insert(index, val);
        }

        public void Remove(RecallFixDetail item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Collects the baselines and hosts a patch recall affects, together with optional recalled
    /// identifiers and per-recall fix details.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class PatchRecallDetailInfo : DynamicData
    {
        public static new PatchRecallDetailInfo NewInstance() { return (PatchRecallDetailInfo)DataObject.New(typeof(PatchRecallDetailInfo)); }

        [FilteredAs("affectedBaselines")]
        public BaselineManager.UpdateBaselinesGroupArray AffectedBaselines
        {
            get { return mAffectedBaselines ; }
            set { mAffectedBaselines = value ; }
        }
        /// <summary>
        /// Carries no [Optional] attribute, unlike the two arrays below, yet it still starts null
        /// until assigned.
        /// </summary>
        protected BaselineManager.UpdateBaselinesGroupArray mAffectedBaselines;

        [FilteredAs("affectedHosts")]
        public ManagedEntityArray AffectedHosts
        {
            get { return mAffectedHosts ; }
            set { mAffectedHosts = value ; }
        }
        protected ManagedEntityArray mAffectedHosts;

        [FilteredAs("recalledIDs")]
        [Optional]
        public IntArray RecalledIDs
        {
            get { return mRecalledIDs ; }
            set { mRecalledIDs = value ; }
        }
        /// <summary>
        /// A plain list of identifiers; nothing in this class ties its values to the RecallID
        /// fields inside Resolutions.
        /// </summary>
        protected IntArray mRecalledIDs;

        [FilteredAs("resolutions")]
        [Optional]
        public RecallFixDetailArray Resolutions
        {
            get { return mResolutions ; }
            set { mResolutions = value ; }
        }
        protected RecallFixDetailArray mResolutions;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for PatchRecallDetailInfo elements.
    /// </summary>
    [Serializable]
    public class PatchRecallDetailInfoArray : ArrayObject
    {

        public PatchRecallDetailInfoArray() {}

        public PatchRecallDetailInfoArray(int capacity) : base(capacity) {}

        public PatchRecallDetailInfoArray(PatchRecallDetailInfo[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator PatchRecallDetailInfoArray(PatchRecallDetailInfo[] rhs)
        {
            return new PatchRecallDetailInfoArray(rhs);
        }

        public new PatchRecallDetailInfo this[int index]
        {
            get {
                return (PatchRecallDetailInfo)GetElement(index);
            }
        }

        public void Append(PatchRecallDetailInfo item)
        {
            base.Append(item);
        }

        public void Insert(int index, PatchRecallDetailInfo val)
        {
            base.Insert(index, val);
        }

        public void Remove(PatchRecallDetailInfo item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Per-entity tools-upgrade setting, used as the element type of
    /// VcIntegrityRemediateOption.EntityToolsUpgradeOption.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class EntityToolsUpgradeOption : DynamicData
    {
        public static new EntityToolsUpgradeOption NewInstance() { return (EntityToolsUpgradeOption)DataObject.New(typeof(EntityToolsUpgradeOption)); }

        [FilteredAs("toolsUpgradeOnPowerCycle")]
        [Optional]
        public bool? ToolsUpgradeOnPowerCycle
        {
            get { return mToolsUpgradeOnPowerCycle ; }
            set { mToolsUpgradeOnPowerCycle = value ; }
        }
        /// <summary>
        /// Nullable and null by default, like the flag of the same name on
        /// VcIntegrityRemediateOption.
        /// </summary>
        protected bool? mToolsUpgradeOnPowerCycle = null;

        [FilteredAs("entity")]
        public ManagedEntity Entity
        {
            get { return mEntity ; }
            set { mEntity = value ; }
        }
        /// <summary>
        /// The entity has no [Optional] attribute, but nothing here enforces that it is set; it
        /// starts null.
        /// </summary>
        protected ManagedEntity mEntity;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for EntityToolsUpgradeOption
    /// elements.
    /// </summary>
    [Serializable]
    public class EntityToolsUpgradeOptionArray : ArrayObject
    {

        public EntityToolsUpgradeOptionArray() {}

        public EntityToolsUpgradeOptionArray(int capacity) : base(capacity) {}

        public EntityToolsUpgradeOptionArray(EntityToolsUpgradeOption[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator EntityToolsUpgradeOptionArray(EntityToolsUpgradeOption[] rhs)
        {
            return new EntityToolsUpgradeOptionArray(rhs);
        }

        public new EntityToolsUpgradeOption this[int index]
        {
            get {
                return (EntityToolsUpgradeOption)GetElement(index);
            }
        }

        public void Append(EntityToolsUpgradeOption item)
        {
            base.Append(item);
        }

        public void Insert(int index, EntityToolsUpgradeOption val)
        {
            base.Insert(index, val);
        }

        public void Remove(EntityToolsUpgradeOption item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Extends BaselineSpec with an optional upgrade target and a required target version string.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeBaselineSpec : BaselineSpec
    {
        public static new UpgradeBaselineSpec NewInstance() { return (UpgradeBaselineSpec)DataObject.New(typeof(UpgradeBaselineSpec)); }

        [FilteredAs("upgradeTo")]
        [Optional]
        public String UpgradeTo
        {
            get { return mUpgradeTo ; }
            set { mUpgradeTo = value ; }
        }
        protected String mUpgradeTo;

        [FilteredAs("upgradeToVersion")]
        public String UpgradeToVersion
        {
            get { return mUpgradeToVersion ; }
            set { mUpgradeToVersion = value ; }
        }
        /// <summary>
        /// Defaults to an empty string while UpgradeTo defaults to null, so a fresh spec has a
        /// non-null version but no target name.
        /// </summary>
        protected String mUpgradeToVersion = "";
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpgradeBaselineSpec elements.
    /// </summary>
    [Serializable]
    public class UpgradeBaselineSpecArray : ArrayObject
    {

        public UpgradeBaselineSpecArray() {}

        public UpgradeBaselineSpecArray(int capacity) : base(capacity) {}

        public UpgradeBaselineSpecArray(UpgradeBaselineSpec[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpgradeBaselineSpecArray(UpgradeBaselineSpec[] rhs)
        {
            return new UpgradeBaselineSpecArray(rhs);
        }

        public new UpgradeBaselineSpec this[int index]
        {
            get {
                return (UpgradeBaselineSpec)GetElement(index);
            }
        }

        public void Append(UpgradeBaselineSpec item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpgradeBaselineSpec val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpgradeBaselineSpec item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Adds no members to BaselineInfo; unlike UpdateBaselineInfo it has no update count.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeBaselineInfo : BaselineInfo
    {
        public static new UpgradeBaselineInfo NewInstance() { return (UpgradeBaselineInfo)DataObject.New(typeof(UpgradeBaselineInfo)); }
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpgradeBaselineInfo elements.
    /// </summary>
    [Serializable]
    public class UpgradeBaselineInfoArray : ArrayObject
    {

        public UpgradeBaselineInfoArray() {}

        public UpgradeBaselineInfoArray(int capacity) : base(capacity) {}

        public UpgradeBaselineInfoArray(UpgradeBaselineInfo[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpgradeBaselineInfoArray(UpgradeBaselineInfo[] rhs)
        {
            return new UpgradeBaselineInfoArray(rhs);
        }

        public new UpgradeBaselineInfo this[int index]
        {
            get {
                return (UpgradeBaselineInfo)GetElement(index);
            }
        }

        public void Append(UpgradeBaselineInfo item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpgradeBaselineInfo val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpgradeBaselineInfo item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Extends BasicComplianceStatus with an optional current-version string, which starts null.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeComplianceStatus : BasicComplianceStatus
    {
        public static new UpgradeComplianceStatus NewInstance() { return (UpgradeComplianceStatus)DataObject.New(typeof(UpgradeComplianceStatus)); }

        [FilteredAs("currentVersion")]
        [Optional]
        public String CurrentVersion
        {
            get { return mCurrentVersion ; }
            set { mCurrentVersion = value ; }
        }
        protected String mCurrentVersion;
    }

    /// <summary>
    /// Typed wrapper for UpgradeComplianceStatus; UpgradeComplianceStatusReport.DetailStatuses
    /// holds this type.
    /// </summary>
    [Serializable]
    public class UpgradeComplianceStatusArray : ArrayObject
    {

        public UpgradeComplianceStatusArray() {}

        public UpgradeComplianceStatusArray(int capacity) : base(capacity) {}

        public UpgradeComplianceStatusArray(UpgradeComplianceStatus[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpgradeComplianceStatusArray(UpgradeComplianceStatus[] rhs)
        {
            return new UpgradeComplianceStatusArray(rhs);
        }

        public new UpgradeComplianceStatus this[int index]
        {
            get {
                return (UpgradeComplianceStatus)GetElement(index);
            }
        }

        public void Append(UpgradeComplianceStatus item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpgradeComplianceStatus val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpgradeComplianceStatus item)
        {
            base.Remove(item);
        }
    }

    /// <summary>
    /// Same shape as UpdateComplianceStatusReport but holds upgrade statuses; the two report
    /// classes share no base beyond DynamicData, so neither can stand in for the other.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeComplianceStatusReport : DynamicData
    {
        public static new UpgradeComplianceStatusReport NewInstance() { return (UpgradeComplianceStatusReport)DataObject.New(typeof(UpgradeComplianceStatusReport)); }

        [FilteredAs("lastScanTime")]
        [Optional]
        public DateTime? LastScanTime
        {
            get { return mLastScanTime ; }
            set { mLastScanTime = value ; }
        }
        /// <summary>
        /// Nullable, so callers must check HasValue; an unset scan time is null, as in the update
        /// report.
        /// </summary>
        protected DateTime? mLastScanTime = null;

        [FilteredAs("detailStatuses")]
        [Optional]
        public UpgradeComplianceStatusArray DetailStatuses
        {
            get { return mDetailStatuses ; }
            set { mDetailStatuses = value ; }
        }
        protected UpgradeComplianceStatusArray mDetailStatuses;
    }

    /// <summary>
    /// Same typed wrapper pattern as URLTestResultArray, here for UpgradeComplianceStatusReport
    /// elements.
    /// </summary>
    [Serializable]
    public class UpgradeComplianceStatusReportArray : ArrayObject
    {

        public UpgradeComplianceStatusReportArray() {}

        public UpgradeComplianceStatusReportArray(int capacity) : base(capacity) {}

        public UpgradeComplianceStatusReportArray(UpgradeComplianceStatusReport[] c) : base((System.Collections.ICollection)c) {}

        public static implicit operator UpgradeComplianceStatusReportArray(UpgradeComplianceStatusReport[] rhs)
        {
            return new UpgradeComplianceStatusReportArray(rhs);
        }

        /// <summary>
        /// Read-only typed access; the cast throws if an element of another report type was stored
        /// through the base class.
        /// </summary>
        public new UpgradeComplianceStatusReport this[int index]
        {
            get {
                return (UpgradeComplianceStatusReport)GetElement(index);
            }
        }

        public void Append(UpgradeComplianceStatusReport item)
        {
            base.Append(item);
        }

        public void Insert(int index, UpgradeComplianceStatusReport val)
        {
            base.Insert(index, val);
        }

        public void Remove(UpgradeComplianceStatusReport item)
        {
            base.Remove(item);
        }
    }
}
