/*
 * Registers wire names for the Sysimage data, managed-object and fault types, and for the remote
 * methods on those objects, with the SOAP mapping tables passed in. FillNameMap pairs each CLR
 * type, taken by typeof, with a string name. FillMethodMap pairs a dotted "Type.Method" string
 * with the operation name used on the wire. The class keeps no state of its own: both fill methods
 * only call into the map they receive, so nothing in this class makes their order matter or stops
 * them filling several maps. A shared instance is exposed through the static Instance field, and
 * VmodlAssembly reports the assembly of the object's runtime type.
 */
using System;
using System.Reflection;
using VirtualInfrastructure.Soap.Interfaces;

namespace VISoap.Support
{
	/// <summary>
	/// Implements ISoapMappingInitializer with two independent fill methods plus an assembly
	/// accessor. The class is not sealed, so a subclass may reuse both tables. VmodlAssembly then
	/// follows the subclass, because it reads the assembly from GetType() and not from
	/// typeof(SoapNameMapSysimageObjects).
	/// </summary>
	public class SoapNameMapSysimageObjects : ISoapMappingInitializer
	{
		/// <summary>
		/// Computed on every read, so it holds no cached value. It returns whichever assembly
		/// defines the runtime type of this instance. For the shared Instance that is the assembly
		/// containing SoapNameMapSysimageObjects.
		/// </summary>
		public Assembly VmodlAssembly {
			get {
				// GetType() is resolved at run time, unlike typeof. A derived class declared in
				// another assembly would therefore report that other assembly here.
				return GetType().Assembly;
			}
		}

		/// <summary>
		/// Adds one type-to-name pair per call to the supplied map, and does nothing else. Every
		/// name follows the same rule: take the type's path below the Sysimage namespace, write
		/// "Sysimage" in front, and drop the dots. For example, Sysimage.DiskAttachPoint.Origin
		/// becomes "SysimageDiskAttachPointOrigin" and Sysimage.Fault.FileNotFound becomes
		/// "SysimageFaultFileNotFound". A new entry should keep that rule so its name cannot clash
		/// with an existing one.
		/// </summary>
		public void FillNameMap(ISoapNameMap map)
		{
			// The type argument is a typeof expression. Renaming or removing a Sysimage type
			// therefore breaks compilation here instead of leaving a stale entry. The string half
			// is free text that the compiler does not check.
			map.AddTypeMap(typeof(Sysimage.BlockDeviceResults), @"SysimageBlockDeviceResults");
			map.AddTypeMap(typeof(Sysimage.CompatibilityError), @"SysimageCompatibilityError");
			map.AddTypeMap(typeof(Sysimage.SystemVolumeInfo), @"SysimageSystemVolumeInfo");
			// Specs come in families: a general type followed by more specific variants, such as
			// ComputerSpec with LiveComputerSpec and StaticComputerSpec. Each member of a family
			// gets its own entry. Nothing in this method derives a variant's name from the general
			// type's entry.
			map.AddTypeMap(typeof(Sysimage.ComputerOptions), @"SysimageComputerOptions");
			map.AddTypeMap(typeof(Sysimage.ComputerSpec), @"SysimageComputerSpec");
			map.AddTypeMap(typeof(Sysimage.LiveComputerSpec), @"SysimageLiveComputerSpec");
			map.AddTypeMap(typeof(Sysimage.StaticComputerSpec), @"SysimageStaticComputerSpec");
			map.AddTypeMap(typeof(Sysimage.DiskListSpec), @"SysimageDiskListSpec");
			map.AddTypeMap(typeof(Sysimage.VmSpec), @"SysimageVmSpec");
			map.AddTypeMap(typeof(Sysimage.LocalVmSpec), @"SysimageLocalVmSpec");
			map.AddTypeMap(typeof(Sysimage.ManagedVmSpec), @"SysimageManagedVmSpec");
			map.AddTypeMap(typeof(Sysimage.BlockCloningOptions), @"SysimageBlockCloningOptions");
			map.AddTypeMap(typeof(Sysimage.VolumeOrder), @"SysimageVolumeOrder");
			map.AddTypeMap(typeof(Sysimage.Disk), @"SysimageDisk");
			map.AddTypeMap(typeof(Sysimage.DiskAttachPoint), @"SysimageDiskAttachPoint");
			// Nested types are registered separately from their enclosing type. Here the outer and
			// inner names are joined with no separator: DiskAttachPoint plus Origin gives
			// "SysimageDiskAttachPointOrigin". The same applies to BusType on the next line and to
			// every other nested type in this list.
			map.AddTypeMap(typeof(Sysimage.DiskAttachPoint.Origin), @"SysimageDiskAttachPointOrigin");
			map.AddTypeMap(typeof(Sysimage.DiskAttachPoint.BusType), @"SysimageDiskAttachPointBusType");
			map.AddTypeMap(typeof(Sysimage.DiskCreationOptions), @"SysimageDiskCreationOptions");
			// The nested name repeats part of the outer name, giving
			// "SysimageDiskCreationOptionsDiskCreateType". The rule is applied literally, with no
			// shortening of repeated words.
			map.AddTypeMap(typeof(Sysimage.DiskCreationOptions.DiskCreateType), @"SysimageDiskCreationOptionsDiskCreateType");
			map.AddTypeMap(typeof(Sysimage.DiskLayoutInfo), @"SysimageDiskLayoutInfo");
			map.AddTypeMap(typeof(Sysimage.DiskSizes), @"SysimageDiskSizes");
			map.AddTypeMap(typeof(Sysimage.DiskSpec), @"SysimageDiskSpec");
			map.AddTypeMap(typeof(Sysimage.AttachedDiskSpec), @"SysimageAttachedDiskSpec");
			map.AddTypeMap(typeof(Sysimage.VirtualDiskSpec), @"SysimageVirtualDiskSpec");
			map.AddTypeMap(typeof(Sysimage.LocalVirtualDiskSpec), @"SysimageLocalVirtualDiskSpec");
			map.AddTypeMap(typeof(Sysimage.ManagedDiskSpec), @"SysimageManagedDiskSpec");
			// Disposable is registered here as an ordinary type. The method table later maps its
			// Dispose and MakeSticky members to the wire names "Dispose" and "MakeSticky".
			map.AddTypeMap(typeof(Sysimage.Disposable), @"SysimageDisposable");
			map.AddTypeMap(typeof(Sysimage.ExportInfo), @"SysimageExportInfo");
			map.AddTypeMap(typeof(Sysimage.ImageProcessingResults), @"SysimageImageProcessingResults");
			map.AddTypeMap(typeof(Sysimage.ImageProcessingTaskEvent), @"SysimageImageProcessingTaskEvent");
			// A nested type named Type, inside ImageProcessingTaskEvent, is written out with its
			// full path. This keeps it apart from any top-level type with a similar name, and its
			// wire name comes out as "SysimageImageProcessingTaskEventType".
			map.AddTypeMap(typeof(Sysimage.ImageProcessingTaskEvent.Type), @"SysimageImageProcessingTaskEventType");
			map.AddTypeMap(typeof(Sysimage.ImageProcessingTask), @"SysimageImageProcessingTask");
			map.AddTypeMap(typeof(Sysimage.ImageProcessingTask.State), @"SysimageImageProcessingTaskState");
			// This type name ends in StateContainer. It is mapped with the same prefixing rule as
			// every other entry.
			map.AddTypeMap(typeof(Sysimage.DummyImageProcessingTaskStateContainer), @"SysimageDummyImageProcessingTaskStateContainer");
			map.AddTypeMap(typeof(Sysimage.ImageProcessingOptions), @"SysimageImageProcessingOptions");
			map.AddTypeMap(typeof(Sysimage.ImageProcessor), @"SysimageImageProcessor");
			map.AddTypeMap(typeof(Sysimage.JobState), @"SysimageJobState");
			map.AddTypeMap(typeof(Sysimage.LegacyPartition), @"SysimageLegacyPartition");
			// The four credential types are registered one after another and each receives its own
			// name. A new credential variant needs its own line here as well.
			map.AddTypeMap(typeof(Sysimage.LoginCredentials), @"SysimageLoginCredentials");
			map.AddTypeMap(typeof(Sysimage.SessionCredentials), @"SysimageSessionCredentials");
			map.AddTypeMap(typeof(Sysimage.ServiceCredentials), @"SysimageServiceCredentials");
			map.AddTypeMap(typeof(Sysimage.CertificateCredentials), @"SysimageCertificateCredentials");
			map.AddTypeMap(typeof(Sysimage.ServerLocator), @"SysimageServerLocator");
			map.AddTypeMap(typeof(Sysimage.ObjectLocator), @"SysimageObjectLocator");
			map.AddTypeMap(typeof(Sysimage.ProxyInfo), @"SysimageProxyInfo");
			map.AddTypeMap(typeof(Sysimage.OsInfo), @"SysimageOsInfo");
			map.AddTypeMap(typeof(Sysimage.OsInfo.OsFamily), @"SysimageOsInfoOsFamily");
			map.AddTypeMap(typeof(Sysimage.ExtendedOsInfo), @"SysimageExtendedOsInfo");
			map.AddTypeMap(typeof(Sysimage.WindowsOsInfo), @"SysimageWindowsOsInfo");
			map.AddTypeMap(typeof(Sysimage.PosixOsInfo), @"SysimagePosixOsInfo");
			map.AddTypeMap(typeof(Sysimage.PostProcessingParams), @"SysimagePostProcessingParams");
			map.AddTypeMap(typeof(Sysimage.JobType), @"SysimageJobType");
			// The P2V job types keep the "P2V" and "VC" letters exactly as they appear in the type
			// names, for example "SysimageP2VVCTaskInfo". The wire name changes only by the added
			// prefix.
			map.AddTypeMap(typeof(Sysimage.P2VJobSpec), @"SysimageP2VJobSpec");
			map.AddTypeMap(typeof(Sysimage.P2VEditableJobSpec), @"SysimageP2VEditableJobSpec");
			map.AddTypeMap(typeof(Sysimage.P2VScheduledJobSpec), @"SysimageP2VScheduledJobSpec");
			map.AddTypeMap(typeof(Sysimage.P2VEditableScheduledJobSpec), @"SysimageP2VEditableScheduledJobSpec");
			map.AddTypeMap(typeof(Sysimage.P2VJobState), @"SysimageP2VJobState");
			map.AddTypeMap(typeof(Sysimage.P2VVCTaskInfo), @"SysimageP2VVCTaskInfo");
			map.AddTypeMap(typeof(Sysimage.P2VJobInfo), @"SysimageP2VJobInfo");
			map.AddTypeMap(typeof(Sysimage.P2VScheduledJobInfo), @"SysimageP2VScheduledJobInfo");
			map.AddTypeMap(typeof(Sysimage.P2VJobManager), @"SysimageP2VJobManager");
			// RegistryValue is followed by six variants (String, ExpandString, MultiString, Dword,
			// Binary, Other), and each is registered on its own line. Adding a value kind means
			// adding a further line here.
			map.AddTypeMap(typeof(Sysimage.RegistryValue), @"SysimageRegistryValue");
			map.AddTypeMap(typeof(Sysimage.RegistryStringValue), @"SysimageRegistryStringValue");
			map.AddTypeMap(typeof(Sysimage.RegistryExpandStringValue), @"SysimageRegistryExpandStringValue");
			map.AddTypeMap(typeof(Sysimage.RegistryMultiStringValue), @"SysimageRegistryMultiStringValue");
			map.AddTypeMap(typeof(Sysimage.RegistryDwordValue), @"SysimageRegistryDwordValue");
			map.AddTypeMap(typeof(Sysimage.RegistryBinaryValue), @"SysimageRegistryBinaryValue");
			map.AddTypeMap(typeof(Sysimage.RegistryOtherValue), @"SysimageRegistryOtherValue");
			map.AddTypeMap(typeof(Sysimage.RegistryKeyInfo), @"SysimageRegistryKeyInfo");
			map.AddTypeMap(typeof(Sysimage.RegistryHive), @"SysimageRegistryHive");
			map.AddTypeMap(typeof(Sysimage.SessionManager), @"SysimageSessionManager");
			// Source specs for computers and VMs follow. The letter case of each type name is kept
			// as written: SourceVMSpec with "VM" and VmSpec with "Vm" stay distinct names,
			// "SysimageSourceVMSpec" versus "SysimageVmSpec".
			map.AddTypeMap(typeof(Sysimage.SourceComputerSpec), @"SysimageSourceComputerSpec");
			map.AddTypeMap(typeof(Sysimage.LiveSourceComputerSpec), @"SysimageLiveSourceComputerSpec");
			map.AddTypeMap(typeof(Sysimage.SourceVMSpec), @"SysimageSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.ForeignSourceVMSpec), @"SysimageForeignSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.VPCSourceVMSpec), @"SysimageVPCSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.XenSourceVMSpec), @"SysimageXenSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.V2ISourceVMSpec), @"SysimageV2ISourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.EvteToSourceVMSpec), @"SysimageEvteToSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.HostedSourceVMSpec), @"SysimageHostedSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.VCBSourceVMSpec), @"SysimageVCBSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.ManagedSourceVMSpec), @"SysimageManagedSourceVMSpec");
			map.AddTypeMap(typeof(Sysimage.HotfixType), @"SysimageHotfixType");
			map.AddTypeMap(typeof(Sysimage.HotfixInfo), @"SysimageHotfixInfo");
			map.AddTypeMap(typeof(Sysimage.SysMigration), @"SysimageSysMigration");
			// SysMigration has two nested types, MappingMode and SourceVolumeInfo. Each is
			// registered under the outer name plus the inner name.
			// "SysimageSysMigrationSourceVolumeInfo" therefore does not collide with the top-level
			// VolumeInfo's "SysimageVolumeInfo".
			map.AddTypeMap(typeof(Sysimage.SysMigration.MappingMode), @"SysimageSysMigrationMappingMode");
			map.AddTypeMap(typeof(Sysimage.SysMigration.SourceVolumeInfo), @"SysimageSysMigrationSourceVolumeInfo");
			map.AddTypeMap(typeof(Sysimage.SysReconfigOptions), @"SysimageSysReconfigOptions");
			map.AddTypeMap(typeof(Sysimage.SystemFileInfo), @"SysimageSystemFileInfo");
			map.AddTypeMap(typeof(Sysimage.Prerequisites), @"SysimagePrerequisites");
			map.AddTypeMap(typeof(Sysimage.SysReconfig), @"SysimageSysReconfig");
			map.AddTypeMap(typeof(Sysimage.TargetStorageLayout), @"SysimageTargetStorageLayout");
			// TargetStorageLayout has three nested types, each registered with the joined name,
			// for example "SysimageTargetStorageLayoutTargetDiskInfo".
			map.AddTypeMap(typeof(Sysimage.TargetStorageLayout.SourceVolumeAttributes), @"SysimageTargetStorageLayoutSourceVolumeAttributes");
			map.AddTypeMap(typeof(Sysimage.TargetStorageLayout.TargetDiskInfo), @"SysimageTargetStorageLayoutTargetDiskInfo");
			map.AddTypeMap(typeof(Sysimage.TargetStorageLayout.TargetVolumeInfo), @"SysimageTargetStorageLayoutTargetVolumeInfo");
			map.AddTypeMap(typeof(Sysimage.TargetVMSpec), @"SysimageTargetVMSpec");
			map.AddTypeMap(typeof(Sysimage.HostedTargetVMSpec), @"SysimageHostedTargetVMSpec");
			map.AddTypeMap(typeof(Sysimage.ManagedTargetVMSpec), @"SysimageManagedTargetVMSpec");
			map.AddTypeMap(typeof(Sysimage.TaskMessage), @"SysimageTaskMessage");
			map.AddTypeMap(typeof(Sysimage.SlaveSelectionPolicy), @"SysimageSlaveSelectionPolicy");
			map.AddTypeMap(typeof(Sysimage.UfaClient), @"SysimageUfaClient");
			map.AddTypeMap(typeof(Sysimage.UniquelyIdentifyable), @"SysimageUniquelyIdentifyable");
			map.AddTypeMap(typeof(Sysimage.VMOptions), @"SysimageVMOptions");
			map.AddTypeMap(typeof(Sysimage.LocalVMOptions), @"SysimageLocalVMOptions");
			map.AddTypeMap(typeof(Sysimage.ManagedVMOptions), @"SysimageManagedVMOptions");
			// DeviceMappingAlert comes first, followed by four more specific alert types. Each has
			// its own entry, so a newly added alert type needs another line here.
			map.AddTypeMap(typeof(Sysimage.DeviceMappingAlert), @"SysimageDeviceMappingAlert");
			map.AddTypeMap(typeof(Sysimage.DeviceDroppedDeviceMappingAlert), @"SysimageDeviceDroppedDeviceMappingAlert");
			map.AddTypeMap(typeof(Sysimage.NoNetworkConfiguredDeviceMappingAlert), @"SysimageNoNetworkConfiguredDeviceMappingAlert");
			map.AddTypeMap(typeof(Sysimage.IDE2SCSIDeviceMappingAlert), @"SysimageIDE2SCSIDeviceMappingAlert");
			map.AddTypeMap(typeof(Sysimage.SCSI2IDECdromMappingAlert), @"SysimageSCSI2IDECdromMappingAlert");
			map.AddTypeMap(typeof(Sysimage.DeviceMappingResult), @"SysimageDeviceMappingResult");
			map.AddTypeMap(typeof(Sysimage.VMCreator), @"SysimageVMCreator");
			map.AddTypeMap(typeof(Sysimage.DiskInfo), @"SysimageDiskInfo");
			map.AddTypeMap(typeof(Sysimage.VolumeInfo), @"SysimageVolumeInfo");
			map.AddTypeMap(typeof(Sysimage.NicInfo), @"SysimageNicInfo");
			map.AddTypeMap(typeof(Sysimage.ComputerInfo), @"SysimageComputerInfo");
			map.AddTypeMap(typeof(Sysimage.VolumeCloneInfo), @"SysimageVolumeCloneInfo");
			map.AddTypeMap(typeof(Sysimage.ReconfigParams), @"SysimageReconfigParams");
			map.AddTypeMap(typeof(Sysimage.CustomizeParams), @"SysimageCustomizeParams");
			map.AddTypeMap(typeof(Sysimage.ImportParams), @"SysimageImportParams");
			// The nested TargetProductVersion under ImportParams becomes
			// "SysimageImportParamsTargetProductVersion". Further down, a fault type named
			// InvalidTargetProductVersion gets a different name because it carries the "Fault"
			// segment.
			map.AddTypeMap(typeof(Sysimage.ImportParams.TargetProductVersion), @"SysimageImportParamsTargetProductVersion");
			map.AddTypeMap(typeof(Sysimage.CompatibilityWarning), @"SysimageCompatibilityWarning");
			map.AddTypeMap(typeof(Sysimage.QuerySourceInfoResult), @"SysimageQuerySourceInfoResult");
			map.AddTypeMap(typeof(Sysimage.CheckDestParmInfoResult), @"SysimageCheckDestParmInfoResult");
			map.AddTypeMap(typeof(Sysimage.VMImporter), @"SysimageVMImporter");
			// Sysimage.FileInfo and Sysimage.File, registered further down, are separate types
			// with separate names: "SysimageFileInfo" and "SysimageFile".
			map.AddTypeMap(typeof(Sysimage.FileInfo), @"SysimageFileInfo");
			map.AddTypeMap(typeof(Sysimage.VolumeCloningOptions), @"SysimageVolumeCloningOptions");
			map.AddTypeMap(typeof(Sysimage.VolumeFileCloningOptions), @"SysimageVolumeFileCloningOptions");
			map.AddTypeMap(typeof(Sysimage.VolumeBlockCloningOptions), @"SysimageVolumeBlockCloningOptions");
			map.AddTypeMap(typeof(Sysimage.SnapshotCreationOptions), @"SysimageSnapshotCreationOptions");
			map.AddTypeMap(typeof(Sysimage.VolumeType), @"SysimageVolumeType");
			map.AddTypeMap(typeof(Sysimage.BlockRange), @"SysimageBlockRange");
			map.AddTypeMap(typeof(Sysimage.VolumeLayoutInfo), @"SysimageVolumeLayoutInfo");
			// FsFlags and FileOpFlags are registered like any other type. Whatever form they take
			// on the wire is decided outside this method.
			map.AddTypeMap(typeof(Sysimage.FsFlags), @"SysimageFsFlags");
			map.AddTypeMap(typeof(Sysimage.FileVersionInfo), @"SysimageFileVersionInfo");
			map.AddTypeMap(typeof(Sysimage.FileOpFlags), @"SysimageFileOpFlags");
			map.AddTypeMap(typeof(Sysimage.VolumeDisposer), @"SysimageVolumeDisposer");
			map.AddTypeMap(typeof(Sysimage.VolumeMapping), @"SysimageVolumeMapping");
			// The two VolumeMapping variants keep their "NT" and "W2K" suffixes in the wire names.
			map.AddTypeMap(typeof(Sysimage.VolumeMappingNT), @"SysimageVolumeMappingNT");
			map.AddTypeMap(typeof(Sysimage.VolumeMappingW2K), @"SysimageVolumeMappingW2K");
			// This is the first run of fault types, which live under Sysimage.Fault. Their names
			// include the "Fault" segment, and a type that already ends in Fault repeats it, as in
			// "SysimageFaultUfaFault". The fault entries are split into two runs with other types
			// between them. Search the whole method before adding one.
			map.AddTypeMap(typeof(Sysimage.Fault.FileNotFound), @"SysimageFaultFileNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.P2VJobManagerError), @"SysimageFaultP2VJobManagerError");
			map.AddTypeMap(typeof(Sysimage.Fault.PlatformError), @"SysimageFaultPlatformError");
			map.AddTypeMap(typeof(Sysimage.Fault.SnapshotError), @"SysimageFaultSnapshotError");
			map.AddTypeMap(typeof(Sysimage.Fault.UfaFault), @"SysimageFaultUfaFault");
			map.AddTypeMap(typeof(Sysimage.Fault.UnableToDetermineGuestOs), @"SysimageFaultUnableToDetermineGuestOs");
			map.AddTypeMap(typeof(Sysimage.Fault.UnableToGetComputerSpec), @"SysimageFaultUnableToGetComputerSpec");
			map.AddTypeMap(typeof(Sysimage.Fault.UnableToGetFreeSpace), @"SysimageFaultUnableToGetFreeSpace");
			map.AddTypeMap(typeof(Sysimage.Fault.UnauthorizedP2VJobUserError), @"SysimageFaultUnauthorizedP2VJobUserError");
			map.AddTypeMap(typeof(Sysimage.Fault.UndoableVpcDiskNotSupported), @"SysimageFaultUndoableVpcDiskNotSupported");
			map.AddTypeMap(typeof(Sysimage.Fault.UnknownFileSystem), @"SysimageFaultUnknownFileSystem");
			map.AddTypeMap(typeof(Sysimage.Fault.UnsupportedOs), @"SysimageFaultUnsupportedOs");
			map.AddTypeMap(typeof(Sysimage.Fault.V2iFault), @"SysimageFaultV2iFault");
			map.AddTypeMap(typeof(Sysimage.Fault.VmCreationFault), @"SysimageFaultVmCreationFault");
			map.AddTypeMap(typeof(Sysimage.Fault.VmReconfigurationFault), @"SysimageFaultVmReconfigurationFault");
			map.AddTypeMap(typeof(Sysimage.Fault.VmountFault), @"SysimageFaultVmountFault");
			map.AddTypeMap(typeof(Sysimage.Fault.VpcConfigFileParseError), @"SysimageFaultVpcConfigFileParseError");
			map.AddTypeMap(typeof(Sysimage.Fault.VpcDiskInvalidOrDifferencing), @"SysimageFaultVpcDiskInvalidOrDifferencing");
			map.AddTypeMap(typeof(Sysimage.Fault.Vstor2NotRunning), @"SysimageFaultVstor2NotRunning");
			map.AddTypeMap(typeof(Sysimage.Fault.WindowsRegistryNotReadable), @"SysimageFaultWindowsRegistryNotReadable");
			map.AddTypeMap(typeof(Sysimage.Fault.WindowsXPRegistryNotReadable), @"SysimageFaultWindowsXPRegistryNotReadable");
			map.AddTypeMap(typeof(Sysimage.Fault.XmlValidationError), @"SysimageFaultXmlValidationError");
			// These lines register managed-object types, whose remote calls FillMethodMap lists
			// under the same type names: BlockDevice, DiskSet, File, UfaSlave and Volume.
			map.AddTypeMap(typeof(Sysimage.BlockDevice), @"SysimageBlockDevice");
			map.AddTypeMap(typeof(Sysimage.DiskSet), @"SysimageDiskSet");
			map.AddTypeMap(typeof(Sysimage.File), @"SysimageFile");
			// File.AccessMode and File.CreationMode are nested types of File. They get
			// "SysimageFileAccessMode" and "SysimageFileCreationMode".
			map.AddTypeMap(typeof(Sysimage.File.AccessMode), @"SysimageFileAccessMode");
			map.AddTypeMap(typeof(Sysimage.File.CreationMode), @"SysimageFileCreationMode");
			map.AddTypeMap(typeof(Sysimage.UfaSlave), @"SysimageUfaSlave");
			map.AddTypeMap(typeof(Sysimage.Volume), @"SysimageVolume");
			// This is the second run of fault types, which covers most of them.
			// Sysimage.Fault.Cancel is a type and has nothing to do with the
			// ImageProcessingTask.Cancel method in the method table. The two sit in different
			// tables with different names: "SysimageFaultCancel" versus "Cancel".
			map.AddTypeMap(typeof(Sysimage.Fault.Cancel), @"SysimageFaultCancel");
			map.AddTypeMap(typeof(Sysimage.Fault.CannotCreateVmSpecParser), @"SysimageFaultCannotCreateVmSpecParser");
			map.AddTypeMap(typeof(Sysimage.Fault.CannotFindSystemVolume), @"SysimageFaultCannotFindSystemVolume");
			map.AddTypeMap(typeof(Sysimage.Fault.CannotReadVmxFileFromReadOnlySource), @"SysimageFaultCannotReadVmxFileFromReadOnlySource");
			map.AddTypeMap(typeof(Sysimage.Fault.CloneFault), @"SysimageFaultCloneFault");
			map.AddTypeMap(typeof(Sysimage.Fault.ClonePreparationFault), @"SysimageFaultClonePreparationFault");
			map.AddTypeMap(typeof(Sysimage.Fault.ComConfigError), @"SysimageFaultComConfigError");
			map.AddTypeMap(typeof(Sysimage.Fault.CredentialsRequired), @"SysimageFaultCredentialsRequired");
			map.AddTypeMap(typeof(Sysimage.Fault.CustomizationFault), @"SysimageFaultCustomizationFault");
			map.AddTypeMap(typeof(Sysimage.Fault.CustomizationOsInfoFault), @"SysimageFaultCustomizationOsInfoFault");
			map.AddTypeMap(typeof(Sysimage.Fault.CustomizationSysprepFault), @"SysimageFaultCustomizationSysprepFault");
			map.AddTypeMap(typeof(Sysimage.Fault.DeviceAccessDenied), @"SysimageFaultDeviceAccessDenied");
			map.AddTypeMap(typeof(Sysimage.Fault.DiskLibConnectionFault), @"SysimageFaultDiskLibConnectionFault");
			map.AddTypeMap(typeof(Sysimage.Fault.DiskNotSigned), @"SysimageFaultDiskNotSigned");
			map.AddTypeMap(typeof(Sysimage.Fault.DynamicDiskCloneFault), @"SysimageFaultDynamicDiskCloneFault");
			// A fault type named Empty is mapped to "SysimageFaultEmpty". The mapping treats it
			// like any other type.
			map.AddTypeMap(typeof(Sysimage.Fault.Empty), @"SysimageFaultEmpty");
			map.AddTypeMap(typeof(Sysimage.Fault.GuestOsIdNotSupportedByProduct), @"SysimageFaultGuestOsIdNotSupportedByProduct");
			map.AddTypeMap(typeof(Sysimage.Fault.GuidPartitionTableUnimplemented), @"SysimageFaultGuidPartitionTableUnimplemented");
			map.AddTypeMap(typeof(Sysimage.Fault.ImageProcessingTaskFault), @"SysimageFaultImageProcessingTaskFault");
			map.AddTypeMap(typeof(Sysimage.Fault.ImpersonationError), @"SysimageFaultImpersonationError");
			map.AddTypeMap(typeof(Sysimage.Fault.ImportSourceNoPermission), @"SysimageFaultImportSourceNoPermission");
			map.AddTypeMap(typeof(Sysimage.Fault.ImportSourceNotFound), @"SysimageFaultImportSourceNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.ImportSourceNotRecognized), @"SysimageFaultImportSourceNotRecognized");
			map.AddTypeMap(typeof(Sysimage.Fault.ImportSourcePoweredOn), @"SysimageFaultImportSourcePoweredOn");
			map.AddTypeMap(typeof(Sysimage.Fault.ImportSourceV2iPassword), @"SysimageFaultImportSourceV2iPassword");
			map.AddTypeMap(typeof(Sysimage.Fault.IncompatibilityFault), @"SysimageFaultIncompatibilityFault");
			// The attach-point and mount-point faults are registered one per line. Each receives a
			// distinct name even when the type names differ only in one word, as with Ide and
			// Scsi.
			map.AddTypeMap(typeof(Sysimage.Fault.InsufficientMassStorageBusAttachPoints), @"SysimageFaultInsufficientMassStorageBusAttachPoints");
			map.AddTypeMap(typeof(Sysimage.Fault.InsufficientIdeAttachPoints), @"SysimageFaultInsufficientIdeAttachPoints");
			map.AddTypeMap(typeof(Sysimage.Fault.NoAttachPointForCdromMigratedToIde), @"SysimageFaultNoAttachPointForCdromMigratedToIde");
			map.AddTypeMap(typeof(Sysimage.Fault.InsufficientScsiAttachPoints), @"SysimageFaultInsufficientScsiAttachPoints");
			map.AddTypeMap(typeof(Sysimage.Fault.NoAttachPointForDiskMigratedToScsi), @"SysimageFaultNoAttachPointForDiskMigratedToScsi");
			map.AddTypeMap(typeof(Sysimage.Fault.InsufficientMountPoints), @"SysimageFaultInsufficientMountPoints");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidConfigInfo), @"SysimageFaultInvalidConfigInfo");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidLayout), @"SysimageFaultInvalidLayout");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidP2VJobError), @"SysimageFaultInvalidP2VJobError");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidP2VJobParameterError), @"SysimageFaultInvalidP2VJobParameterError");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidP2VJobStateError), @"SysimageFaultInvalidP2VJobStateError");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidP2VJobTypeError), @"SysimageFaultInvalidP2VJobTypeError");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidPartitionTable), @"SysimageFaultInvalidPartitionTable");
			map.AddTypeMap(typeof(Sysimage.Fault.InvalidTargetProductVersion), @"SysimageFaultInvalidTargetProductVersion");
			map.AddTypeMap(typeof(Sysimage.Fault.IoError), @"SysimageFaultIoError");
			map.AddTypeMap(typeof(Sysimage.Fault.MalformedDisk), @"SysimageFaultMalformedDisk");
			map.AddTypeMap(typeof(Sysimage.Fault.MissingConfigInfo), @"SysimageFaultMissingConfigInfo");
			map.AddTypeMap(typeof(Sysimage.Fault.NetworkShareConnectFailed), @"SysimageFaultNetworkShareConnectFailed");
			map.AddTypeMap(typeof(Sysimage.Fault.NetworkShareNotFound), @"SysimageFaultNetworkShareNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.NfcConnectionFault), @"SysimageFaultNfcConnectionFault");
			map.AddTypeMap(typeof(Sysimage.Fault.NoDefaultDatastore), @"SysimageFaultNoDefaultDatastore");
			map.AddTypeMap(typeof(Sysimage.Fault.NoDefaultHost), @"SysimageFaultNoDefaultHost");
			map.AddTypeMap(typeof(Sysimage.Fault.NoHostFound), @"SysimageFaultNoHostFound");
			map.AddTypeMap(typeof(Sysimage.Fault.NoOperationsRequested), @"SysimageFaultNoOperationsRequested");
			map.AddTypeMap(typeof(Sysimage.Fault.NoPrerequisiteFault), @"SysimageFaultNoPrerequisiteFault");
			map.AddTypeMap(typeof(Sysimage.Fault.NonExistentOrUnreachableDisk), @"SysimageFaultNonExistentOrUnreachableDisk");
			map.AddTypeMap(typeof(Sysimage.Fault.NotMounted), @"SysimageFaultNotMounted");
			map.AddTypeMap(typeof(Sysimage.Fault.NotSupportedVolume), @"SysimageFaultNotSupportedVolume");
			map.AddTypeMap(typeof(Sysimage.Fault.OsNotFound), @"SysimageFaultOsNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.OsVersionNotFound), @"SysimageFaultOsVersionNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.ParamValidationError), @"SysimageFaultParamValidationError");
			map.AddTypeMap(typeof(Sysimage.Fault.RawDiskNotSupported), @"SysimageFaultRawDiskNotSupported");
			map.AddTypeMap(typeof(Sysimage.Fault.ReconfigFault), @"SysimageFaultReconfigFault");
			map.AddTypeMap(typeof(Sysimage.Fault.ReconfigPreparationFault), @"SysimageFaultReconfigPreparationFault");
			map.AddTypeMap(typeof(Sysimage.Fault.SSLCertificateError), @"SysimageFaultSSLCertificateError");
			map.AddTypeMap(typeof(Sysimage.Fault.ServiceNotRunning), @"SysimageFaultServiceNotRunning");
			map.AddTypeMap(typeof(Sysimage.Fault.SlaveNotFound), @"SysimageFaultSlaveNotFound");
			map.AddTypeMap(typeof(Sysimage.Fault.StringEncodingFault), @"SysimageFaultStringEncodingFault");
			map.AddTypeMap(typeof(Sysimage.Fault.SysCommandError), @"SysimageFaultSysCommandError");
			map.AddTypeMap(typeof(Sysimage.Fault.ThinProvisioningNotSupported), @"SysimageFaultThinProvisioningNotSupported");
			map.AddTypeMap(typeof(Sysimage.Fault.TooManyDisks), @"SysimageFaultTooManyDisks");
			// Separate registry-read faults exist for several Windows versions, each with its own
			// type and name. The XP one appears in the first fault run.
			map.AddTypeMap(typeof(Sysimage.Fault.Windows2000RegistryNotReadable), @"SysimageFaultWindows2000RegistryNotReadable");
			map.AddTypeMap(typeof(Sysimage.Fault.Windows2003RegistryNotReadable), @"SysimageFaultWindows2003RegistryNotReadable");
			map.AddTypeMap(typeof(Sysimage.Fault.WriteError), @"SysimageFaultWriteError");
			// Computer is registered after the faults; placement in this list has no effect on the
			// name produced. Its methods are the last four entries in FillMethodMap.
			map.AddTypeMap(typeof(Sysimage.Computer), @"SysimageComputer");
			// Two more fault types are registered after Computer. They use the same prefixing rule
			// as the other faults.
			map.AddTypeMap(typeof(Sysimage.Fault.FileCreateError), @"SysimageFaultFileCreateError");
			map.AddTypeMap(typeof(Sysimage.Fault.FileOpenError), @"SysimageFaultFileOpenError");
		}

		/// <summary>
		/// Adds one method entry per call. The first string is the member's dotted path below the
		/// namespace, written as "Sysimage.Type.Member". The second string is the wire operation
		/// name. Unlike the type table, both halves are plain strings, so renaming a C# member
		/// compiles cleanly and leaves this entry out of step until the string is edited. Every
		/// wire name in this method is distinct. A member whose bare name also exists on another
		/// type gets a prefixed or reworded name instead of the bare one.
		/// </summary>
		public void FillMethodMap(ISoapMethodMap map)
		{
			// Most entries use the member name unchanged as the wire name, as with "SetLayout"
			// here.
			map.AddMethod("Sysimage.Disk.SetLayout", @"SetLayout");
			// Disk.CloneTo and Volume.CloneTo share a member name. They are given "DiskCloneTo"
			// and "VolumeCloneTo", so each wire name points to exactly one of them.
			map.AddMethod("Sysimage.Disk.CloneTo", @"DiskCloneTo");
			map.AddMethod("Sysimage.Disposable.Dispose", @"Dispose");
			map.AddMethod("Sysimage.Disposable.MakeSticky", @"MakeSticky");
			// ImageProcessingTask.Run and ImageProcessingTask.Cancel keep their bare names. No
			// other entry in this method uses "Run" or "Cancel".
			map.AddMethod("Sysimage.ImageProcessingTask.Run", @"Run");
			map.AddMethod("Sysimage.ImageProcessingTask.Cancel", @"Cancel");
			map.AddMethod("Sysimage.ImageProcessor.ProcessComputer", @"ProcessComputer");
			// The P2VJobManager members all keep their bare names. Names such as "GetJobInfo" and
			// "GetJobInfoByTaskId" differ only by suffix and are separate entries.
			map.AddMethod("Sysimage.P2VJobManager.AddJob", @"AddJob");
			map.AddMethod("Sysimage.P2VJobManager.AddScheduledJob", @"AddScheduledJob");
			map.AddMethod("Sysimage.P2VJobManager.CommitScheduledJobEditing", @"CommitScheduledJobEditing");
			map.AddMethod("Sysimage.P2VJobManager.GetJobs", @"GetJobs");
			map.AddMethod("Sysimage.P2VJobManager.GetJobsWithState", @"GetJobsWithState");
			map.AddMethod("Sysimage.P2VJobManager.GetJobState", @"GetJobState");
			map.AddMethod("Sysimage.P2VJobManager.GetJobInfo", @"GetJobInfo");
			map.AddMethod("Sysimage.P2VJobManager.GetJobInfoByTaskId", @"GetJobInfoByTaskId");
			map.AddMethod("Sysimage.P2VJobManager.GetScheduledJobInfo", @"GetScheduledJobInfo");
			map.AddMethod("Sysimage.P2VJobManager.StartJob", @"StartJob");
			map.AddMethod("Sysimage.P2VJobManager.StopJob", @"StopJob");
			map.AddMethod("Sysimage.P2VJobManager.DeleteJob", @"DeleteJob");
			map.AddMethod("Sysimage.P2VJobManager.CheckScheduledTaskName", @"CheckScheduledTaskName");
			map.AddMethod("Sysimage.P2VJobManager.CheckCustomization", @"CheckCustomization");
			// The RegistryHive members keep their bare names. "OpenRegistry" is not among them; it
			// belongs to Computer and Volume further down.
			map.AddMethod("Sysimage.RegistryHive.QueryKey", @"QueryKey");
			map.AddMethod("Sysimage.RegistryHive.DeleteKey", @"DeleteKey");
			map.AddMethod("Sysimage.RegistryHive.CreateKey", @"CreateKey");
			map.AddMethod("Sysimage.RegistryHive.RestoreKey", @"RestoreKey");
			map.AddMethod("Sysimage.RegistryHive.SaveKey", @"SaveKey");
			map.AddMethod("Sysimage.RegistryHive.ReadValue", @"ReadValue");
			map.AddMethod("Sysimage.RegistryHive.WriteValue", @"WriteValue");
			map.AddMethod("Sysimage.RegistryHive.DeleteValue", @"DeleteValue");
			map.AddMethod("Sysimage.RegistryHive.GetRootKeyPath", @"GetRootKeyPath");
			map.AddMethod("Sysimage.RegistryHive.PreserveDriveLetters", @"PreserveDriveLetters");
			// The SessionManager login and logout members get a "Ufa" prefix: Login becomes
			// "UfaLogin" and LoginDefault becomes "UfaLoginDefault". UfaClient.Login below is
			// mapped to "UfaClientLogin", so the two Login members do not share a wire name.
			map.AddMethod("Sysimage.SessionManager.LoginDefault", @"UfaLoginDefault");
			map.AddMethod("Sysimage.SessionManager.Login", @"UfaLogin");
			map.AddMethod("Sysimage.SessionManager.LoginSession", @"UfaLoginSession");
			// Impersonate and SetLogTag on the same type keep their bare names. Only the Login and
			// Logout members carry the prefix.
			map.AddMethod("Sysimage.SessionManager.Impersonate", @"Impersonate");
			map.AddMethod("Sysimage.SessionManager.Logout", @"UfaLogout");
			map.AddMethod("Sysimage.SessionManager.SetLogTag", @"SetLogTag");
			// SysMigration.Clone is mapped to "SysimageMigrationClone"'s counterpart in this
			// table, "SysMigrationClone", which prefixes the type name onto the member.
			// CalculateStorageLayout keeps its bare name.
			map.AddMethod("Sysimage.SysMigration.CalculateStorageLayout", @"CalculateStorageLayout");
			map.AddMethod("Sysimage.SysMigration.Clone", @"SysMigrationClone");
			map.AddMethod("Sysimage.SysReconfig.GetPrerequisites", @"GetPrerequisites");
			// UfaClient.OpenComputer and UfaSlave.OpenComputer share a member name. They become
			// "UfaClientOpenComputer" and "UfaSlaveOpenComputer". OpenExistingComputer has no such
			// twin and stays bare.
			map.AddMethod("Sysimage.UfaClient.OpenComputer", @"UfaClientOpenComputer");
			map.AddMethod("Sysimage.UfaClient.OpenExistingComputer", @"OpenExistingComputer");
			map.AddMethod("Sysimage.UfaClient.RunDiagnostics", @"RunDiagnostics");
			map.AddMethod("Sysimage.UfaClient.PrintRefHistory", @"PrintRefHistory");
			// UfaClient.Login is prefixed with its type name, giving "UfaClientLogin", which keeps
			// it apart from SessionManager.Login's "UfaLogin".
			map.AddMethod("Sysimage.UfaClient.Login", @"UfaClientLogin");
			map.AddMethod("Sysimage.VMCreator.RemapDevices", @"RemapDevices");
			// CreateVM and DestroyVM on VMCreator are prefixed with the type name, while
			// RemapDevices on the same type is not. Each member's wire name is chosen separately;
			// none is derived from its type.
			map.AddMethod("Sysimage.VMCreator.CreateVM", @"VMCreatorCreateVM");
			map.AddMethod("Sysimage.VMCreator.DestroyVM", @"VMCreatorDestroyVM");
			// The VMImporter members keep their bare names, from QuerySourceInfo through
			// DoCustomize.
			map.AddMethod("Sysimage.VMImporter.QuerySourceInfo", @"QuerySourceInfo");
			map.AddMethod("Sysimage.VMImporter.CheckDestAvailable", @"CheckDestAvailable");
			map.AddMethod("Sysimage.VMImporter.CheckDestParams", @"CheckDestParams");
			map.AddMethod("Sysimage.VMImporter.CheckFileShareAccess", @"CheckFileShareAccess");
			map.AddMethod("Sysimage.VMImporter.GetDiskSizes", @"GetDiskSizes");
			map.AddMethod("Sysimage.VMImporter.DoImport", @"DoImport");
			map.AddMethod("Sysimage.VMImporter.DoReconfig", @"DoReconfig");
			map.AddMethod("Sysimage.VMImporter.DoCustomize", @"DoCustomize");
			// BlockDevice's GetSize, Seek, Read and Write use bare names. A new member called Read
			// or Write on another type would need a different wire name to stay distinct from
			// these.
			map.AddMethod("Sysimage.BlockDevice.GetSize", @"GetSize");
			map.AddMethod("Sysimage.BlockDevice.Seek", @"Seek");
			map.AddMethod("Sysimage.BlockDevice.Read", @"Read");
			map.AddMethod("Sysimage.BlockDevice.Write", @"Write");
			map.AddMethod("Sysimage.DiskSet.GetDisks", @"GetDisks");
			map.AddMethod("Sysimage.DiskSet.GetVolumes", @"GetVolumes");
			// UfaSlave.Shutdown is mapped to "UfaShutdown", the same "Ufa" prefix pattern used for
			// the session login and logout names.
			map.AddMethod("Sysimage.UfaSlave.OpenComputer", @"UfaSlaveOpenComputer");
			map.AddMethod("Sysimage.UfaSlave.GetDirectAttachedDisks", @"GetDirectAttachedDisks");
			map.AddMethod("Sysimage.UfaSlave.Shutdown", @"UfaShutdown");
			map.AddMethod("Sysimage.Volume.OpenFile", @"OpenFile");
			map.AddMethod("Sysimage.Volume.CopyOneFile", @"CopyOneFile");
			map.AddMethod("Sysimage.Volume.DeleteOneFile", @"DeleteOneFile");
			map.AddMethod("Sysimage.Volume.MoveOneFile", @"MoveOneFile");
			map.AddMethod("Sysimage.Volume.Format", @"Format");
			// Volume.CloneTo is the second CloneTo entry, mapped to "VolumeCloneTo" as noted at
			// Disk.CloneTo.
			map.AddMethod("Sysimage.Volume.CloneTo", @"VolumeCloneTo");
			map.AddMethod("Sysimage.Volume.ListDirectory", @"ListDirectory");
			map.AddMethod("Sysimage.Volume.CheckFileExists", @"CheckFileExists");
			// Several Volume members are reworded instead of passed through: CreateSnapshot
			// becomes "CreateVolumeSnapshot", PutFile becomes "PutFileToVolume", GetFile becomes
			// "GetFileFromVolume" and OpenRegistry becomes "OpenRegistryOnVolume".
			map.AddMethod("Sysimage.Volume.CreateSnapshot", @"CreateVolumeSnapshot");
			map.AddMethod("Sysimage.Volume.GetFileVersion", @"GetFileVersion");
			map.AddMethod("Sysimage.Volume.GetPathInGuest", @"GetPathInGuest");
			map.AddMethod("Sysimage.Volume.Mount", @"Mount");
			map.AddMethod("Sysimage.Volume.Unmount", @"Unmount");
			map.AddMethod("Sysimage.Volume.Export", @"Export");
			map.AddMethod("Sysimage.Volume.PutFile", @"PutFileToVolume");
			map.AddMethod("Sysimage.Volume.GetFile", @"GetFileFromVolume");
			// Volume.OpenRegistry becomes "OpenRegistryOnVolume" while Computer.OpenRegistry keeps
			// the bare "OpenRegistry". Swapping the two would route calls to the other type's
			// member.
			map.AddMethod("Sysimage.Volume.OpenRegistry", @"OpenRegistryOnVolume");
			map.AddMethod("Sysimage.Volume.AdjustBootSector", @"AdjustBootSector");
			// The four Computer members keep their bare names. The Computer type itself is
			// registered near the end of FillNameMap.
			map.AddMethod("Sysimage.Computer.GetSystemVolume", @"GetSystemVolume");
			map.AddMethod("Sysimage.Computer.GetExtendedOsInfo", @"GetExtendedOsInfo");
			map.AddMethod("Sysimage.Computer.OpenRegistry", @"OpenRegistry");
			map.AddMethod("Sysimage.Computer.CloseVolumesAndDisks", @"CloseVolumesAndDisks");
		}

		/// <summary>
		/// Created once when the class is first used and shared by every caller that reads it.
		/// Because the class holds no fields besides this one, the same instance can fill any
		/// number of maps.
		/// </summary>
		public static ISoapMappingInitializer Instance = new SoapNameMapSysimageObjects();
	}
}
