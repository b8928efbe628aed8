// Generated Code - ugly duplication till the C# compiler catches up
// on partial types and constraints etc.
namespace Sysimage {
    using System;
    using System.Collections.Generic;
    using VirtualInfrastructure;
    using Vmomi;

    [VmodlVersion("sysimage.version.version1")]
[Serializable]

    public partial class ComputerInfo : DynamicData {

        // property definitions

        protected OsInfo mOsInfo;

        /// <summary>
        /// Of the five properties backed by these fields, only OsInfo lacks the Optional attribute;
        /// Prerequisites, Disks, Volumes and Nics all carry it. No field here has an initializer,
        /// so each reference starts as null until its setter runs.
        /// </summary>
        protected Prerequisites mPrerequisites;

        protected DiskInfoArray mDisks;

        protected VolumeInfoArray mVolumes;

        protected NicInfoArray mNics;

        /// <summary>
        /// Hides the inherited NewInstance with new, so callers get a typed ComputerInfo. The
        /// object comes from DataObject.New given this runtime type. The cast throws
        /// InvalidCastException if anything other than a ComputerInfo is returned.
        /// </summary>
        public static new ComputerInfo NewInstance() {
            return (ComputerInfo)DataObject.New(typeof(ComputerInfo));
        }

        /// <summary>
        /// The FilteredAs string is the property name in lower camel case, for example "osInfo" for
        /// OsInfo. Renaming the C# property leaves this string as it is, so the two drift apart
        /// unless both are edited.
        /// </summary>
        [FilteredAs("osInfo")]
        public OsInfo OsInfo {
            get {
                return mOsInfo;
            }

            set {
                // The setter stores the given reference with no null check and no copy, so null is
                // accepted and the caller's object is shared with this one.
                mOsInfo = value;
            }

        }

        /// <summary>
        /// Prerequisites carries Optional here, while the same-named property of ReconfigParams
        /// does not.
        /// </summary>
        [Optional]
        [FilteredAs("prerequisites")]
        public Prerequisites Prerequisites {
            get {
                return mPrerequisites;
            }

            set {
                mPrerequisites = value;
            }

        }

        [Optional]
        [FilteredAs("disks")]
        public DiskInfoArray Disks {
            get {
                return mDisks;
            }

            set {
                mDisks = value;
            }

        }

        [Optional]
        [FilteredAs("volumes")]
        public VolumeInfoArray Volumes {
            get {
                return mVolumes;
            }

            set {
                mVolumes = value;
            }

        }

        [Optional]
        [FilteredAs("nics")]
        public NicInfoArray Nics {
            get {
                return mNics;
            }

            set {
                mNics = value;
            }

        }

    } // type

[Serializable]
    public partial class ComputerInfoArray : ArrayObject {
        /// <summary>
        /// Typed wrapper over ArrayObject for ComputerInfo elements. Each member either calls the
        /// matching base member or, for the conversion operator, this class's own array
        /// constructor.
        /// </summary>
        public ComputerInfoArray() { }

        /// <summary>
        /// The capacity goes to the base constructor unchanged; nothing here checks it for zero or
        /// a negative value.
        /// </summary>
        public ComputerInfoArray(int capacity) : base(capacity) { }

        public ComputerInfoArray(ComputerInfo[] c) : base(c) { }
        /// <summary>
        /// Lets a plain ComputerInfo[] be used wherever a ComputerInfoArray is expected, for
        /// example assigning new ComputerInfo[2] to a property of this type. Each conversion builds
        /// a new wrapper through the array constructor.
        /// </summary>
        public static implicit operator ComputerInfoArray(ComputerInfo[] rhs)
        {
            return new ComputerInfoArray(rhs);
        }
        /// <summary>
        /// Hides the base indexer with a typed one that has only a getter. GetElement's result is
        /// cast, so an element of another type throws InvalidCastException here rather than when it
        /// was added.
        /// </summary>
        public new ComputerInfo this[int index] {
            get { return (ComputerInfo) this.GetElement(index); }
        }

        /// <summary>
        /// Append, Insert and Remove take a ComputerInfo, so the compiler checks the element type
        /// at each call before the item is handed to the matching base method.
        /// </summary>
        public void Append(ComputerInfo item) {
            base.Append(item);
        }

        /// <summary>
        /// The index is passed to the base Insert without any range check in this method.
        /// </summary>
        public void Insert(int index, ComputerInfo val) {
            base.Insert(index, val);
        }

        public void Remove(ComputerInfo item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class VolumeCloneInfo : DynamicData {

        // property definitions
        protected string mVolumeId = "";

        /// <summary>
        /// BResize has no initializer and so starts false, while mVolumeId starts as the empty
        /// string rather than null.
        /// </summary>
        protected bool mBResize;

        /// <summary>
        /// Null means no new capacity was given. NewCapacityInBytes is the only property of
        /// VolumeCloneInfo marked Optional; VolumeId and BResize are not.
        /// </summary>
        protected long? mNewCapacityInBytes;

        /// <summary>
        /// Same typed factory pattern as ComputerInfo.NewInstance, cast to VolumeCloneInfo.
        /// </summary>
        public static new VolumeCloneInfo NewInstance() {
            return (VolumeCloneInfo)DataObject.New(typeof(VolumeCloneInfo));
        }

        [FilteredAs("volumeId")]
        public string VolumeId {
            get {
                return mVolumeId;
            }

            set {
                mVolumeId = value;
            }

        }

        /// <summary>
        /// The FilteredAs string keeps the leading lower-case b of the C# name, giving "bResize".
        /// </summary>
        [FilteredAs("bResize")]
        public bool BResize {
            get {
                return mBResize;
            }

            set {
                mBResize = value;
            }

        }

        [Optional]
        [FilteredAs("newCapacityInBytes")]
        public long? NewCapacityInBytes {
            get {
                return mNewCapacityInBytes;
            }

            set {
                mNewCapacityInBytes = value;
            }

        }

    } // type

[Serializable]
    public partial class VolumeCloneInfoArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for VolumeCloneInfo elements, the type used by
        /// ImportParams.VolumesToClone; it follows the same forwarding pattern as
        /// ComputerInfoArray.
        /// </summary>
        public VolumeCloneInfoArray() { }

        public VolumeCloneInfoArray(int capacity) : base(capacity) { }

        public VolumeCloneInfoArray(VolumeCloneInfo[] c) : base(c) { }
        public static implicit operator VolumeCloneInfoArray(VolumeCloneInfo[] rhs)
        {
            return new VolumeCloneInfoArray(rhs);
        }
        public new VolumeCloneInfo this[int index] {
            // Read-only typed indexer; a non-VolumeCloneInfo element fails the cast with
            // InvalidCastException.
            get { return (VolumeCloneInfo) this.GetElement(index); }
        }

        public void Append(VolumeCloneInfo item) {
            base.Append(item);
        }

        public void Insert(int index, VolumeCloneInfo val) {
            base.Insert(index, val);
        }

        public void Remove(VolumeCloneInfo item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class ReconfigParams : DynamicData {

        // property definitions

        protected Prerequisites mPrerequisites;

        /// <summary>
        /// Typed factory for ReconfigParams through DataObject.New.
        /// </summary>
        public static new ReconfigParams NewInstance() {
            return (ReconfigParams)DataObject.New(typeof(ReconfigParams));
        }

        /// <summary>
        /// Unlike ComputerInfo.Prerequisites, this property has no Optional attribute, and its
        /// field still starts as null.
        /// </summary>
        [FilteredAs("prerequisites")]
        public Prerequisites Prerequisites {
            get {
                return mPrerequisites;
            }

            set {
                mPrerequisites = value;
            }

        }

    } // type

[Serializable]
    public partial class ReconfigParamsArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for ReconfigParams elements, forwarding to ArrayObject like the other
        /// array classes.
        /// </summary>
        public ReconfigParamsArray() { }

        public ReconfigParamsArray(int capacity) : base(capacity) { }

        public ReconfigParamsArray(ReconfigParams[] c) : base(c) { }
        public static implicit operator ReconfigParamsArray(ReconfigParams[] rhs)
        {
            return new ReconfigParamsArray(rhs);
        }
        public new ReconfigParams this[int index] {
            get { return (ReconfigParams) this.GetElement(index); }
        }

        public void Append(ReconfigParams item) {
            base.Append(item);
        }

        public void Insert(int index, ReconfigParams val) {
            base.Insert(index, val);
        }

        public void Remove(ReconfigParams item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class CustomizeParams : DynamicData {

        // property definitions
        protected string mDeployCabContentPath = "";

        /// <summary>
        /// The three bool flags start false and mSpecification starts null; only
        /// mDeployCabContentPath has an initializer, the empty string.
        /// </summary>
        protected bool mBDoInstallTools;

        protected bool mBDoCustomize;

        protected bool mSysprepIncludeServerLicense;

        protected Vmomi.Vm.Customization.Specification mSpecification;

        /// <summary>
        /// Typed factory for CustomizeParams through DataObject.New.
        /// </summary>
        public static new CustomizeParams NewInstance() {
            return (CustomizeParams)DataObject.New(typeof(CustomizeParams));
        }

        /// <summary>
        /// The properties are declared in a different order from their fields: the two bool flags
        /// come before DeployCabContentPath.
        /// </summary>
        [FilteredAs("bDoInstallTools")]
        public bool BDoInstallTools {
            get {
                return mBDoInstallTools;
            }

            set {
                mBDoInstallTools = value;
            }

        }

        [FilteredAs("bDoCustomize")]
        public bool BDoCustomize {
            get {
                return mBDoCustomize;
            }

            set {
                mBDoCustomize = value;
            }

        }

        [FilteredAs("deployCabContentPath")]
        public string DeployCabContentPath {
            get {
                return mDeployCabContentPath;
            }

            set {
                mDeployCabContentPath = value;
            }

        }

        [FilteredAs("sysprepIncludeServerLicense")]
        public bool SysprepIncludeServerLicense {
            get {
                return mSysprepIncludeServerLicense;
            }

            set {
                mSysprepIncludeServerLicense = value;
            }

        }

        /// <summary>
        /// None of the five CustomizeParams properties carries the Optional attribute, yet
        /// Specification starts as null until it is set.
        /// </summary>
        [FilteredAs("specification")]
        public Vmomi.Vm.Customization.Specification Specification {
            get {
                return mSpecification;
            }

            set {
                mSpecification = value;
            }

        }

    } // type

[Serializable]
    public partial class CustomizeParamsArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for CustomizeParams elements with the same forwarding members.
        /// </summary>
        public CustomizeParamsArray() { }

        public CustomizeParamsArray(int capacity) : base(capacity) { }

        public CustomizeParamsArray(CustomizeParams[] c) : base(c) { }
        public static implicit operator CustomizeParamsArray(CustomizeParams[] rhs)
        {
            return new CustomizeParamsArray(rhs);
        }
        public new CustomizeParams this[int index] {
            get { return (CustomizeParams) this.GetElement(index); }
        }

        public void Append(CustomizeParams item) {
            base.Append(item);
        }

        public void Insert(int index, CustomizeParams val) {
            base.Insert(index, val);
        }

        public void Remove(CustomizeParams item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class ImportParams : DynamicData {

        /// <summary>
        /// The members take the values 0 to 3 in declaration order, so PRODUCT_WS_4X is 0 and
        /// PRODUCT_MANAGED is 3. Inserting a member in the middle shifts the numeric values of
        /// every member after it.
        /// </summary>
        public enum TargetProductVersion {
            PRODUCT_WS_4X,

            PRODUCT_WS_5X,

            PRODUCT_WS_6X,

            PRODUCT_MANAGED,

        } // enum

        /// <summary>
        /// Nested array wrapper for the enum. Because it is declared inside ImportParams, outside
        /// code names it ImportParams.TargetProductVersionArray.
        /// </summary>
        [Serializable]
        public class TargetProductVersionArray : ArrayObject {
            public TargetProductVersionArray() { }

            public TargetProductVersionArray(int capacity) : base(capacity) { }

            /// <summary>
            /// Builds the wrapper from a TargetProductVersion[]; the implicit operator below also
            /// goes through this constructor.
            /// </summary>
            public TargetProductVersionArray(TargetProductVersion[] c) : base(c) { }
            public static implicit operator TargetProductVersionArray(TargetProductVersion[] rhs)
            {
                return new TargetProductVersionArray(rhs);
            }
            public new TargetProductVersion this[int index] {
                // GetElement returns an object, and this cast unboxes it to TargetProductVersion.
                // An element of an unrelated type throws InvalidCastException.
                get { return (TargetProductVersion) this.GetElement(index); }
            }

            /// <summary>
            /// Passing an enum value to the base Append boxes it, so the array holds boxed values
            /// that the indexer unboxes again.
            /// </summary>
            public void Append(TargetProductVersion item) {
                base.Append(item);
            }

            public void Insert(int index, TargetProductVersion val) {
                base.Insert(index, val);
            }

            public void Remove(TargetProductVersion item) {
                base.Remove(item);
            }
        } // type

        // property definitions

        protected TargetProductVersion mTargetProductVersion_;

        /// <summary>
        /// Every field from here on is either nullable or a reference, so null marks a value that
        /// was never set. Each bool? flag therefore has three states: true, false and unset.
        /// </summary>
        protected DiskCreationOptions.DiskCreateType? mDiskType;

        protected bool? mPreallocateDisks;

        protected bool? mClonePagefile;

        /// <summary>
        /// NicMapping and DiskLocations are StringArray values with no initializer, so both start
        /// null rather than empty.
        /// </summary>
        protected StringArray mNicMapping;

        protected VolumeCloneInfoArray mVolumesToClone;

        protected StringArray mDiskLocations;

        protected bool? mKeepNics;

        protected bool? mPreserveNicsInfo;

        protected bool? mPreserveDeviceBackingInfo;

        protected bool? mKeepIdentity;

        /// <summary>
        /// ResizeRatio and MinVolumeSize are stored exactly as given; zero or negative values pass
        /// through the setters unchecked.
        /// </summary>
        protected int? mResizeRatio;

        protected long? mMinVolumeSize;

        /// <summary>
        /// Typed factory for ImportParams through DataObject.New.
        /// </summary>
        public static new ImportParams NewInstance() {
            return (ImportParams)DataObject.New(typeof(ImportParams));
        }

        /// <summary>
        /// The trailing underscore on the field and property avoids a name clash, since a class
        /// cannot have a member with the same name as its nested enum TargetProductVersion. The
        /// field has no initializer, so it reads PRODUCT_WS_4X, value 0, until set, and the
        /// serialized name stays "targetProductVersion".
        /// </summary>
        [FilteredAs("targetProductVersion")]
        public TargetProductVersion TargetProductVersion_ {
            get {
                return mTargetProductVersion_;
            }

            set {
                mTargetProductVersion_ = value;
            }

        }

        /// <summary>
        /// DiskType is a nullable form of the DiskCreateType enum nested in DiskCreationOptions;
        /// null means no disk type was chosen.
        /// </summary>
        [Optional]
        [FilteredAs("diskType")]
        public DiskCreationOptions.DiskCreateType? DiskType {
            get {
                return mDiskType;
            }

            set {
                mDiskType = value;
            }

        }

        [Optional]
        [FilteredAs("preallocateDisks")]
        public bool? PreallocateDisks {
            get {
                return mPreallocateDisks;
            }

            set {
                mPreallocateDisks = value;
            }

        }

        [Optional]
        [FilteredAs("clonePagefile")]
        public bool? ClonePagefile {
            get {
                return mClonePagefile;
            }

            set {
                mClonePagefile = value;
            }

        }

        [Optional]
        [FilteredAs("nicMapping")]
        public StringArray NicMapping {
            get {
                return mNicMapping;
            }

            set {
                mNicMapping = value;
            }

        }

        /// <summary>
        /// VolumesToClone holds VolumeCloneInfo entries, each with a volume id, a resize flag and
        /// an optional new capacity.
        /// </summary>
        [Optional]
        [FilteredAs("volumesToClone")]
        public VolumeCloneInfoArray VolumesToClone {
            get {
                return mVolumesToClone;
            }

            set {
                mVolumesToClone = value;
            }

        }

        [Optional]
        [FilteredAs("diskLocations")]
        public StringArray DiskLocations {
            get {
                return mDiskLocations;
            }

            set {
                mDiskLocations = value;
            }

        }

        [Optional]
        [FilteredAs("keepNics")]
        public bool? KeepNics {
            get {
                return mKeepNics;
            }

            set {
                mKeepNics = value;
            }

        }

        [Optional]
        [FilteredAs("preserveNicsInfo")]
        public bool? PreserveNicsInfo {
            get {
                return mPreserveNicsInfo;
            }

            set {
                mPreserveNicsInfo = value;
            }

        }

        [Optional]
        [FilteredAs("preserveDeviceBackingInfo")]
        public bool? PreserveDeviceBackingInfo {
            get {
                return mPreserveDeviceBackingInfo;
            }

            set {
                mPreserveDeviceBackingInfo = value;
            }

        }

        /// <summary>
        /// KeepIdentity, like the other bool? options, reads null rather than false when never
        /// assigned.
        /// </summary>
        [Optional]
        [FilteredAs("keepIdentity")]
        public bool? KeepIdentity {
            get {
                return mKeepIdentity;
            }

            set {
                mKeepIdentity = value;
            }

        }

        [Optional]
        [FilteredAs("resizeRatio")]
        public int? ResizeRatio {
            get {
                return mResizeRatio;
            }

            set {
                mResizeRatio = value;
            }

        }

        [Optional]
        [FilteredAs("minVolumeSize")]
        public long? MinVolumeSize {
            get {
                return mMinVolumeSize;
            }

            set {
                mMinVolumeSize = value;
            }

        }

    } // type

[Serializable]
    public partial class ImportParamsArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for ImportParams elements.
        /// </summary>
        public ImportParamsArray() { }

        public ImportParamsArray(int capacity) : base(capacity) { }

        public ImportParamsArray(ImportParams[] c) : base(c) { }
        public static implicit operator ImportParamsArray(ImportParams[] rhs)
        {
            return new ImportParamsArray(rhs);
        }
        /// <summary>
        /// Read-only typed indexer; a non-ImportParams element fails the cast with
        /// InvalidCastException.
        /// </summary>
        public new ImportParams this[int index] {
            get { return (ImportParams) this.GetElement(index); }
        }

        public void Append(ImportParams item) {
            base.Append(item);
        }

        public void Insert(int index, ImportParams val) {
            base.Insert(index, val);
        }

        public void Remove(ImportParams item) {
            base.Remove(item);
        }
    } // type

[Serializable]
    public partial class CompatibilityWarningArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for CompatibilityWarning elements; both result types below use it for
        /// their CompatibilityReport property.
        /// </summary>
        public CompatibilityWarningArray() { }

        public CompatibilityWarningArray(int capacity) : base(capacity) { }

        public CompatibilityWarningArray(CompatibilityWarning[] c) : base(c) { }
        public static implicit operator CompatibilityWarningArray(CompatibilityWarning[] rhs)
        {
            return new CompatibilityWarningArray(rhs);
        }
        /// <summary>
        /// Read-only typed indexer; a non-CompatibilityWarning element fails the cast with
        /// InvalidCastException.
        /// </summary>
        public new CompatibilityWarning this[int index] {
            get { return (CompatibilityWarning) this.GetElement(index); }
        }

        public void Append(CompatibilityWarning item) {
            base.Append(item);
        }

        public void Insert(int index, CompatibilityWarning val) {
            base.Insert(index, val);
        }

        public void Remove(CompatibilityWarning item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class QuerySourceInfoResult : DynamicData {

        // property definitions

        protected ComputerInfo mInfo;

        /// <summary>
        /// Info has no Optional attribute, while CompatibilityReport is Optional; both fields start
        /// null.
        /// </summary>
        protected CompatibilityWarningArray mCompatibilityReport;

        /// <summary>
        /// Typed factory for QuerySourceInfoResult through DataObject.New.
        /// </summary>
        public static new QuerySourceInfoResult NewInstance() {
            return (QuerySourceInfoResult)DataObject.New(typeof(QuerySourceInfoResult));
        }

        [FilteredAs("info")]
        public ComputerInfo Info {
            get {
                return mInfo;
            }

            set {
                mInfo = value;
            }

        }

        [Optional]
        [FilteredAs("compatibilityReport")]
        public CompatibilityWarningArray CompatibilityReport {
            get {
                return mCompatibilityReport;
            }

            set {
                mCompatibilityReport = value;
            }

        }

    } // type

[Serializable]
    public partial class QuerySourceInfoResultArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for QuerySourceInfoResult elements.
        /// </summary>
        public QuerySourceInfoResultArray() { }

        public QuerySourceInfoResultArray(int capacity) : base(capacity) { }

        public QuerySourceInfoResultArray(QuerySourceInfoResult[] c) : base(c) { }
        public static implicit operator QuerySourceInfoResultArray(QuerySourceInfoResult[] rhs)
        {
            return new QuerySourceInfoResultArray(rhs);
        }
        public new QuerySourceInfoResult this[int index] {
            get { return (QuerySourceInfoResult) this.GetElement(index); }
        }

        public void Append(QuerySourceInfoResult item) {
            base.Append(item);
        }

        public void Insert(int index, QuerySourceInfoResult val) {
            base.Insert(index, val);
        }

        public void Remove(QuerySourceInfoResult item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class CheckDestParmInfoResult : DynamicData {

        // property definitions

        protected bool mReconfigurationRequired;

        /// <summary>
        /// ReconfigurationRequired has no initializer and starts false; the warning list starts
        /// null and is Optional.
        /// </summary>
        protected CompatibilityWarningArray mCompatibilityReport;

        /// <summary>
        /// Typed factory for CheckDestParmInfoResult through DataObject.New.
        /// </summary>
        public static new CheckDestParmInfoResult NewInstance() {
            return (CheckDestParmInfoResult)DataObject.New(typeof(CheckDestParmInfoResult));
        }

        [FilteredAs("reconfigurationRequired")]
        public bool ReconfigurationRequired {
            get {
                return mReconfigurationRequired;
            }

            set {
                mReconfigurationRequired = value;
            }

        }

        [Optional]
        [FilteredAs("compatibilityReport")]
        public CompatibilityWarningArray CompatibilityReport {
            get {
                return mCompatibilityReport;
            }

            set {
                mCompatibilityReport = value;
            }

        }

    } // type

[Serializable]
    public partial class CheckDestParmInfoResultArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for CheckDestParmInfoResult elements.
        /// </summary>
        public CheckDestParmInfoResultArray() { }

        public CheckDestParmInfoResultArray(int capacity) : base(capacity) { }

        public CheckDestParmInfoResultArray(CheckDestParmInfoResult[] c) : base(c) { }
        public static implicit operator CheckDestParmInfoResultArray(CheckDestParmInfoResult[] rhs)
        {
            return new CheckDestParmInfoResultArray(rhs);
        }
        public new CheckDestParmInfoResult this[int index] {
            get { return (CheckDestParmInfoResult) this.GetElement(index); }
        }

        public void Append(CheckDestParmInfoResult item) {
            base.Append(item);
        }

        public void Insert(int index, CheckDestParmInfoResult val) {
            base.Insert(index, val);
        }

        public void Remove(CheckDestParmInfoResult item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class VMImporter : ManagedObject {

        // methods
        public ImageProcessingTask QuerySourceInfo(SourceComputerSpec source)

        {
            // Synchronous form: source is placed in an object array, InvokeMethod is called with
            // the QuerySourceInfo method metadata, and the result is cast to ImageProcessingTask.
            // A null result passes the cast as null, and any other type throws
            // InvalidCastException.
            Object[] args_ = new Object[] {
                        source,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.QuerySourceInfo, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Asynchronous form: it builds the same argument array, but passes the handler h first to
        /// InvokeMethod and returns the MethodInvocation it gets instead of casting to
        /// ImageProcessingTask.
        /// </summary>
        [Async]
        public MethodInvocation QuerySourceInfo(SourceComputerSpec source, MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        source,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.QuerySourceInfo, args_);
        }

        public ImageProcessingTask CheckDestAvailable(TargetVMSpec target)

        {
            // Same pattern as QuerySourceInfo, with target as the single argument and the
            // CheckDestAvailable metadata.
            Object[] args_ = new Object[] {
                        target,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckDestAvailable, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of CheckDestAvailable; h goes first, then the metadata and the
        /// argument array.
        /// </summary>
        [Async]
        public MethodInvocation CheckDestAvailable(TargetVMSpec target, MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        target,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckDestAvailable, args_);
        }

        public ImageProcessingTask CheckDestParams(SourceComputerSpec source, 
                                                   TargetVMSpec target, 
                                                   ImportParams params_, 
                    [Optional] LongArray diskSizes)

        {
            // The array follows the parameter order. diskSizes is Optional but still takes the
            // fourth slot, holding null when omitted, so the positions of source, target and
            // params_ do not shift.
            Object[] args_ = new Object[] {
                        source,
                        target,
                        params_,
                        diskSizes,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckDestParams, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart; the handler is the last C# parameter here but is passed first to
        /// InvokeMethod, and it is not part of args_.
        /// </summary>
        [Async]
        public MethodInvocation CheckDestParams(SourceComputerSpec source, 
                                                TargetVMSpec target, 
                                                ImportParams params_, 
    [Optional] LongArray diskSizes, 
                    MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        source,
                        target,
                        params_,
                        diskSizes,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckDestParams, args_);
        }

        public ImageProcessingTask CheckFileShareAccess(String path, 
                                                        String username, 
                                                        String password)

        {
            // The three strings go into the array in the order path, username, password. Swapping
            // two entries would send each value in the other's position, and no value is checked
            // for null here.
            Object[] args_ = new Object[] {
                        path,
                        username,
                        password,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckFileShareAccess, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of CheckFileShareAccess with the same three-entry argument array.
        /// </summary>
        [Async]
        public MethodInvocation CheckFileShareAccess(String path, 
                                                     String username, 
                                                     String password, 
                    MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        path,
                        username,
                        password,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.CheckFileShareAccess, args_);
        }

        public ImageProcessingTask GetDiskSizes(SourceComputerSpec source, ImportParams params_)

        {
            // Unlike CheckDestParams and DoImport, GetDiskSizes sends only source and params_ and
            // no target spec.
            Object[] args_ = new Object[] {
                        source,
                        params_,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.GetDiskSizes, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of GetDiskSizes.
        /// </summary>
        [Async]
        public MethodInvocation GetDiskSizes(SourceComputerSpec source, ImportParams params_, MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        source,
                        params_,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.GetDiskSizes, args_);
        }

        public ImageProcessingTask DoImport(SourceComputerSpec source, 
                                            TargetVMSpec dest, 
                                            ImportParams params_)

        {
            // The parameter named dest fills the second slot, the same slot that CheckDestParams
            // fills from target.
            Object[] args_ = new Object[] {
                        source,
                        dest,
                        params_,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.DoImport, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of DoImport with the same three-entry array.
        /// </summary>
        [Async]
        public MethodInvocation DoImport(SourceComputerSpec source, 
                                         TargetVMSpec dest, 
                                         ImportParams params_, 
                    MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        source,
                        dest,
                        params_,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.DoImport, args_);
        }

        /// <summary>
        /// DoReconfig and DoCustomize take a EvteToSourceVMSpec as their target, unlike DoImport,
        /// which takes a TargetVMSpec.
        /// </summary>
        public ImageProcessingTask DoReconfig(EvteToSourceVMSpec target, ReconfigParams params_)

        {
            // Sends only target and params_; the target here is an EvteToSourceVMSpec, not a
            // TargetVMSpec.
            Object[] args_ = new Object[] {
                        target,
                        params_,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.DoReconfig, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of DoReconfig.
        /// </summary>
        [Async]
        public MethodInvocation DoReconfig(EvteToSourceVMSpec target, ReconfigParams params_, MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        target,
                        params_,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.DoReconfig, args_);
        }

        public ImageProcessingTask DoCustomize(EvteToSourceVMSpec target, 
                                               CustomizeParams params_, 
                    bool deleteUploads)

        {
            // deleteUploads is boxed into the object array as a bool, alongside target and
            // params_.
            Object[] args_ = new Object[] {
                        target,
                        params_,
                        deleteUploads,
            };
            Object ret_ = (Object)InvokeMethod(VmomiSupport.MetaTypes.Sysimage.VMImporter.DoCustomize, args_);
            return (ImageProcessingTask) ret_;
        }

        /// <summary>
        /// Async counterpart of DoCustomize; it builds the same three-entry array, then passes the
        /// handler first.
        /// </summary>
        [Async]
        public MethodInvocation DoCustomize(EvteToSourceVMSpec target, 
                                            CustomizeParams params_, 
                    bool deleteUploads, 
                    MethodInvocationReturnHandler h)
        {
            Object[] args_ = new Object[] {
                        target,
                        params_,
                        deleteUploads,
            };
            return InvokeMethod(h, VmomiSupport.MetaTypes.Sysimage.VMImporter.DoCustomize, args_);
        }

    /// <summary>
    /// Protected internal: outside this assembly a VMImporter can only be constructed through a
    /// derived class, and the class declares no public constructor.
    /// </summary>
    protected internal VMImporter() {}
    } // type

[Serializable]
    public partial class VMImporterArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for VMImporter elements, forwarding to ArrayObject like the data-object
        /// arrays.
        /// </summary>
        public VMImporterArray() { }

        public VMImporterArray(int capacity) : base(capacity) { }

        public VMImporterArray(VMImporter[] c) : base(c) { }
        public static implicit operator VMImporterArray(VMImporter[] rhs)
        {
            return new VMImporterArray(rhs);
        }
        public new VMImporter this[int index] {
            // Read-only typed indexer; a non-VMImporter element fails the cast with
            // InvalidCastException.
            get { return (VMImporter) this.GetElement(index); }
        }

        public void Append(VMImporter item) {
            base.Append(item);
        }

        public void Insert(int index, VMImporter val) {
            base.Insert(index, val);
        }

        public void Remove(VMImporter item) {
            base.Remove(item);
        }
    } // type


    [VmodlVersion("sysimage.version.version1")]
[Serializable]
    public partial class FileInfo : DynamicData {

        // property definitions
        protected string mName = "";

        /// <summary>
        /// mDirectory and mReadOnly start false and mName starts as the empty string; no property
        /// of FileInfo is marked Optional.
        /// </summary>
        protected bool mDirectory;

        protected bool mReadOnly;

        /// <summary>
        /// Length and CreateTime start at -1 instead of 0, so a value that was never assigned reads
        /// -1 and can be told apart from a real length of 0.
        /// </summary>
        protected long mLength = (long)(-1);

        protected long mCreateTime = (long)(-1);

        /// <summary>
        /// Typed factory for FileInfo through DataObject.New.
        /// </summary>
        public static new FileInfo NewInstance() {
            return (FileInfo)DataObject.New(typeof(FileInfo));
        }

        [FilteredAs("name")]
        public string Name {
            get {
                return mName;
            }

            set {
                mName = value;
            }

        }

        [FilteredAs("directory")]
        public bool Directory {
            get {
                return mDirectory;
            }

            set {
                mDirectory = value;
            }

        }

        [FilteredAs("readOnly")]
        public bool ReadOnly {
            get {
                return mReadOnly;
            }

            set {
                mReadOnly = value;
            }

        }

        /// <summary>
        /// The setter accepts any long, including -1 and other negatives, without checks.
        /// </summary>
        [FilteredAs("length")]
        public long Length {
            get {
                return mLength;
            }

            set {
                mLength = value;
            }

        }

        /// <summary>
        /// CreateTime is a plain long with the same -1 initial value as Length; nothing here sets
        /// its unit.
        /// </summary>
        [FilteredAs("createTime")]
        public long CreateTime {
            get {
                return mCreateTime;
            }

            set {
                mCreateTime = value;
            }

        }

    } // type

[Serializable]
    public partial class FileInfoArray : ArrayObject {
        /// <summary>
        /// Typed wrapper for FileInfo elements.
        /// </summary>
        public FileInfoArray() { }

        public FileInfoArray(int capacity) : base(capacity) { }

        public FileInfoArray(FileInfo[] c) : base(c) { }
        public static implicit operator FileInfoArray(FileInfo[] rhs)
        {
            return new FileInfoArray(rhs);
        }
        public new FileInfo this[int index] {
            // Read-only typed indexer; a non-FileInfo element fails the cast with
            // InvalidCastException.
            get { return (FileInfo) this.GetElement(index); }
        }

        public void Append(FileInfo item) {
            base.Append(item);
        }

        public void Insert(int index, FileInfo val) {
            base.Insert(index, val);
        }

        /// <summary>
        /// Remove forwards the item to the base Remove; nothing here reports whether the item was
        /// present.
        /// </summary>
        public void Remove(FileInfo item) {
            base.Remove(item);
        }
    } // type

} // Sysimage
