/*
 * Builds typed property-path objects for the Sysimage data and managed-object types, so callers
 * can name a field such as vmName or credentials through chained C# members instead of
 * hand-written strings. Each class keeps the Sysimage type it mirrors in a private static field
 * and returns it from GetMyType, and its static PropertyPath member yields a root instance with an
 * empty path. Every member getter creates a fresh object whose path is the current _Path, then
 * _Resolver, then the field's wire name, so each chained member extends the string by one segment.
 * Managed-object classes also expose MethodName values filled in their static constructors. The
 * array classes index elements by key through PropertyContainer.QK.
 */
using System;

namespace VmomiSupport {
    namespace MetaTypes.Sysimage {

        /// <summary>
        /// Path builder for the hosted target spec. It keeps whatever members TargetVMSpec supplies
        /// and adds three string leaves: VmPath, Username and Password.
        /// </summary>
        public class HostedTargetVMSpec : TargetVMSpec {
            /// <summary>
            /// The PropertyPath member calls this with MirroredType and an empty path. A parent's
            /// getter calls it with the parent's _Provider and an extended path, so one provider
            /// value is handed down the whole chain.
            /// </summary>
            public HostedTargetVMSpec(Type pt, string pp)
               : base(pt, pp) {
            }

            /// <summary>
            /// GetMyType reads this field. Being private and static, each class in this file has
            /// its own copy, so a subclass reports its own mirrored type rather than its base's.
            /// </summary>
            private static Type MirroredType = typeof(global::Sysimage.HostedTargetVMSpec);

            protected override Type GetMyType() { return MirroredType; }
            /// <summary>
            /// Each read returns a new root with an empty path, so callers share no instance.
            /// VmPath on this root is just _Resolver followed by vmPath, because the empty _Path
            /// adds nothing in front.
            /// </summary>
            public static HostedTargetVMSpec PropertyPath { get { return new HostedTargetVMSpec(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath VmPath {
               // The typeof(string) argument records the leaf's value type alongside the path.
               // Each read builds a new object, so two reads give matching paths but distinct
               // instances.
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmPath", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath Username {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "username", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath Password {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "password", typeof(string)); }
            }
         }

        /// <summary>
        /// Path builder for the managed target spec. It holds one credentials container and four
        /// placement leaves, all typed as plain strings.
        /// </summary>
        public class ManagedTargetVMSpec : TargetVMSpec {
            public ManagedTargetVMSpec(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.ManagedTargetVMSpec);

            protected override Type GetMyType() { return MirroredType; }
            public static ManagedTargetVMSpec PropertyPath { get { return new ManagedTargetVMSpec(MirroredType, ""); } }
            /// <summary>
            /// Returns a LoginCredentials container rather than a leaf, so LoginCredentials members
            /// can be chained onto the credentials segment in the same path.
            /// </summary>
            public LoginCredentials Credentials {
               get { return new LoginCredentials(_Provider, _Path + _Resolver + "credentials"); }
            }
            /// <summary>
            /// EsxHost, Datastore, Folder and ResourcePool are string leaves here. In
            /// ManagedVMOptions the same ideas are managed-object builders instead.
            /// </summary>
            public VirtualInfrastructure.PropertyPath EsxHost {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "esxHost", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath Datastore {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "datastore", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath Folder {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "folder", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath ResourcePool {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "resourcePool", typeof(string)); }
            }
         }

        /// <summary>
        /// Builds paths into a task message. Type and MessageId are int leaves, while Params is a
        /// StringArray container, so only params can be chained into further.
        /// </summary>
        public class TaskMessage : MetaTypes.Vmomi.DynamicData {
            public TaskMessage(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.TaskMessage);

            protected override Type GetMyType() { return MirroredType; }
            public static TaskMessage PropertyPath { get { return new TaskMessage(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath Type {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type", typeof(int)); }
            }
            public VirtualInfrastructure.PropertyPath MessageId {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "messageId", typeof(int)); }
            }
            public StringArray Params {
               get { return new StringArray(_Provider, _Path + _Resolver + "params"); }
            }
         }

        /// <summary>
        /// Three Boolean flags and one array leaf. Every flag uses the non-nullable Boolean, so
        /// none is marked optional the way the bool? fields elsewhere in this file are.
        /// </summary>
        public class SlaveSelectionPolicy : MetaTypes.Vmomi.DynamicData {
            public SlaveSelectionPolicy(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.SlaveSelectionPolicy);

            protected override Type GetMyType() { return MirroredType; }
            public static SlaveSelectionPolicy PropertyPath { get { return new SlaveSelectionPolicy(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath CheckLocalSlave {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "checkLocalSlave", typeof(Boolean)); }
            }
            /// <summary>
            /// A leaf typed as the whole ServerLocatorArray, so this builder gives no per-element
            /// path into the preferred servers.
            /// </summary>
            public VirtualInfrastructure.PropertyPath PreferredSlaves {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "preferredSlaves", typeof(global::Sysimage.ServerLocatorArray)); }
            }
            public VirtualInfrastructure.PropertyPath UseDefaults {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "useDefaults", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath OsFamilyMatchOk {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "osFamilyMatchOk", typeof(Boolean)); }
            }
         }

        /// <summary>
        /// Managed-object path builder. Besides the path, it publishes MethodName handles for five
        /// remote operations, which are looked up once, when the type is first used.
        /// </summary>
        public class UfaClient : PropertyContainer {
            private static Type MirroredType = typeof(global::Sysimage.UfaClient);

            /// <summary>
            /// These fields start null and are overwritten by the static constructor. C# runs that
            /// constructor before any static member is first read, so callers never see the null.
            /// </summary>
            public static readonly VirtualInfrastructure.MethodName OpenComputer = null;
            public static readonly VirtualInfrastructure.MethodName OpenExistingComputer = null;
            public static readonly VirtualInfrastructure.MethodName RunDiagnostics = null;
            public static readonly VirtualInfrastructure.MethodName PrintRefHistory = null;
            public static readonly VirtualInfrastructure.MethodName Login = null;
            public UfaClient(Type pt, string pp)
               : base(pt, pp) {
            }
            /// <summary>
            /// Static field initializers, MirroredType among them, run before this body, so the
            /// MethodNameProvider is built over a non-null type.
            /// </summary>
            static UfaClient() {
               var mnp = new VirtualInfrastructure.MethodNameProvider(MirroredType);
               // Each lookup passes a PascalCase name and a second spelling. The two differ only
               // in the first letter, except for Login, where both are spelled the same.
               OpenComputer = mnp["OpenComputer", "openComputer"];
               OpenExistingComputer = mnp["OpenExistingComputer", "openExistingComputer"];
               RunDiagnostics = mnp["RunDiagnostics", "runDiagnostics"];
               PrintRefHistory = mnp["PrintRefHistory", "printRefHistory"];
               Login = mnp["Login", "Login"];
            }
            protected override Type GetMyType() { return MirroredType; }
            public static UfaClient PropertyPath { get { return new UfaClient(MirroredType, ""); } }
         }

        /// <summary>
        /// Builds paths into a collection of UfaClient objects. It has no MirroredType or static
        /// PropertyPath of its own, so it is reached only through a parent's getter or a direct
        /// construction.
        /// </summary>
        public class UfaClientArray : PropertyContainer {
            public UfaClientArray(Type pt, string pp)
               : base(pt, pp) {
            }

            /// <summary>
            /// Indexing by an actual UfaClient appends PropertyContainer.QK(key) straight onto
            /// _Path, with no _Resolver, and keeps _Provider, so the element builder continues the
            /// same chain.
            /// </summary>
            public UfaClient this[global::Sysimage.UfaClient key] {
               get { return new UfaClient(_Provider, _Path + PropertyContainer.QK(key)); }
            }
            /// <summary>
            /// Length is built with the two-argument PropertyPath constructor, so unlike the named
            /// leaves it records no value type.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Length {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
            }
         }

        /// <summary>
        /// Pairs a uuid string leaf with a GetUuid method handle. In the lookup, both names of the
        /// handle are spelled the same.
        /// </summary>
        public class UniquelyIdentifyable : PropertyContainer {
            private static Type MirroredType = typeof(global::Sysimage.UniquelyIdentifyable);

            public static readonly VirtualInfrastructure.MethodName GetUuid = null;
            public UniquelyIdentifyable(Type pt, string pp)
               : base(pt, pp) {
            }
            /// <summary>
            /// Runs after the MirroredType initializer, so the provider sees the mirrored type.
            /// GetUuid is null only until this body finishes.
            /// </summary>
            static UniquelyIdentifyable() {
               var mnp = new VirtualInfrastructure.MethodNameProvider(MirroredType);
               GetUuid = mnp["GetUuid", "GetUuid"];
            }
            protected override Type GetMyType() { return MirroredType; }
            public static UniquelyIdentifyable PropertyPath { get { return new UniquelyIdentifyable(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath Uuid {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "uuid", typeof(string)); }
            }
         }

        /// <summary>
        /// Keyed collection of UniquelyIdentifyable paths. It follows the same QK indexing and
        /// untyped Length as the other array builders.
        /// </summary>
        public class UniquelyIdentifyableArray : PropertyContainer {
            public UniquelyIdentifyableArray(Type pt, string pp)
               : base(pt, pp) {
            }

            public UniquelyIdentifyable this[global::Sysimage.UniquelyIdentifyable key] {
               get { return new UniquelyIdentifyable(_Provider, _Path + PropertyContainer.QK(key)); }
            }
            public VirtualInfrastructure.PropertyPath Length {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
            }
         }

        /// <summary>
        /// Shared base for the local and managed VM option builders. The bool? leaves are nullable
        /// flags, while Config, TargetStorageLayout and NicMapping return containers whose members
        /// can be chained.
        /// </summary>
        public class VMOptions : MetaTypes.Vmomi.DynamicData {
            public VMOptions(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.VMOptions);

            protected override Type GetMyType() { return MirroredType; }
            public static VMOptions PropertyPath { get { return new VMOptions(MirroredType, ""); } }
            /// <summary>
            /// VMOptions.PropertyPath.Config adds _Resolver and config to the empty root. Any
            /// ConfigSpec member then adds its own segment after that.
            /// </summary>
            public MetaTypes.Vmomi.Vm.ConfigSpec Config {
               get { return new MetaTypes.Vmomi.Vm.ConfigSpec(_Provider, _Path + _Resolver + "config"); }
            }
            public TargetStorageLayout TargetStorageLayout {
               get { return new TargetStorageLayout(_Provider, _Path + _Resolver + "targetStorageLayout"); }
            }
            public VirtualInfrastructure.PropertyPath VmName {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmName", typeof(string)); }
            }
            public StringArray NicMapping {
               get { return new StringArray(_Provider, _Path + _Resolver + "nicMapping"); }
            }
            public VirtualInfrastructure.PropertyPath VmxnetPresent {
               // The five flags from here on are recorded as nullable bool?, which sets them apart
               // from the plain Boolean fields that LocalVMOptions adds.
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmxnetPresent", typeof(bool?)); }
            }
            public VirtualInfrastructure.PropertyPath KeepNics {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "keepNics", typeof(bool?)); }
            }
            public VirtualInfrastructure.PropertyPath PreserveNicsInfo {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "preserveNicsInfo", typeof(bool?)); }
            }
            public VirtualInfrastructure.PropertyPath PreserveDeviceBackingInfo {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "preserveDeviceBackingInfo", typeof(bool?)); }
            }
            public VirtualInfrastructure.PropertyPath KeepIdentity {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "keepIdentity", typeof(bool?)); }
            }
         }

        /// <summary>
        /// Adds local-disk fields on top of VMOptions. Because it overrides GetMyType with its own
        /// MirroredType, a path rooted here reports the local type, while inherited members such as
        /// VmName still build their segments the same way.
        /// </summary>
        public class LocalVMOptions : VMOptions {
            public LocalVMOptions(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.LocalVMOptions);

            protected override Type GetMyType() { return MirroredType; }
            /// <summary>
            /// This static member hides the inherited VMOptions.PropertyPath.
            /// LocalVMOptions.PropertyPath therefore returns a LocalVMOptions root that exposes
            /// both BaseDir and the inherited fields.
            /// </summary>
            public static LocalVMOptions PropertyPath { get { return new LocalVMOptions(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath BaseDir {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "baseDir", typeof(string)); }
            }
            /// <summary>
            /// LinkToSourceDisks and WriteToSourceDisks are non-nullable Boolean leaves, unlike the
            /// bool? flags inherited from VMOptions.
            /// </summary>
            public VirtualInfrastructure.PropertyPath LinkToSourceDisks {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "linkToSourceDisks", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath WriteToSourceDisks {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "writeToSourceDisks", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath SourceVM {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceVM", typeof(string)); }
            }
         }

        /// <summary>
        /// Adds managed placement to VMOptions. Its own GetMyType and PropertyPath work as in
        /// LocalVMOptions, so the two subclasses share only the inherited members.
        /// </summary>
        public class ManagedVMOptions : VMOptions {
            public ManagedVMOptions(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.ManagedVMOptions);

            protected override Type GetMyType() { return MirroredType; }
            public static ManagedVMOptions PropertyPath { get { return new ManagedVMOptions(MirroredType, ""); } }
            /// <summary>
            /// Returns the same LoginCredentials container type as ManagedTargetVMSpec.Credentials,
            /// but under the segment name login.
            /// </summary>
            public LoginCredentials Login {
               get { return new LoginCredentials(_Provider, _Path + _Resolver + "login"); }
            }
            /// <summary>
            /// VmFolder, ResourcePool, Datastore and Host return Vmomi managed-object builders, and
            /// DatastoreLocations returns a DatastoreArray. Their members can therefore be chained
            /// after these segments, unlike the string leaves in ManagedTargetVMSpec.
            /// </summary>
            public MetaTypes.Vmomi.Folder VmFolder {
               get { return new MetaTypes.Vmomi.Folder(_Provider, _Path + _Resolver + "vmFolder"); }
            }
            public MetaTypes.Vmomi.ResourcePool ResourcePool {
               get { return new MetaTypes.Vmomi.ResourcePool(_Provider, _Path + _Resolver + "resourcePool"); }
            }
            public MetaTypes.Vmomi.Datastore Datastore {
               get { return new MetaTypes.Vmomi.Datastore(_Provider, _Path + _Resolver + "datastore"); }
            }
            public MetaTypes.Vmomi.DatastoreArray DatastoreLocations {
               get { return new MetaTypes.Vmomi.DatastoreArray(_Provider, _Path + _Resolver + "datastoreLocations"); }
            }
            public MetaTypes.Vmomi.HostSystem Host {
               get { return new MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "host"); }
            }
            /// <summary>
            /// The only field this subclass marks as nullable, matching the bool? flags of its
            /// base.
            /// </summary>
            public VirtualInfrastructure.PropertyPath DoNotCreateUnspecifiedDevices {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "doNotCreateUnspecifiedDevices", typeof(bool?)); }
            }
         }

        /// <summary>
        /// Base for the device-mapping alert builders. Every subclass below adds no members and
        /// differs only in the type its GetMyType reports, so AlertMessage, NeedsForcing and Device
        /// are always reached through this class.
        /// </summary>
        public class DeviceMappingAlert : MetaTypes.Vmomi.DynamicData {
            public DeviceMappingAlert(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.DeviceMappingAlert);

            protected override Type GetMyType() { return MirroredType; }
            public static DeviceMappingAlert PropertyPath { get { return new DeviceMappingAlert(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath AlertMessage {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "alertMessage", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath NeedsForcing {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "needsForcing", typeof(Boolean)); }
            }
            /// <summary>
            /// Returns a VirtualDevice builder, so device members can be chained after the device
            /// segment.
            /// </summary>
            public MetaTypes.Vmomi.Vm.Device.VirtualDevice Device {
               get { return new MetaTypes.Vmomi.Vm.Device.VirtualDevice(_Provider, _Path + _Resolver + "device"); }
            }
         }

        /// <summary>
        /// Has no members of its own; a path rooted here reports the dropped-device alert type.
        /// NoNetworkConfiguredDeviceMappingAlert derives from it, making a three-level chain back
        /// to DeviceMappingAlert.
        /// </summary>
        public class DeviceDroppedDeviceMappingAlert : DeviceMappingAlert {
            public DeviceDroppedDeviceMappingAlert(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.DeviceDroppedDeviceMappingAlert);

            protected override Type GetMyType() { return MirroredType; }
            public static DeviceDroppedDeviceMappingAlert PropertyPath { get { return new DeviceDroppedDeviceMappingAlert(MirroredType, ""); } }
         }

        /// <summary>
        /// Third level of the alert chain. It inherits all three alert members from
        /// DeviceMappingAlert through DeviceDroppedDeviceMappingAlert.
        /// </summary>
        public class NoNetworkConfiguredDeviceMappingAlert : DeviceDroppedDeviceMappingAlert {
            public NoNetworkConfiguredDeviceMappingAlert(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.NoNetworkConfiguredDeviceMappingAlert);

            protected override Type GetMyType() { return MirroredType; }
            public static NoNetworkConfiguredDeviceMappingAlert PropertyPath { get { return new NoNetworkConfiguredDeviceMappingAlert(MirroredType, ""); } }
         }

        /// <summary>
        /// Sibling of DeviceDroppedDeviceMappingAlert that derives directly from
        /// DeviceMappingAlert. Only its mirrored type differs from the base.
        /// </summary>
        public class IDE2SCSIDeviceMappingAlert : DeviceMappingAlert {
            public IDE2SCSIDeviceMappingAlert(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.IDE2SCSIDeviceMappingAlert);

            protected override Type GetMyType() { return MirroredType; }
            public static IDE2SCSIDeviceMappingAlert PropertyPath { get { return new IDE2SCSIDeviceMappingAlert(MirroredType, ""); } }
         }

        /// <summary>
        /// Another direct subclass of DeviceMappingAlert. Like its siblings, it has no members and
        /// supplies only its own GetMyType result.
        /// </summary>
        public class SCSI2IDECdromMappingAlert : DeviceMappingAlert {
            public SCSI2IDECdromMappingAlert(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.SCSI2IDECdromMappingAlert);

            protected override Type GetMyType() { return MirroredType; }
            public static SCSI2IDECdromMappingAlert PropertyPath { get { return new SCSI2IDECdromMappingAlert(MirroredType, ""); } }
         }

        /// <summary>
        /// Pairs a ConfigSpec builder and a TargetStorageLayout builder, the same two containers
        /// VMOptions exposes under the same segment names, with an alerts leaf.
        /// </summary>
        public class DeviceMappingResult : MetaTypes.Vmomi.DynamicData {
            public DeviceMappingResult(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.DeviceMappingResult);

            protected override Type GetMyType() { return MirroredType; }
            public static DeviceMappingResult PropertyPath { get { return new DeviceMappingResult(MirroredType, ""); } }
            public MetaTypes.Vmomi.Vm.ConfigSpec Config {
               get { return new MetaTypes.Vmomi.Vm.ConfigSpec(_Provider, _Path + _Resolver + "config"); }
            }
            /// <summary>
            /// A leaf over the whole DeviceMappingAlertArray, so this builder gives no path into a
            /// single alert's AlertMessage or Device.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Alerts {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "alerts", typeof(global::Sysimage.DeviceMappingAlertArray)); }
            }
            public TargetStorageLayout TargetStorageLayout {
               get { return new TargetStorageLayout(_Provider, _Path + _Resolver + "targetStorageLayout"); }
            }
         }

        /// <summary>
        /// Managed-object builder carrying three MethodName handles. They are filled once in the
        /// static constructor, the same way as in UfaClient.
        /// </summary>
        public class VMCreator : PropertyContainer {
            private static Type MirroredType = typeof(global::Sysimage.VMCreator);

            public static readonly VirtualInfrastructure.MethodName RemapDevices = null;
            public static readonly VirtualInfrastructure.MethodName CreateVM = null;
            public static readonly VirtualInfrastructure.MethodName DestroyVM = null;
            public VMCreator(Type pt, string pp)
               : base(pt, pp) {
            }
            /// <summary>
            /// MirroredType is already set by its initializer when this runs. Each handle pairs a
            /// PascalCase name with a camelCase one.
            /// </summary>
            static VMCreator() {
               var mnp = new VirtualInfrastructure.MethodNameProvider(MirroredType);
               RemapDevices = mnp["RemapDevices", "remapDevices"];
               CreateVM = mnp["CreateVM", "createVM"];
               DestroyVM = mnp["DestroyVM", "destroyVM"];
            }
            protected override Type GetMyType() { return MirroredType; }
            public static VMCreator PropertyPath { get { return new VMCreator(MirroredType, ""); } }
         }

        public class VMCreatorArray : PropertyContainer {
            public VMCreatorArray(Type pt, string pp)
               : base(pt, pp) {
            }

            /// <summary>
            /// As in the other array builders, the element path is _Path plus the quoted key, with
            /// no _Resolver between them.
            /// </summary>
            public VMCreator this[global::Sysimage.VMCreator key] {
               get { return new VMCreator(_Provider, _Path + PropertyContainer.QK(key)); }
            }
            public VirtualInfrastructure.PropertyPath Length {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); }
            }
         }

        /// <summary>
        /// Disk description builder. CapacityInBytes is recorded as long because byte counts pass
        /// the int limit of 2147483647, which is under 2 GiB, while DeviceNumber stays int.
        /// </summary>
        public class DiskInfo : MetaTypes.Vmomi.DynamicData {
            public DiskInfo(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.DiskInfo);

            protected override Type GetMyType() { return MirroredType; }
            public static DiskInfo PropertyPath { get { return new DiskInfo(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath Id {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "id", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath CapacityInBytes {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacityInBytes", typeof(long)); }
            }
            public VirtualInfrastructure.PropertyPath DeviceNumber {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deviceNumber", typeof(int)); }
            }
            /// <summary>
            /// The only nullable field of the disk builder, recorded as bool?.
            /// </summary>
            public VirtualInfrastructure.PropertyPath DiskBackingFormatVHD {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskBackingFormatVHD", typeof(bool?)); }
            }
         }

        /// <summary>
        /// Volume description builder with string, long and Boolean leaves. DiskDeviceNumber is
        /// int?, while DiskInfo.DeviceNumber is plain int, so the volume-to-disk number is the
        /// optional side of that pair.
        /// </summary>
        public class VolumeInfo : MetaTypes.Vmomi.DynamicData {
            public VolumeInfo(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.VolumeInfo);

            protected override Type GetMyType() { return MirroredType; }
            public static VolumeInfo PropertyPath { get { return new VolumeInfo(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath Id {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "id", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath DriveLetter {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "driveLetter", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath CapacityInBytes {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "capacityInBytes", typeof(long)); }
            }
            /// <summary>
            /// Recorded as long, like CapacityInBytes, so used space has the same range as
            /// capacity.
            /// </summary>
            public VirtualInfrastructure.PropertyPath SpaceUsedInBytes {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "spaceUsedInBytes", typeof(long)); }
            }
            public VirtualInfrastructure.PropertyPath SystemVolume {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "systemVolume", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath ActiveVolume {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "activeVolume", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath FilesystemUnderstood {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "filesystemUnderstood", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath DiskDeviceNumber {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskDeviceNumber", typeof(int?)); }
            }
         }

        /// <summary>
        /// Holds a single string leaf, network.
        /// </summary>
        public class NicInfo : MetaTypes.Vmomi.DynamicData {
            public NicInfo(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.NicInfo);

            protected override Type GetMyType() { return MirroredType; }
            public static NicInfo PropertyPath { get { return new NicInfo(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath Network {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "network", typeof(string)); }
            }
         }

        /// <summary>
        /// Combines OsInfo and Prerequisites containers with three array leaves. Only the two
        /// containers allow further chaining; Disks, Volumes and Nics stop at the whole array.
        /// </summary>
        public class ComputerInfo : MetaTypes.Vmomi.DynamicData {
            public ComputerInfo(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.ComputerInfo);

            protected override Type GetMyType() { return MirroredType; }
            public static ComputerInfo PropertyPath { get { return new ComputerInfo(MirroredType, ""); } }
            public OsInfo OsInfo {
               get { return new OsInfo(_Provider, _Path + _Resolver + "osInfo"); }
            }
            public Prerequisites Prerequisites {
               get { return new Prerequisites(_Provider, _Path + _Resolver + "prerequisites"); }
            }
            public VirtualInfrastructure.PropertyPath Disks {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disks", typeof(global::Sysimage.DiskInfoArray)); }
            }
            public VirtualInfrastructure.PropertyPath Volumes {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "volumes", typeof(global::Sysimage.VolumeInfoArray)); }
            }
            public VirtualInfrastructure.PropertyPath Nics {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nics", typeof(global::Sysimage.NicInfoArray)); }
            }
         }

        /// <summary>
        /// Per-volume clone settings. NewCapacityInBytes is long? while BResize is a plain Boolean,
        /// so the capacity is the optional one of the two.
        /// </summary>
        public class VolumeCloneInfo : MetaTypes.Vmomi.DynamicData {
            public VolumeCloneInfo(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.VolumeCloneInfo);

            protected override Type GetMyType() { return MirroredType; }
            public static VolumeCloneInfo PropertyPath { get { return new VolumeCloneInfo(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath VolumeId {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "volumeId", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath BResize {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bResize", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath NewCapacityInBytes {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newCapacityInBytes", typeof(long?)); }
            }
         }

        /// <summary>
        /// Holds only a Prerequisites container, the same type that ComputerInfo exposes under the
        /// same segment name, prerequisites.
        /// </summary>
        public class ReconfigParams : MetaTypes.Vmomi.DynamicData {
            public ReconfigParams(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.ReconfigParams);

            protected override Type GetMyType() { return MirroredType; }
            public static ReconfigParams PropertyPath { get { return new ReconfigParams(MirroredType, ""); } }
            public Prerequisites Prerequisites {
               get { return new Prerequisites(_Provider, _Path + _Resolver + "prerequisites"); }
            }
         }

        /// <summary>
        /// Customization settings: three Boolean flags and one string leaf. All three flags use the
        /// non-nullable Boolean.
        /// </summary>
        public class CustomizeParams : MetaTypes.Vmomi.DynamicData {
            public CustomizeParams(Type pt, string pp)
               : base(pt, pp) {
            }

            private static Type MirroredType = typeof(global::Sysimage.CustomizeParams);

            protected override Type GetMyType() { return MirroredType; }
            public static CustomizeParams PropertyPath { get { return new CustomizeParams(MirroredType, ""); } }
            public VirtualInfrastructure.PropertyPath BDoInstallTools {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bDoInstallTools", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath BDoCustomize {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "bDoCustomize", typeof(Boolean)); }
            }
            public VirtualInfrastructure.PropertyPath DeployCabContentPath {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deployCabContentPath", typeof(string)); }
            }
            public VirtualInfrastructure.PropertyPath SysprepIncludeServerLicense {
               get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sysprepIncludeServerLicense", typeof(Boolean)); }
            }
            /// <summary>
            /// Returns a Customization.Specification builder, so members of the specification can
            /// be chained after the specification segment.
            /// </summary>
            public MetaTypes.Vmomi.Vm.Customization.Specification Specification {
               get { return new MetaTypes.Vmomi.Vm.Customization.Specification(_Provider, _Path + _Resolver + "specification"); }
            }
         }
    }
}
