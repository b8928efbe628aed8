/*
 * Provides the same path-building wrappers for the Sysimage data objects, such as import
 * parameters, query results, file and volume cloning options, file system flags, volume layouts
 * and volume mappings. It also wraps two managed objects, VMImporter and VolumeDisposer. Data
 * classes derive from DynamicData and expose one accessor per field. An accessor returns either a
 * PropertyPath tagged with the field's CLR type or, for a nested structured field, another wrapper
 * so the chain can keep descending. VMImporter and VolumeDisposer also publish MethodName handles,
 * resolved once in their static constructors from a MethodNameProvider over the mirrored type. The
 * two array classes step into an element by appending QK of a key to the path.
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
    using System;
    using VirtualInfrastructure;
    using VmomiSupport.MetaTypes.Vmomi;

    /// <summary>
    /// Holds the options for an import. Most are typed Nullable&lt;bool&gt; or a nullable number,
    /// so an unset option is distinct from false or zero. It also has a disk type, a volume clone
    /// list and two string arrays.
    /// </summary>
    public class ImportParams : DynamicData
    {
        /// <summary>
        /// Returned by GetMyType and used by the static PropertyPath root as that root's type.
        /// </summary>
        static System.Type MirroredType = typeof(global::Sysimage.ImportParams);

        public ImportParams(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static ImportParams PropertyPath {
            get { return new ImportParams(MirroredType, ""); }
        }

        /// <summary>
        /// The member name has a trailing underscore, but the path segment is still
        /// "targetProductVersion". The field is typed as the nested
        /// global::Sysimage.ImportParams.TargetProductVersion type.
        /// </summary>
        public PropertyPath TargetProductVersion_ {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "targetProductVersion", typeof(global::Sysimage.ImportParams.TargetProductVersion)); }
        }

        /// <summary>
        /// The disk type is borrowed from another Sysimage type,
        /// DiskCreationOptions.DiskCreateType, not declared on ImportParams.
        /// </summary>
        public PropertyPath DiskType {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "diskType", typeof(global::Sysimage.DiskCreationOptions.DiskCreateType)); }
        }

        public PropertyPath PreallocateDisks {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "preallocateDisks", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath ClonePagefile {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "clonePagefile", typeof(System.Nullable<bool>)); }
        }

        /// <summary>
        /// Returns a StringArray wrapper instead of a PropertyPath so callers can continue into the
        /// array. StringArray's constructor takes no CLR type argument.
        /// </summary>
        public StringArray NicMapping {
            get { return new StringArray(_Provider, _Path + _Resolver + "nicMapping"); }
        }

        /// <summary>
        /// The whole clone list is typed VolumeCloneInfoArray as a single value, so there is no
        /// per-element wrapper to step into here.
        /// </summary>
        public PropertyPath VolumesToClone {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "volumesToClone", typeof(global::Sysimage.VolumeCloneInfoArray)); }
        }

        /// <summary>
        /// Like NicMapping, this gives a StringArray wrapper under its own segment,
        /// "diskLocations".
        /// </summary>
        public StringArray DiskLocations {
            get { return new StringArray(_Provider, _Path + _Resolver + "diskLocations"); }
        }

        public PropertyPath KeepNics {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "keepNics", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath PreserveNicsInfo {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "preserveNicsInfo", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath PreserveDeviceBackingInfo {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "preserveDeviceBackingInfo", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath KeepIdentity {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "keepIdentity", typeof(System.Nullable<bool>)); }
        }

        /// <summary>
        /// ResizeRatio is a nullable int and MinVolumeSize a nullable long, so either may be left
        /// unset.
        /// </summary>
        public PropertyPath ResizeRatio {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "resizeRatio", typeof(System.Nullable<int>)); }
        }

        public PropertyPath MinVolumeSize {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "minVolumeSize", typeof(System.Nullable<long>)); }
        }
    }

    /// <summary>
    /// Wraps the result of a source query: a structured computer description plus a compatibility
    /// warning list.
    /// </summary>
    public class QuerySourceInfoResult : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.QuerySourceInfoResult);

        public QuerySourceInfoResult(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static QuerySourceInfoResult PropertyPath {
            get { return new QuerySourceInfoResult(MirroredType, ""); }
        }

        /// <summary>
        /// Returns a ComputerInfo wrapper rather than a PropertyPath. For example, starting from
        /// QuerySourceInfoResult.PropertyPath the path becomes the empty string, then _Resolver,
        /// then "info". Any ComputerInfo accessor then appends its own _Resolver and segment to
        /// that.
        /// </summary>
        public ComputerInfo Info {
            get { return new ComputerInfo(_Provider, _Path + _Resolver + "info"); }
        }

        /// <summary>
        /// Uses the same segment and type, CompatibilityWarningArray, as
        /// CheckDestParmInfoResult.CompatibilityReport, so the two report fields are addressed the
        /// same way.
        /// </summary>
        public PropertyPath CompatibilityReport {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "compatibilityReport", typeof(global::Sysimage.CompatibilityWarningArray)); }
        }
    }

    /// <summary>
    /// Wraps the result of checking destination parameters: a required flag and the same kind of
    /// compatibility report.
    /// </summary>
    public class CheckDestParmInfoResult : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.CheckDestParmInfoResult);

        public CheckDestParmInfoResult(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static CheckDestParmInfoResult PropertyPath {
            get { return new CheckDestParmInfoResult(MirroredType, ""); }
        }

        /// <summary>
        /// Typed plain bool, unlike the nullable flags of ImportParams, so this field is always
        /// expected to hold a value.
        /// </summary>
        public PropertyPath ReconfigurationRequired {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "reconfigurationRequired", typeof(bool)); }
        }

        public PropertyPath CompatibilityReport {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "compatibilityReport", typeof(global::Sysimage.CompatibilityWarningArray)); }
        }
    }

    /// <summary>
    /// Derives from PropertyContainer rather than DynamicData. Besides the root and type, it
    /// publishes eight MethodName handles for the importer's operations.
    /// </summary>
    public class VMImporter : PropertyContainer
    {
        static System.Type MirroredType = typeof(global::Sysimage.VMImporter);

        /// <summary>
        /// These are static readonly, so only the static constructor below can assign them. Each is
        /// filled once, before VMImporter is first used.
        /// </summary>
        public static readonly MethodName QuerySourceInfo;
        public static readonly MethodName CheckDestAvailable;
        public static readonly MethodName CheckDestParams;
        public static readonly MethodName CheckFileShareAccess;
        public static readonly MethodName GetDiskSizes;
        public static readonly MethodName DoImport;
        public static readonly MethodName DoReconfig;
        public static readonly MethodName DoCustomize;

        public VMImporter(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        /// <summary>
        /// Hides the inherited static PropertyPath with a VMImporter root that has an empty path. A
        /// new root is built on every read.
        /// </summary>
        new public static VMImporter PropertyPath {
            get { return new VMImporter(MirroredType, ""); }
        }
        /// <summary>
        /// Each handle is first set to null and then looked up through a MethodNameProvider over
        /// MirroredType. The lookup is keyed by two spellings of the method name, one PascalCase
        /// and one camelCase. If a lookup throws, the type initializer fails, and later uses of
        /// VMImporter raise TypeInitializationException.
        /// </summary>
        static VMImporter() {
            QuerySourceInfo = null;
            CheckDestAvailable = null;
            CheckDestParams = null;
            CheckFileShareAccess = null;
            GetDiskSizes = null;
            DoImport = null;
            DoReconfig = null;
            DoCustomize = null;

            // MirroredType is already set here, because static field initializers run before the
            // body of the static constructor.
            MethodNameProvider p = new MethodNameProvider(MirroredType);

            QuerySourceInfo = p["QuerySourceInfo", "querySourceInfo"];
            CheckDestAvailable = p["CheckDestAvailable", "checkDestAvailable"];
            CheckDestParams = p["CheckDestParams", "checkDestParams"];
            CheckFileShareAccess = p["CheckFileShareAccess", "checkFileShareAccess"];
            GetDiskSizes = p["GetDiskSizes", "getDiskSizes"];
            DoImport = p["DoImport", "doImport"];
            DoReconfig = p["DoReconfig", "doReconfig"];
            DoCustomize = p["DoCustomize", "doCustomize"];
        }
    }

    /// <summary>
    /// Has no MirroredType or GetMyType of its own. It only offers element access and a length
    /// path.
    /// </summary>
    public class VMImporterArray : PropertyContainer
    {
        public VMImporterArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// Indexes by a global::Sysimage.VMImporter value, not by an integer. QK of the key is
        /// appended straight to _Path without _Resolver, and the element wrapper is built from the
        /// same provider.
        /// </summary>
        public VMImporter this[global::Sysimage.VMImporter key] {
            get { return new VMImporter(_Provider, _Path + QK(key)); }
        }

        /// <summary>
        /// Unlike the field accessors, this builds the "length" path without a CLR type argument.
        /// </summary>
        public PropertyPath Length {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
        }
    }

    /// <summary>
    /// Describes a file entry: name, directory and read-only flags, length and createTime. The last
    /// two are typed long, so the creation time is carried as a number, not a DateTime.
    /// </summary>
    public class FileInfo : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.FileInfo);

        public FileInfo(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static FileInfo PropertyPath {
            get { return new FileInfo(MirroredType, ""); }
        }

        public PropertyPath Name {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); }
        }

        public PropertyPath Directory {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "directory", typeof(bool)); }
        }

        public PropertyPath ReadOnly {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "readOnly", typeof(bool)); }
        }

        public PropertyPath Length {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "length", typeof(long)); }
        }

        public PropertyPath CreateTime {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "createTime", typeof(long)); }
        }
    }

    /// <summary>
    /// Base cloning options with a single flag, skipPageFiles. The file-level and block-level
    /// subclasses add their own flags, and a path built on a subclass root can still use
    /// SkipPageFiles.
    /// </summary>
    public class VolumeCloningOptions : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeCloningOptions);

        public VolumeCloningOptions(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeCloningOptions PropertyPath {
            get { return new VolumeCloningOptions(MirroredType, ""); }
        }

        public PropertyPath SkipPageFiles {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "skipPageFiles", typeof(bool)); }
        }
    }

    /// <summary>
    /// Adds flags for write caching and for skipping temporary files and temporary internet files
    /// when a volume is cloned file by file.
    /// </summary>
    public class VolumeFileCloningOptions : VolumeCloningOptions
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeFileCloningOptions);

        public VolumeFileCloningOptions(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeFileCloningOptions PropertyPath {
            get { return new VolumeFileCloningOptions(MirroredType, ""); }
        }

        public PropertyPath EnableWriteCaching {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "enableWriteCaching", typeof(bool)); }
        }

        public PropertyPath SkipTempFiles {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "skipTempFiles", typeof(bool)); }
        }

        public PropertyPath SkipTempInternetFiles {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "skipTempInternetFiles", typeof(bool)); }
        }
    }

    /// <summary>
    /// Adds flags for skipping zero sectors and for expanding the file system when a volume is
    /// cloned block by block.
    /// </summary>
    public class VolumeBlockCloningOptions : VolumeCloningOptions
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeBlockCloningOptions);

        public VolumeBlockCloningOptions(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeBlockCloningOptions PropertyPath {
            get { return new VolumeBlockCloningOptions(MirroredType, ""); }
        }

        public PropertyPath SkipZeroSectors {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "skipZeroSectors", typeof(bool)); }
        }

        public PropertyPath ExpandFileSystem {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "expandFileSystem", typeof(bool)); }
        }
    }

    /// <summary>
    /// Declares no fields of its own, only the root and the mirrored type.
    /// </summary>
    public class SnapshotCreationOptions : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.SnapshotCreationOptions);

        public SnapshotCreationOptions(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static SnapshotCreationOptions PropertyPath {
            get { return new SnapshotCreationOptions(MirroredType, ""); }
        }
    }

    /// <summary>
    /// A range given by a first block and a length, both long.
    /// </summary>
    public class BlockRange : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.BlockRange);

        public BlockRange(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static BlockRange PropertyPath {
            get { return new BlockRange(MirroredType, ""); }
        }

        /// <summary>
        /// The segments "FirstBlock" and "Length" begin with a capital letter, unlike the camelCase
        /// segments elsewhere in this file. Segments must match exactly, so keep these strings as
        /// they are if the members are renamed.
        /// </summary>
        public PropertyPath FirstBlock {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "FirstBlock", typeof(long)); }
        }

        public PropertyPath Length {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "Length", typeof(long)); }
        }
    }

    /// <summary>
    /// Places a volume on a disk by device number and a block range.
    /// </summary>
    public class VolumeLayoutInfo : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeLayoutInfo);

        public VolumeLayoutInfo(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeLayoutInfo PropertyPath {
            get { return new VolumeLayoutInfo(MirroredType, ""); }
        }

        public PropertyPath DiskDeviceNumber {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "diskDeviceNumber", typeof(int)); }
        }

        /// <summary>
        /// The property shares its name with its type and returns a BlockRange wrapper. The chain
        /// can therefore continue, for example to the path of blockRange, then _Resolver, then
        /// "FirstBlock".
        /// </summary>
        public BlockRange BlockRange {
            get { return new BlockRange(_Provider, _Path + _Resolver + "blockRange"); }
        }
    }

    /// <summary>
    /// Nine file system capability flags, all Nullable&lt;bool&gt;, so each can be unknown as well
    /// as true or false.
    /// </summary>
    public class FsFlags : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.FsFlags);

        public FsFlags(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static FsFlags PropertyPath {
            get { return new FsFlags(MirroredType, ""); }
        }

        public PropertyPath Formatted {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "formatted", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath ReadOnly {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "readOnly", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath ReparsePoints {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "reparsePoints", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath PreserveCase {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "preserveCase", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath CaseSensitive {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "caseSensitive", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath FileCompression {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "fileCompression", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath FileEncryption {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "fileEncryption", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath PersistentAcls {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "persistentAcls", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath Compressed {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "compressed", typeof(System.Nullable<bool>)); }
        }
    }

    /// <summary>
    /// A name and value pair, both strings, for one entry of a file's version information.
    /// </summary>
    public class FileVersionInfo : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.FileVersionInfo);

        public FileVersionInfo(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static FileVersionInfo PropertyPath {
            get { return new FileVersionInfo(MirroredType, ""); }
        }

        public PropertyPath Name {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string)); }
        }

        public PropertyPath Value {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "value", typeof(string)); }
        }
    }

    /// <summary>
    /// Two optional flags for a file operation, replacing an existing file and delaying the
    /// operation until reboot.
    /// </summary>
    public class FileOpFlags : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.FileOpFlags);

        public FileOpFlags(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static FileOpFlags PropertyPath {
            get { return new FileOpFlags(MirroredType, ""); }
        }

        public PropertyPath ReplaceExisting {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "replaceExisting", typeof(System.Nullable<bool>)); }
        }

        public PropertyPath DelayUntilReboot {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "delayUntilReboot", typeof(System.Nullable<bool>)); }
        }
    }

    /// <summary>
    /// Derives from Vmomi.Disposable. It publishes three MethodName handles and one structured
    /// field, volume.
    /// </summary>
    public class VolumeDisposer : global::VmomiSupport.MetaTypes.Vmomi.Disposable
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeDisposer);

        /// <summary>
        /// Like VMImporter's handles, these are static readonly and are filled once by the static
        /// constructor below.
        /// </summary>
        public static readonly MethodName Dispose;
        public static readonly MethodName MakeSticky;
        public static readonly MethodName GetVolume;

        public VolumeDisposer(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeDisposer PropertyPath {
            get { return new VolumeDisposer(MirroredType, ""); }
        }
        /// <summary>
        /// Here both spellings passed to the provider are identical, unlike VMImporter's PascalCase
        /// and camelCase pairs.
        /// </summary>
        static VolumeDisposer() {
            Dispose = null;
            MakeSticky = null;
            GetVolume = null;

            MethodNameProvider p = new MethodNameProvider(MirroredType);

            Dispose = p["Dispose", "Dispose"];
            MakeSticky = p["MakeSticky", "MakeSticky"];
            GetVolume = p["GetVolume", "GetVolume"];
        }

        /// <summary>
        /// Returns a Volume wrapper so the chain can continue into the volume's own fields.
        /// </summary>
        public Volume Volume {
            get { return new Volume(_Provider, _Path + _Resolver + "volume"); }
        }
    }

    /// <summary>
    /// Same pattern as VMImporterArray: elements are reached by appending QK of a
    /// global::Sysimage.VolumeDisposer key to _Path, and "length" carries no CLR type.
    /// </summary>
    public class VolumeDisposerArray : PropertyContainer
    {
        public VolumeDisposerArray(System.Type pt, string pp) : base(pt, pp) { }

        public VolumeDisposer this[global::Sysimage.VolumeDisposer key] {
            get { return new VolumeDisposer(_Provider, _Path + QK(key)); }
        }

        public PropertyPath Length {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); }
        }
    }

    /// <summary>
    /// Gives the new placement of a volume: disk signature (int), partition offset and partition
    /// length (both long). The two subclasses add where the volume was originally.
    /// </summary>
    public class VolumeMapping : DynamicData
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeMapping);

        public VolumeMapping(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeMapping PropertyPath {
            get { return new VolumeMapping(MirroredType, ""); }
        }

        public PropertyPath NewDiskSignature {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "newDiskSignature", typeof(int)); }
        }

        public PropertyPath NewPartOffset {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "newPartOffset", typeof(long)); }
        }

        public PropertyPath NewPartLength {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "newPartLength", typeof(long)); }
        }
    }

    /// <summary>
    /// Records the original placement with the same three fields and types as the new one, each
    /// prefixed "orig".
    /// </summary>
    public class VolumeMappingNT : VolumeMapping
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeMappingNT);

        public VolumeMappingNT(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeMappingNT PropertyPath {
            get { return new VolumeMappingNT(MirroredType, ""); }
        }

        public PropertyPath OrigDiskSignature {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "origDiskSignature", typeof(int)); }
        }

        public PropertyPath OrigPartOffset {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "origPartOffset", typeof(long)); }
        }

        public PropertyPath OrigPartLength {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "origPartLength", typeof(long)); }
        }
    }

    /// <summary>
    /// Identifies the original partition by a single string, origPartId, instead of a signature,
    /// offset and length.
    /// </summary>
    public class VolumeMappingW2K : VolumeMapping
    {
        static System.Type MirroredType = typeof(global::Sysimage.VolumeMappingW2K);

        public VolumeMappingW2K(System.Type pt, string pp) : base(pt, pp) { }

        override protected System.Type GetMyType() { return MirroredType; }

        new public static VolumeMappingW2K PropertyPath {
            get { return new VolumeMappingW2K(MirroredType, ""); }
        }

        public PropertyPath OrigPartId {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "origPartId", typeof(string)); }
        }
    }
}
