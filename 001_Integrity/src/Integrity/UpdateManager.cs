namespace Integrity {
   using System;
   using System.Reflection;
   using System.Resources;
   using VirtualInfrastructure;
   using VmomiSupport;
   using MetaTypes = VmomiSupport.MetaTypes;
   using Vmomi;

   /// <summary>
   /// Integrity base managed object.
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class UpdateManager : ManagedObject {
      /// <summary>
      /// The constructor is protected internal, so code outside this assembly cannot create the
      /// object directly. Other code receives instances from the binding layer, tied to an existing
      /// server object.
      /// </summary>
      protected internal UpdateManager() {}

      /// <summary>
      /// Object representing types/arrays that is used as parameter for SearchUpdate method. It contains either search phrases or other search criteria or both
      /// <para>(See <see cref="Integrity.UpdateManager.SearchUpdate"/>)</para>
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class SearchSpec : Vmomi.DynamicData {
         /// <summary>
         /// Static method to create a new instance of <see cref="Integrity.UpdateManager.SearchSpec" />
         /// </summary>
         public static new SearchSpec NewInstance() {
            // Instances are made through DataObject.New and not through new. This lets the
            // data-object runtime set up the type, and the "new" modifier hides the base
            // NewInstance so that the result is typed.
            return (SearchSpec)DataObject.New(typeof(SearchSpec));
         }

         /// <summary>
         /// List of search phrases. The list can contain simple string as well as string containing wildcard.
         /// </summary>         
         [FilteredAs("searchPhrases")] [Optional]
         public string SearchPhrases {
            get {
               return mSearchPhrases;
            }
            set {
               mSearchPhrases = value;
            }
         }

        /// <summary>
        /// List of languages e.g. en-US, zh-CN, jp-JP.        
        /// </summary>
         [FilteredAs("language")] [Optional]
         public StringArray Language {
            get {
               return mLanguage;
            }
            set {
               mLanguage = value;
            }
         }

        /// <summary>
        /// List of update types: hostpatch(default), hostupgrade orvmpatch.        
        /// </summary>
         [FilteredAs("updateType")] [Optional]
         public StringArray UpdateType {
            get {
               return mUpdateType;
            }
            set {
               mUpdateType = value;
            }
         }

        /// <summary>
        /// List of the release categories of updates: security, bugfix, enhancement.        
        /// </summary>
         [FilteredAs("hostUpdateCategory")] [Optional]
         public StringArray HostUpdateCategory {
            get {
               return mHostUpdateCategory;
            }
            set {
               mHostUpdateCategory = value;
            }
         }

         /// <summary>
        /// List of the severity of updates HostUpgrade, VMUpgrade, Critical.
         /// </summary>
         [FilteredAs("severity")] [Optional]
         public StringArray Severity {
            get {
               return mSeverity;
            }
            set {
               mSeverity = value;
            }
         }

         /// <summary>
        /// List of vendors of the updates.
         /// </summary>
         [FilteredAs("vendor")] [Optional]
         public StringArray Vendor {
            get {
               return mVendor;
            }
            set {
               mVendor = value;
            }
         }

        /// <summary>
        /// List of product targets(vendors) the update package supports.        
        /// </summary>
        [FilteredAs("product")] [Optional]
         public StringArray Product {
            get {
               return mProduct;
            }
            set {
               mProduct = value;
            }
         }

        /// <summary>
        /// List of target types(See: UpdateManagerProductDescription.targetType) the update package supports.        
        /// </summary>
         [FilteredAs("targetType")] [Optional]
         public StringArray TargetType {
            get {
               return mTargetType;
            }
            set {
               mTargetType = value;
            }
         }

        /// <summary>
        /// Start of the release date/time.        
        /// </summary>
         [FilteredAs("startTime")][Optional]
         public System.Nullable<DateTime> StartTime {
            get {
               return mStartTime;
            }
            set {
               mStartTime = value;
            }
         }

         /// <summary>
        /// End of the release date time.        
        /// </summary>
         [FilteredAs("endTime")]  [Optional]
         public System.Nullable<DateTime> EndTime {
            get {
               return mEndTime;
            }
            set {
               mEndTime = value;
            }
         }

         /// <summary>
        /// Whether a call to <code>QueryUpdates</code> will fail if the search result is too many.
         /// </summary>
         [FilteredAs("failOnTooManyUpdates")]
         public bool FailOnTooManyUpdates {
            get {
               return mFailOnTooManyUpdates;
            }
            set {
               mFailOnTooManyUpdates = value;
            }
         }

         /// <summary>
         /// This is one string, even though the summary above calls it a list. Several phrases must
         /// be packed into this single value.
         /// </summary>
         protected string mSearchPhrases;
         protected StringArray mLanguage;
         protected StringArray mUpdateType;
         protected StringArray mHostUpdateCategory;
         protected StringArray mSeverity;
         protected StringArray mVendor;
         protected StringArray mProduct;
         protected StringArray mTargetType;
         /// <summary>
         /// These stay null until they are set. A null value makes the Optional field count as
         /// absent, so no time bound is applied.
         /// </summary>
         protected System.Nullable<DateTime> mStartTime = null;
         protected System.Nullable<DateTime> mEndTime = null;
         /// <summary>
         /// This is a plain bool and not nullable, so it is always sent. When it has not been set,
         /// it is sent as false.
         /// </summary>
         protected bool mFailOnTooManyUpdates;
      }

      [Serializable]
      public class SearchSpecArray : ArrayObject {
         public SearchSpecArray() {}
         public SearchSpecArray(int capacity) : base(capacity) {}
         public SearchSpecArray(SearchSpec[] c) : base(c) {}
         /// <summary>
         /// The implicit conversion lets a plain SearchSpec[] be passed wherever a SearchSpecArray
         /// is expected. The array wrapper is built at the point of the call.
         /// </summary>
         public static implicit operator SearchSpecArray(SearchSpec[] rhs) {
            return new SearchSpecArray(rhs);
         }
         /// <summary>
         /// The indexer is read-only. Use Insert, or Remove and then Append, to replace an element.
         /// </summary>
         public SearchSpec this[int index] {
            get {
               // GetElement returns an object, which is cast here. An element that is not a
               // SearchSpec would throw InvalidCastException on read.
               return (SearchSpec) GetElement(index);
            }
         }
         public void Append(SearchSpec item) {
            base.Append(item);
         }
         public void Insert(int index, SearchSpec val) {
            base.Insert(index, val);
         }
         public void Remove(SearchSpec item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// A vdata type to describe patch scan type and baseline id, which used in the ScanSpec.
      /// <para>(See <see cref="Integrity.UpdateManager.Scan" />)</para>
      /// <para>(See <see cref="Integrity.UpdateManager.ScanSpec" />)</para>
      /// <remarks>This is just a refactoring of ScanSpec, ScanType field. It is backward compatible
      /// with old scanType string arrays as well as new ScanType array. </remarks>
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class ScanType : Vmomi.DynamicData {

         /// <summary>
         /// The FilteredAs names are the wire names. Renaming the C# property is harmless, but
         /// changing the string breaks the mapping to the server field.
         /// </summary>
         [FilteredAs("type")]
         public string Type {
            get {
               return mType;
            }
            set {
               mType = value;
            }
         }

         [FilteredAs("targetComponent")]
         public string TargetComponent {
            get {
               return mTargetComponent;
            }
            set {
               mTargetComponent = value;
            }
         }

         /// <summary>
         /// These default to empty strings and not to null. A ScanType that has never been filled
         /// in is therefore still sent with both fields present.
         /// </summary>
         protected string mType = "";
         protected string mTargetComponent = "";

         public static new ScanType NewInstance() {
            return (ScanType)DataObject.New(typeof(ScanType));
         }
      }

      [Serializable]
      public class ScanTypeArray : ArrayObject {
         public ScanTypeArray() {}
         public ScanTypeArray(int capacity) : base(capacity) {}
         public ScanTypeArray(ScanType[] c) : base(c) {}
         public static implicit operator ScanTypeArray(ScanType[] rhs) {
            return new ScanTypeArray(rhs);
         }
         public ScanType this[int index] {
            get {
               return (ScanType) GetElement(index);
            }
         }
         public void Append(ScanType item) {
            base.Append(item);
         }
         public void Insert(int index, ScanType val) {
            base.Insert(index, val);
         }
         public void Remove(ScanType item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// A vdata type to specify different type of patch scan, which is used in the Scan method as spec.
      /// For VC level scan, the "Software Updates" scan only supports baseline scan.
      /// For Host level scan, the "Software Update Scan" scan supports non-compliant content check and password check.
      /// </summary>
      /// <para>(See <see cref="Integrity.UpdateManager.Scan" />)</para>
      /// <para>(See <see cref="Integrity.UpdateManager.ScanType" />)</para>        
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class ScanSpec : Vmomi.DynamicData {

         protected ScanTypeArray mScanTypes;
         /// <summary>
         /// This is nullable so that leaving it unset leaves the field out of the request. A value
         /// of 0 would be sent as a real group ID.
         /// </summary>
         protected System.Nullable<int> mBaselinegroup = null;
         /// <summary>
         /// A null list and an empty list both mean that every attached baseline is scanned. So an
         /// empty array cannot be used to mean "scan none".
         /// </summary>
         protected IntArray mBaselineId;
         /// <summary>
         /// These IDs are scanned after the baselines, so the order of the two phases is fixed by
         /// the server.
         /// </summary>
         protected IntArray mUpdateId;
         /// <summary>
         /// Leaving this null omits the option, and the server falls back to its default scan
         /// behaviour.
         /// </summary>
         protected VcIntegrityScanOption mOption;

         public static new ScanSpec NewInstance() {
            return (ScanSpec)DataObject.New(typeof(ScanSpec));
         }

         /// <summary>
         /// For host scan, the types passed in are: "Non-compliant content check", "Host credential check"
         /// For VC level scan,
         /// </summary>
         [FilteredAs("scanTypes")]
         public ScanTypeArray ScanTypes {
            get {
               return mScanTypes;
            }
            set {
               mScanTypes = value;
            }
         }

         /// <summary>
         /// Since VI 4.0
         /// [Deprecated] This field has been deprecated in VI 4.1 in favor of the 'baselineId' field.
         /// </summary>
         [FilteredAs("baselinegroup")] [Optional]
         public System.Nullable<int> Baselinegroup {
            get {
               return mBaselinegroup;
            }
            set {
               mBaselinegroup = value;
            }
         }

         /// <summary>
         /// Since VI 4.1
         /// A list of baseline IDs. Used to specify the specific set of
         /// baselines to scan.
         /// If this attribute is empty or unspecified, then all attached
         /// baselines are involved in the scan.
         /// </summary>
         [FilteredAs("baselineId")] [Optional]
         public IntArray BaselineId {
            get {
               return mBaselineId;
            }
            set {
               mBaselineId = value;
            }
         }

         /// <summary>
         /// Since VI 5.0
         /// A list of patch and extension IDs. These patches and extensions will be scanned after scanning
         /// the baselines.
         /// </summary>
         [FilteredAs("updateId")] [Optional]
         public IntArray UpdateId {
            get {
               return mUpdateId;
            }
            set {
               mUpdateId = value;
            }
         }

         /// <summary>
         /// Since VI 5.0
         /// Control how scan operations work. For example, skip optional precheck. If not specified,
         /// a deault value VcIntegrityScanOption.ALL will be assumed.
         /// </summary>
         [FilteredAs("option")] [Optional]
         public VcIntegrityScanOption Option {
            get {
               return mOption;
            }
            set {
               mOption = value;
            }
         }
      }

      [Serializable]
      public class ScanSpecArray : ArrayObject {
         public ScanSpecArray() {}
         public ScanSpecArray(int capacity) : base(capacity) {}
         public ScanSpecArray(ScanSpec[] c) : base(c) {}
         public static implicit operator ScanSpecArray(ScanSpec[] rhs) {
            return new ScanSpecArray(rhs);
         }
         public ScanSpec this[int index] {
            get {
               return (ScanSpec) GetElement(index);
            }
         }
         public void Append(ScanSpec item) {
            base.Append(item);
         }
         public void Insert(int index, ScanSpec val) {
            base.Insert(index, val);
         }
         public void Remove(ScanSpec item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Stage operation specification.
      /// <para>(See <see cref="Integrity.UpdateManager.Stage" />)</para>
      /// <para>(See <see cref="Integrity.UpdateManager.BaselineGroupUnit" />)</para>
      /// <para>(See <see cref="Integrity.VcIntegrityStageOption" />)</para>
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class StageSpec : Vmomi.DynamicData {

         /// <summary>
         /// This holds a single unit and not an array. To name several groups, use BaselineId
         /// instead.
         /// </summary>
         protected BaselineGroupUnit mBaselineGroupUnit;
         protected IntArray mBaselineId;
         /// <summary>
         /// The IDs listed here are removed from what would otherwise be staged, after the
         /// baselines are resolved.
         /// </summary>
         protected IntArray mExcludedUpdateId;
         protected VcIntegrityStageOption mOption;

         public static new StageSpec NewInstance() {
            return (StageSpec)DataObject.New(typeof(StageSpec));
         }

         /// <summary>
         /// Since VI 4.1
         /// A list of baseline/baseline group units used to specify what to stage.
         /// Each unit contains a base line group and a subset of baselines in it.
         /// If this attribute is empty or unspecified, then the stage operation is involved with
         /// all attached baselines.
         /// </summary>
         [FilteredAs("baselineGroupUnit")][Optional]
         public BaselineGroupUnit BaselineGroupUnit {
            get {
               return mBaselineGroupUnit;
            }
            set {
               mBaselineGroupUnit = value;
            }
         }

         /// <summary>
         /// List of baseline IDs. Used to specify the specific set of attached baselines to stage.
         /// if this attribute is empty or unspecified, all attached baselines are involved in the
         /// stage operation.
         /// </summary>
         [FilteredAs("baselineId")] [Optional]
         public IntArray BaselineId {
            get {
               return mBaselineId;
            }
            set {
               mBaselineId = value;
            }
         }

         /// <summary>
         /// Common to all operations - stage, remediate, and scan.
         /// </summary>
         [FilteredAs("excludedUpdateId")] [Optional]
         public IntArray ExcludedUpdateId {
            get {
               return mExcludedUpdateId;
            }
            set {
               mExcludedUpdateId = value;
            }
         }

         /// <summary>
         /// Control how a stage operation works. For example, specify a stage
         /// option to skip optional precheck. It's only applied to stage operation.
         /// If not specified, a deault value VcIntegrityStageOption.ALL will be
         /// assumed.
         /// </summary>
         [FilteredAs("option")]
         public VcIntegrityStageOption Option {
            get {
               return mOption;
            }
            set {
               mOption = value;
            }
         }
      }

      [Serializable]
      public class StageSpecArray : ArrayObject {
         public StageSpecArray() {}
         public StageSpecArray(int capacity) : base(capacity) {}
         public StageSpecArray(StageSpec[] c) : base(c) {}
         public static implicit operator StageSpecArray(StageSpec[] rhs) {
            return new StageSpecArray(rhs);
         }
         public StageSpec this[int index] {
            get {
               return (StageSpec) GetElement(index);
            }
         }
         public void Append(StageSpec item) {
            base.Append(item);
         }
         public void Insert(int index, StageSpec val) {
            base.Insert(index, val);
         }
         public void Remove(StageSpec item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// A vdata type to represent a baseline group and its corresponding subset of baselines.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class BaselineGroupUnit : Vmomi.DynamicData {

         /// <summary>
         /// The default of -1 means that a new unit points at the personal baseline group until
         /// Baselinegroup is set.
         /// </summary>
         protected int mBaselinegroup = -1;
         /// <summary>
         /// This is Optional. When it is null, no subset is given for the group.
         /// </summary>
         protected IntArray mBaselineSubSet;

         public static new BaselineGroupUnit NewInstance() {
            return (BaselineGroupUnit)DataObject.New(typeof(BaselineGroupUnit));
         }

         /// <summary>
         /// <code>-1</code> means personal baseline group
         /// </summary>
         [FilteredAs("baselinegroup")]
         public int Baselinegroup {
            get {
               return mBaselinegroup;
            }
            set {
               mBaselinegroup = value;
            }
         }

         /// <summary>
         /// Baseline IDs which are member of <code>baselinegroup</code>
         /// </summary>
         [FilteredAs("baselineSubSet")] [Optional]
         public IntArray BaselineSubSet {
            get {
               return mBaselineSubSet;
            }
            set {
               mBaselineSubSet = value;
            }
         }
      }

      [Serializable]
      public class BaselineGroupUnitArray : ArrayObject {
         public BaselineGroupUnitArray() {}
         public BaselineGroupUnitArray(int capacity) : base(capacity) {}
         public BaselineGroupUnitArray(BaselineGroupUnit[] c) : base(c) {}
         public static implicit operator BaselineGroupUnitArray(BaselineGroupUnit[] rhs) {
            return new BaselineGroupUnitArray(rhs);
         }
         public BaselineGroupUnit this[int index] {
            get {
               return (BaselineGroupUnit) GetElement(index);
            }
         }
         public void Append(BaselineGroupUnit item) {
            base.Append(item);
         }
         public void Insert(int index, BaselineGroupUnit val) {
            base.Insert(index, val);
         }
         public void Remove(BaselineGroupUnit item) {
            base.Remove(item);
         }

      }

      /// <summary>
      /// Remediate operation specification.
      /// <para>(See <see cref= "Integrity.UpdateManager.Remediate"> </see> )</para>
      /// <para>(See <see cref= "Integrity.UpdateManager.BaselineGroupUnit"> </see> )</para>
      /// <para>(See <see cref= "Integrity.VcIntegrityRemediateOption"> </see> )</para>
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class RemediationSpec : Vmomi.DynamicData {
         /// <summary>
         /// This has the same field set as StageSpec, so the two spec types can be filled in the
         /// same way. The option type differs, though.
         /// </summary>
         protected BaselineGroupUnit mBaselineGroupUnit;
         protected IntArray mBaselineId;
         protected IntArray mExcludedUpdateId;
         protected VcIntegrityRemediateOption mOption;

         public static new RemediationSpec NewInstance() {
            return (RemediationSpec)DataObject.New(typeof(RemediationSpec));
         }

         /// <summary>
         /// Since VI 4.1
         /// A list of baseline/baseline group units used to specify what to remediate.
         /// Each unit contains a base line group and a subset of baselines in it.
         /// If this attribute is empty or unspecified, then the remediate operation is involved with
         /// all attached baselines.
         /// </summary>
         [FilteredAs("baselineGroupUnit")] [Optional]
         public BaselineGroupUnit BaselineGroupUnit {
            get {
               return mBaselineGroupUnit;
            }
            set {
               mBaselineGroupUnit = value;
            }
         }

         /// <summary>
         /// IDs of attached baselines. Used to specify the specific set of attached baselines to remediate.
         /// If this attribute is empty or unspecified, all attached baselines are involved in the remediate
         /// operation.
         /// </summary>
         [FilteredAs("baselineId")] [Optional]
         public IntArray BaselineId {
            get {
               return mBaselineId;
            }
            set {
               mBaselineId = value;
            }
         }
         /// <summary>
         /// Common to all operations - stage, remediate, and scan.
         /// </summary>
         [FilteredAs("excludedUpdateId")] [Optional]
         public IntArray ExcludedUpdateId {
            get {
               return mExcludedUpdateId;
            }
            set {
               mExcludedUpdateId = value;
            }
         }

         /// <summary>
         /// Control how a remediate operation works. For example, users can power off any
         /// virtual machines if a remediation precheck failure is due to virtual machine
         /// connected to an switch or distributed switch. If not specified,  a deault
         /// value VcIntegrityRemediateOption.ALL will be assumed.
         /// </summary>
         [FilteredAs("option")]
         public VcIntegrityRemediateOption Option {
            get {
               return mOption;
            }
            set {
               mOption = value;
            }
         }
      }

      [Serializable]
      public class RemediationSpecArray : ArrayObject {
         public RemediationSpecArray() {}
         public RemediationSpecArray(int capacity) : base(capacity) {}
         public RemediationSpecArray(RemediationSpec[] c) : base(c) {}
         public static implicit operator RemediationSpecArray(RemediationSpec[] rhs) {
            return new RemediationSpecArray(rhs);
         }
         public RemediationSpec this[int index] {
            get {
               return (RemediationSpec) GetElement(index);
            }
         }
         public void Append(RemediationSpec item) {
            base.Append(item);
         }
         public void Insert(int index, RemediationSpec val) {
            base.Insert(index, val);
         }
         public void Remove(RemediationSpec item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Result of precheckRemediation. It is an aggregration of a set of entity problems.
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class PrecheckResult : Vmomi.DynamicData {

         /// <summary>
         /// cluster defaults to an empty string, while host and vm default to null. A result whose
         /// cluster was never filled is therefore still sent with an empty cluster.
         /// </summary>
         protected string mCluster = "";
         protected string mHost;
         protected string mVm;
         /// <summary>
         /// problems and resolutions are separate lists. Nothing in this type links a resolution to
         /// a problem by position.
         /// </summary>
         protected LocalizableMessageArray mProblems;
         protected LocalizableMessageArray mResolutions;

         public static new PrecheckResult NewInstance() {
            return (PrecheckResult)DataObject.New(typeof(PrecheckResult));
         }

         [FilteredAs("cluster")]
         public string Cluster {
            get {
               return mCluster;
            }
            set {
               mCluster = value;
            }
         }

         [FilteredAs("host")] [Optional]
         public string Host {
            get {
               return mHost;
            }
            set {
               mHost = value;
            }
         }

         [FilteredAs("vm")] [Optional]
         public string Vm {
            get {
               return mVm;
            }
            set {
               mVm = value;
            }
         }

         /// <summary>
         /// List of problems associated with the entity.
         /// </summary>
         [FilteredAs("problems")]
         public LocalizableMessageArray Problems {
            get {
               return mProblems;
            }
            set {
               mProblems = value;
            }
         }

         /// <summary>
         /// Localized accepted resolutions to be taken to eliminate the problems listed above.
         /// </summary>
         [FilteredAs("resolutions")]
         public LocalizableMessageArray Resolutions {
            get {
               return mResolutions;
            }
            set {
               mResolutions = value;
            }
         }
      }

      [Serializable]
      public class PrecheckResultArray : ArrayObject {
         public PrecheckResultArray() {}
         public PrecheckResultArray(int capacity) : base(capacity) {}
         public PrecheckResultArray(PrecheckResult[] c) : base(c) {}
         public static implicit operator PrecheckResultArray(PrecheckResult[] rhs) {
            return new PrecheckResultArray(rhs);
         }
         public PrecheckResult this[int index] {
            get {
               return (PrecheckResult) GetElement(index);
            }
         }
         public void Append(PrecheckResult item) {
            base.Append(item);
         }
         public void Insert(int index, PrecheckResult val) {
            base.Insert(index, val);
         }
         public void Remove(PrecheckResult item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// This is the result of precheckRemediation
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class PrecheckResults : Vmomi.DynamicData {

         /// <summary>
         /// A single PrecheckResults object wraps all the per-entity results.
         /// </summary>
         protected PrecheckResultArray mResults;

         public static new PrecheckResults NewInstance() {
            return (PrecheckResults)DataObject.New(typeof(PrecheckResults));
         }

         /// <summary>
         /// List of results.
         /// </summary>
         [FilteredAs("results")]
         public PrecheckResultArray Results {
            get {
               return mResults;
            }
            set {
               mResults = value;
            }
         }
      }

      [Serializable]
      public class PrecheckResultsArray : ArrayObject {
         public PrecheckResultsArray() {}
         public PrecheckResultsArray(int capacity) : base(capacity) {}
         public PrecheckResultsArray(PrecheckResults[] c) : base(c) {}
         public static implicit operator PrecheckResultsArray(PrecheckResults[] rhs) {
            return new PrecheckResultsArray(rhs);
         }
         public PrecheckResults this[int index] {
            get {
               return (PrecheckResults) GetElement(index);
            }
         }
         public void Append(PrecheckResults item) {
            base.Append(item);
         }
         public void Insert(int index, PrecheckResults val) {
            base.Insert(index, val);
         }
         public void Remove(PrecheckResults item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// UpdateManager product scheme.       
      /// </summary>
      [Serializable]
      [VmodlVersion("integrity.version.version1")]
      public class UpdateManagerProductDescription : VumElementDescription {

         /// <summary>
         /// These default to empty strings, so a product description always carries both fields,
         /// even if only as empty text.
         /// </summary>
         protected string mTargetType = "";
         protected string mVendor = "";

         public static new UpdateManagerProductDescription NewInstance() {
            return (UpdateManagerProductDescription)DataObject.New(typeof(UpdateManagerProductDescription));
         }

         /// <summary>
         /// Target type product supports.
         /// </summary>
         [FilteredAs("targetType")]
         public string TargetType {
            get {
               return mTargetType;
            }
            set {
               mTargetType = value;
            }
         }

         /// <summary>
         /// Vendor of the product.
         /// </summary>
         [FilteredAs("vendor")]
         public string Vendor {
            get {
               return mVendor;
            }
            set {
               mVendor = value;
            }
         }
      }

      [Serializable]
      public class UpdateManagerProductDescriptionArray : ArrayObject {
         public UpdateManagerProductDescriptionArray() {}
         public UpdateManagerProductDescriptionArray(int capacity) : base(capacity) {}
         public UpdateManagerProductDescriptionArray(UpdateManagerProductDescription[] c) : base(c) {}
         public static implicit operator UpdateManagerProductDescriptionArray(UpdateManagerProductDescription[] rhs) {
            return new UpdateManagerProductDescriptionArray(rhs);
         }
         public UpdateManagerProductDescription this[int index] {
            get {
               return (UpdateManagerProductDescription) GetElement(index);
            }
         }
         public void Append(UpdateManagerProductDescription item) {
            base.Append(item);
         }
         public void Insert(int index, UpdateManagerProductDescription val) {
            base.Insert(index, val);
         }
         public void Remove(UpdateManagerProductDescription item) {
            base.Remove(item);
         }
      }

      /// <summary>
      /// List of supported language.       
      /// </summary>
      [Optional]
      [PropertyAccessor("supportedUpdateLanguage")]
      [RequiresPrivilege("System.View")]
      public VumElementDescriptionArray GetSupportedUpdateLanguage() {
         // Reading this property makes a server round trip each time it is called. Nothing is
         // cached on this object, so store the result if you need it several times.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateLanguage);
         // The property is Optional, so the server may return null. Callers must handle a null
         // array as well as an empty one.
         return (VumElementDescriptionArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("supportedUpdateLanguage")]
      [RequiresPrivilege("System.View")]
      public PropertyInvocation GetSupportedUpdateLanguage(PropertyInvocationReturnHandler h) {
         // This overload is the asynchronous form of the same property read. The value reaches the
         // caller through the handler, not as the return value.
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateLanguage);
      }

      /// <summary>
      /// List of supported update product.       
      /// </summary>
      [Optional]
      [PropertyAccessor("supportedUpdateProduct")]
      [RequiresPrivilege("System.View")]
      public UpdateManagerProductDescriptionArray GetSupportedUpdateProduct() {
         // The elements are UpdateManagerProductDescription items. Their TargetType values are the
         // ones accepted by SearchSpec.TargetType.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateProduct);
         return (UpdateManagerProductDescriptionArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("supportedUpdateProduct")]
      [RequiresPrivilege("System.View")]
      public PropertyInvocation GetSupportedUpdateProduct(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.SupportedUpdateProduct);
      }

      /// <summary>
      /// Update metadata obtained from connection manager.       
      /// </summary>
      [Optional]
      [PropertyAccessor("update")]
      [RequiresPrivilege("System.View")]
      public SoftwareUpdateInfoArray GetUpdate() {
         // This returns the update list held on the server as a property. Refreshing it on the
         // server is done by other calls, such as DownloadUpdateSignatures.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.Update);
         return (SoftwareUpdateInfoArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("update")]
      [RequiresPrivilege("System.View")]
      public PropertyInvocation GetUpdate(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.Update);
      }

      /// <summary>
      /// Update metadata obtained from connection manager.       
      /// </summary>
      [Optional]
      [PropertyAccessor("hostUpdate")]
      [RequiresPrivilege("System.View")]
      public SoftwareUpdateInfoArray GetHostUpdate() {
         // This uses the same element type as GetUpdate but reads the hostUpdate property path. Do
         // not merge the two calls.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.HostUpdate);
         return (SoftwareUpdateInfoArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("hostUpdate")]
      [RequiresPrivilege("System.View")]
      public PropertyInvocation GetHostUpdate(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.HostUpdate);
      }

      /// <summary>
      /// Notifications obtained from connection manager.       
      /// </summary>
      [Optional]
      [PropertyAccessor("notification")]
      [RequiresPrivilege("System.View")]
      public NotificationInfoArray GetNotification() {
         // The list reflects what was last pulled with CheckNotifications. Reading it does not
         // trigger a new pull.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.Notification);
         return (NotificationInfoArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("notification")]
      [RequiresPrivilege("System.View")]
      public PropertyInvocation GetNotification(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.Notification);
      }

      /// <summary>
      /// List of update vendors.       
      /// </summary>
      [Optional]
      [PropertyAccessor("updateVendors")]
      [RequiresPrivilege("System.Anonymous")]
      public VumElementDescriptionArray GetUpdateVendors() {
         // This needs only System.Anonymous, unlike the System.View properties above. It can
         // therefore be read before the session has view rights.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateVendors);
         return (VumElementDescriptionArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("updateVendors")]
      [RequiresPrivilege("System.Anonymous")]
      public PropertyInvocation GetUpdateVendors(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateVendors);
      }

      /// <summary>
      /// List of update bundle types supported.       
      /// </summary>
      [Optional]
      [PropertyAccessor("updateBundleTypes")]
      [RequiresPrivilege("System.Anonymous")]
      public VumElementDescriptionArray GetUpdateBundleTypes() {
         // System.Anonymous is enough here, the same as for vendors and impacts.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateBundleTypes);
         return (VumElementDescriptionArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("updateBundleTypes")]
      [RequiresPrivilege("System.Anonymous")]
      public PropertyInvocation GetUpdateBundleTypes(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateBundleTypes);
      }

      /// <summary>
      /// List of update installation impacts.       
      /// </summary>
      [Optional]
      [PropertyAccessor("updateInstallationImpacts")]
      [RequiresPrivilege("System.Anonymous")]
      public VumElementDescriptionArray GetUpdateInstallationImpacts() {
         // This is another anonymous-readable lookup list. The element type is shared with vendors
         // and languages.
         object __result = InvokePropertyGet(MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateInstallationImpacts);
         return (VumElementDescriptionArray) __result;
      }
      [Async]
      [Optional]
      [PropertyAccessor("updateInstallationImpacts")]
      [RequiresPrivilege("System.Anonymous")]
      public PropertyInvocation GetUpdateInstallationImpacts(PropertyInvocationReturnHandler h) {
         return InvokePropertyGet(h, MetaTypes.Integrity.UpdateManager.PropertyPath.UpdateInstallationImpacts);
      }
      /// <summary>
      /// Download update signatures.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public Task DownloadUpdateSignatures([Optional] StringArray language) {
         // The order of the argument array must match the parameter order that MetaTypes declares
         // for this method. The values are matched by position, so swapping two entries sends each
         // value to the wrong parameter without any compile error.
         object[] __args__ = new object[] { language };
         // A null language array is passed through as is, because the parameter is marked
         // Optional. The server then treats it as not supplied, rather than as an empty list.
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.DownloadUpdateSignatures, __args__);
         // Casting a null result to Task gives null and does not throw. A result of any other
         // non-null type throws InvalidCastException at this point.
         return (Task) __result;
      }
      
      /// <summary>
      /// Download update signatures.
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public MethodInvocation DownloadUpdateSignatures([Optional] StringArray language, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { language };
         // The async overload returns the invocation handle straight away. The Task reference
         // reaches the caller only through the handler, so the caller must read and cast it there.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.DownloadUpdateSignatures, __args__);
      }
      /// <summary>
      /// Retrieves vA files
      /// </summary>
      /// <param name="relativePath">vA file relative path</param>
      /// <returns>base64 encoded file</returns>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public string RetrieveVAFile(string relativePath) {
         object[] __args__ = new object[] { relativePath };
         // The server returns a string. A null result casts to null without an error.
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.RetrieveVAFile, __args__);
         return (string) __result;
      }
      
      /// <summary>
      /// Retrieves vA files
      /// </summary>
      /// <param name="relativePath">vA file relative path</param>
      /// <returns>base64 encoded file</returns>
      [Async]
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public MethodInvocation RetrieveVAFile(string relativePath, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { relativePath };
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.RetrieveVAFile, __args__);
      }
      /// <summary>
      /// Pull notifications from connection manager.
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public Task CheckNotifications([Optional] StringArray language) {
         object[] __args__ = new object[] { language };
         // This returns a Task straight away. The notifications only show up in GetNotification
         // after the task has finished.
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.CheckNotifications, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Pull notifications from connection manager.
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public MethodInvocation CheckNotifications([Optional] StringArray language, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { language };
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.CheckNotifications, __args__);
      }
      
      /// <summary>
      /// Query recall information with given recall ID.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public PatchRecallDetailInfo GetPatchRecallDetailInfo(int recallID) {
         object[] __args__ = new object[] { recallID };
         // A null result casts to null, so a missing recall can come back as null and not as an
         // exception from the cast.
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.GetPatchRecallDetailInfo, __args__);
         return (PatchRecallDetailInfo) __result;
      }
      
      /// <summary>
      /// Query recall information with given recall ID.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation GetPatchRecallDetailInfo(int recallID, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { recallID };
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.GetPatchRecallDetailInfo, __args__);
      }
      /// <summary>
      /// Check if the live vib migration from imagebuilder is allowed.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public bool AllowLiveVibInstall([Optional] ManagedEntity hostMoId) {
         // Passing null for hostMoId leaves the optional host unspecified, so the server answers
         // without a specific host.
         object[] __args__ = new object[] { hostMoId };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.AllowLiveVibInstall, __args__);
         // This unboxes a bool. If the server sends no value, the unboxing of null throws
         // NullReferenceException instead of returning false.
         return (bool) __result;
      }
      
      /// <summary>
      /// Check if the live vib migration from imagebuilder is allowed.
      /// </summary>
      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation AllowLiveVibInstall([Optional] ManagedEntity hostMoId, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { hostMoId };
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.AllowLiveVibInstall, __args__);
      }
      /// <summary>
      /// Search for an update using specified search criteria
      /// </summary>
      [RequiresPrivilege("System.Read")]
      public IntArray SearchUpdate(SearchSpec spec) {
         // The spec is sent as a whole. Each property listed under FilteredAs is sent under its
         // wire name, not under its C# name.
         object[] __args__ = new object[] { spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.SearchUpdate, __args__);
         // The result holds update IDs only. Pass them to GetSoftwareUpdate to get the full update
         // objects.
         return (IntArray) __result;
      }
      
      /// <summary>
      /// Search for an update using specified search criteria
      /// </summary>
      [Async]
      [RequiresPrivilege("System.Read")]
      public MethodInvocation SearchUpdate(SearchSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { spec };
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.SearchUpdate, __args__);
      }
      /// <summary>
      /// Retrieves the update with the specified ID
      /// </summary>
      [RequiresPrivilege("System.Read")]
      public SoftwareUpdateArray GetSoftwareUpdate(IntArray updateId) {
         // All the IDs are sent in one call. The result is an array that is not indexed by the
         // requested IDs, so do not assume position i matches updateId[i].
         object[] __args__ = new object[] { updateId };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.GetSoftwareUpdate, __args__);
         return (SoftwareUpdateArray) __result;
      }
      
      /// <summary>
      /// Retrieves the update with the specified ID
      /// </summary>
      [Async]
      [RequiresPrivilege("System.Read")]
      public MethodInvocation GetSoftwareUpdate(IntArray updateId, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { updateId };
         // The handler receives the SoftwareUpdateArray. The value returned here is only the
         // invocation handle.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.GetSoftwareUpdate, __args__);
      }
      /// <summary>
      /// Deletes the update with the specified ID
      /// </summary>
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void DeleteUpdatePackage(int updateId) {
         object[] __args__ = new object[] { updateId };
         // The return value is thrown away because the method is void. A server fault still comes
         // back to the caller as an exception from InvokeMethod.
         InvokeMethod(MetaTypes.Integrity.UpdateManager.DeleteUpdatePackage, __args__);
      }
      
      /// <summary>
      /// Deletes the update with the specified ID
      /// </summary>
      [Async]
      [RequiresPrivilege("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public MethodInvocation DeleteUpdatePackage(int updateId, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { updateId };
         // Even for a void method, the handler is the only way to learn that the call has finished
         // or failed.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.DeleteUpdatePackage, __args__);
      }

      /// <summary>
      /// Start host scan on given host or vc level scan.
      /// </summary>
      /// <param name="entity">The managed entity where the scan will start. It could only be a set of hosts or a vc object.</param>
      /// <param name="spec">List of scan types</param>
      /// <returns>Pointer to task</returns>
      public Task Scan(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan") ] ManagedEntityArray entity, 
         ScanSpec spec) {
         // The entity array comes first and the spec second, in the order MetaTypes expects. The
         // privilege attribute sits on the entity parameter, so the permission is checked against
         // each entity that is passed.
         object[] __args__ = new object[] { entity, spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.Scan, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Start host scan on given host or vc level scan.
      /// </summary>
      /// <param name="entity">The managed entity where the scan will start. It could only be a set of hosts or a vc object.</param>
      /// <param name="spec">List of scan types</param>
      [Async]
      public MethodInvocation Scan(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Scan") ] ManagedEntityArray entity, 
         ScanSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity, spec };
         // The async Scan uses the same argument layout as the sync one. The handler gets the Task
         // once the call returns.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.Scan, __args__);
      }
      /// <summary>
      /// Start host remediation or stage on given host or hosts in given cluster.
      /// </summary>
      /// <param name="entity">The managed entity where the remediation or stage will start. It could only be a set of hosts or a set of cluster.</param>
      /// <param name="leafEntity">If user starts remediation and/or stage at a cluster, this parameter tells the hosts inside that cluster to be remediated and/or staged.</param>
      /// <param name="spec">Additional spec of the stage task. For example if this operation is for staging. </param>
      /// <returns>Pointer to task</returns>
      public Task Stage(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Stage") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         StageSpec spec) {
         // leafEntity sits between entity and spec in the array. Even when it is null, its slot
         // must stay, or spec would be read as leafEntity.
         object[] __args__ = new object[] { entity, leafEntity, spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.Stage, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Start host remediation or stage on given host or hosts in given cluster.
      /// </summary>
      /// <param name="entity">The managed entity where the remediation or stage will start. It could only be a set of hosts or a set of cluster.</param>
      /// <param name="leafEntity">If user starts remediation and/or stage at a cluster, this parameter tells the hosts inside that cluster to be remediated and/or staged.</param>
      /// <param name="spec">Additional spec of the stage task. For example if this operation is for staging. </param>
      [Async]
      public MethodInvocation Stage(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Stage") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         StageSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity, leafEntity, spec };
         // In this async form, the handler parameter is not put into the argument array. It is
         // passed separately to InvokeMethod.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.Stage, __args__);
      }
      /// <summary>
      /// Start host remediation or stage on given host or hosts in given cluster.
      /// </summary>
      /// <param name="entity">The managed entity where the remediation or stage will start. It could only be a set of hosts or a set of cluster.</param>
      /// <param name="leafEntity">If user starts remediation and/or stage at a cluster, this parameter tells the hosts inside that cluster to be remediated and/or staged.</param>
      /// <param name="spec">Additional spec of the remediate task. For example if this operation is for remediateation. </param>
      /// <returns>Pointer to task</returns>
      public Task Remediate(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         RemediationSpec spec) {
         // This matches the layout used by Stage. The same three slots are filled, but the call
         // goes to the Remediate method and carries a RemediationSpec.
         object[] __args__ = new object[] { entity, leafEntity, spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.Remediate, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Start host remediation or stage on given host or hosts in given cluster.
      /// </summary>
      /// <param name="entity">The managed entity where the remediation or stage will start. It could only be a set of hosts or a set of cluster.</param>
      /// <param name="leafEntity">If user starts remediation and/or stage at a cluster, this parameter tells the hosts inside that cluster to be remediated and/or staged.</param>
      /// <param name="spec">Additional spec of the remediate task. For example if this operation is for remediateation. </param>
      [Async]
      public MethodInvocation Remediate(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         RemediationSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity, leafEntity, spec };
         // The handler gets the remediation Task. The remediation itself goes on running on the
         // server after the handler has been called.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.Remediate, __args__);
      }
      /// <summary>
      /// This has the same parameters and privilege as Remediate, but the call goes to
      /// ConfigureToolsUpgrade. The two methods are told apart only by the MetaTypes method
      /// reference.
      /// </summary>
      public Task ConfigureToolsUpgrade(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         RemediationSpec spec) {
         object[] __args__ = new object[] { entity, leafEntity, spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.ConfigureToolsUpgrade, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// This method manages the virutal machine setup needed for "tools upgrade on power cycle" feature.
      /// It may turn on "upgrade on power cycle" automatically if all the virutal machines on the host support it.
      /// It may turn off "upgrade on power cycle" also.
      /// </summary>
      [Async]
      public MethodInvocation ConfigureToolsUpgrade(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         [ Optional ] ManagedEntityArray leafEntity, 
         RemediationSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity, leafEntity, spec };
         // The async form uses the same three-slot layout as the sync ConfigureToolsUpgrade.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.ConfigureToolsUpgrade, __args__);
      }
      /// <summary>
      /// Unlike ConfigureToolsUpgrade, this takes no leafEntity. Its argument array therefore has
      /// two slots, not three.
      /// </summary>
      public Task ConfigureToolsUpgradeOption(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         RemediationSpec spec) {
         object[] __args__ = new object[] { entity, spec };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.ConfigureToolsUpgradeOption, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Since vSphere 4.1
      /// Configure the virtual machines on the given host for tools upgrade on power cycle.
      /// It may turn on "upgrade on power cycle" automatically if all the virutal machines on the host support it.
      /// It may turn off "upgrade on power cycle" also.
      /// </summary>
      [Async]
      public MethodInvocation ConfigureToolsUpgradeOption(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, 
         RemediationSpec spec, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity, spec };
         // This uses two slots, matching the sync ConfigureToolsUpgradeOption.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.ConfigureToolsUpgradeOption, __args__);
      }
      /// <summary>
      /// Since VI 4.1
      /// A list of results for each of target entities.
      /// </summary>
      /// <param name="entity">
      /// Host or cluster entities for which the remediation precheck should be carried out.
      /// </param>
      /// <returns>  Task Result. </returns>
      /// <exception cref="vim::fault::DatastoreNotWritableOnHost"></exception>
      /// <exception cref="vim::fault::InvalidState"></exception>
      public Task RemediatePrecheck(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity) {
         // Only the entities are sent. The precheck takes no spec, so it cannot be narrowed to a
         // baseline here.
         object[] __args__ = new object[] { entity };
         object __result = InvokeMethod(MetaTypes.Integrity.UpdateManager.RemediatePrecheck, __args__);
         return (Task) __result;
      }
      
      /// <summary>
      /// Since VI 4.1
      /// A list of results for each of target entities.
      /// </summary>
      /// <param name="entity">
      /// Host or cluster entities for which the remediation precheck should be carried out.
      /// </param>
      /// <returns>  Task Result. </returns>
      /// <exception cref="vim::fault::DatastoreNotWritableOnHost"></exception>
      /// <exception cref="vim::fault::InvalidState"></exception>
      [Async]
      public MethodInvocation RemediatePrecheck(
         [ RequiresPrivilege("VcIntegrity.Updates.com.evteto.vcIntegrity.Remediate") ] ManagedEntityArray entity, MethodInvocationReturnHandler h) {
         object[] __args__ = new object[] { entity };
         // The handler gets the precheck Task and not the precheck results. The results come from
         // the task once it has completed.
         return InvokeMethod(h, MetaTypes.Integrity.UpdateManager.RemediatePrecheck, __args__);
      }
   }
}
