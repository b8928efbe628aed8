/*
 * Fills three lookup tables supplied by the caller. Each entry pairs a C# name from the Sysimage
 * namespace with its vmodl name, and the third table lists the value names of each enumeration.
 * PopulateCsToVmodlMaps is the only member and runs straight through with no branches. It writes
 * one types entry per type, one methods entry per mapped method and one enums entry per
 * enumeration. Each enums key, and the owning type of each method, also gets a types entry written
 * just before it. The tables are not created, cleared or read here: the caller owns them and must
 * fill them before anything queries them.
 */
namespace VmomiSupport.NamemapSetters {
using System;
using VirtualInfrastructure.Utils;
/// <summary>
/// Holds no fields and only one static method, so it is never instantiated; callers reach the
/// method through the class name.
/// </summary>
public class SysimageObjects {
/// <summary>
/// Writes every entry by indexer assignment, with the C# name as the key. The naming rule is
/// mechanical: the leading "Sysimage" becomes "sysimage", a '+' between an outer and a nested type
/// becomes '.', and a "Fault" segment becomes "fault". The rest of each name is copied letter for
/// letter. What happens to keys already in a table depends on String2String and String2StringArray,
/// not on this method.
/// </summary>
public static void PopulateCsToVmodlMaps(String2String types, String2String methods, String2StringArray enums) {
   // For a top-level type only the case of the first segment changes, so
   // "Sysimage.BlockDeviceResults" maps to "sysimage.BlockDeviceResults"; a spelling difference
   // anywhere else makes the two halves disagree.
   types["Sysimage.BlockDeviceResults"] = "sysimage.BlockDeviceResults";
   types["Sysimage.CompatibilityError"] = "sysimage.CompatibilityError";
   // An enums entry uses the same key as the types entry just before it and holds the value names
   // as a string array built on each call. The names keep their upper-case, underscored spelling,
   // and TOTAL_COMPATIBILITY_ERROR_VALUES is stored as an ordinary element at the end. A value
   // added to the C# enumeration gets no name here until its string is added to this array.
   enums["Sysimage.CompatibilityError"] = new string[] {"REMOTE_UFA_BAD_CREDENTIALS", "REMOTE_UFA_CREDENTIAL_CONFLICT_ERROR", "NETWORK_SHARE_CONNECT_FAILED", "IMPORT_SLAVE_INCOMPATIBLE", "IMPORT_SOURCE_MANAGED_HOST_NOT_FOUND", "IMPORT_SOURCE_MANAGED_HOST_BAD_CREDENTIALS", "IMPORT_SOURCE_MANAGED_HOST_NO_PERMISSION", "IMPORT_SOURCE_NOT_FOUND", "IMPORT_SOURCE_POWERED_ON", "IMPORT_SOURCE_SUSPENDED", "IMPORT_SOURCE_LIVE_SNAPSHOT", "IMPORT_SOURCE_REGISTRY_UNREADABLE", "IMPORT_SOURCE_NO_PERMISSION", "IMPORT_SOURCE_NOT_RECOGNIZED", "IMPORT_SOURCE_RAW_DISKS", "IMPORT_SOURCE_HOST_NOT_CONNECTED", "IMPORT_SOURCE_VPC_UNDOABLE_DISKS", "IMPORT_SOURCE_V2I_NO_IMPORT", "IMPORT_SOURCE_VPC_CONFIG_FILE_PARSE_ERROR", "IMPORT_SOURCE_VPC_DIFFERENCING_DISKS", "IMPORT_DEST_MANAGED_HOST_NOT_FOUND", "IMPORT_DEST_MANAGED_HOST_BAD_CREDENTIALS", "IMPORT_DEST_MANAGED_HOST_NO_PERMISSION", "IMPORT_DEST_NOT_RECOGNIZED", "IMPORT_DEST_ALREADY_EXISTS", "IMPORT_DEST_NO_PERMISSION", "IMPORT_DEST_INSUFFICIENT_SPACE", "IMPORT_DEST_NOT_FOUND", "IMPORT_DEST_INCOMPATIBLE_DISK_TYPE", "IMPORT_DEST_DOWN_HW_LEVEL_LINK", "IMPORT_DEST_UP_HW_LEVEL_LINK", "IMPORT_DEST_HOST_NOT_FOUND", "IMPORT_DEST_HOST_NOT_UNIQUE", "IMPORT_DEST_RESOURCE_POOL_NOT_FOUND", "IMPORT_DEST_DATASTORE_NOT_FOUND", "IMPORT_DEST_FOLDER_NOT_FOUND", "IMPORT_DEST_HOST_MAINTENANCE_MODE", "IMPORT_DEST_HOST_NOT_CONNECTED", "IMPORT_64_BIT_NOT_SUPPORTED", "IMPORT_DEST_NO_FOREIGN_FORMAT_LINK", "IMPORT_DEST_LINKED_DISK_AND_VOLUME_SELECTION", "SESSION_MGR_LOGIN_FAILED", "IMPORT_DEST_VHD_DISK_AND_VOLUME_SELECTION", "CUSTOMIZATION_SYSPREP_FILES_INCOMPATIBLE", "IMPORT_DEST_DATASTORE_READONLY_FOR_HOST", "IMPORT_VISTA_NOT_SUPPORTED", "IMPORT_INCOMPATIBLE", "TOTAL_COMPATIBILITY_ERROR_VALUES"};
   // Plain data types like this one get only a types entry, because they have neither mapped
   // methods nor enumeration values.
   types["Sysimage.SystemVolumeInfo"] = "sysimage.SystemVolumeInfo";
   types["Sysimage.ComputerOptions"] = "sysimage.ComputerOptions";
   types["Sysimage.ComputerSpec"] = "sysimage.ComputerSpec";
   types["Sysimage.LiveComputerSpec"] = "sysimage.LiveComputerSpec";
   types["Sysimage.StaticComputerSpec"] = "sysimage.StaticComputerSpec";
   types["Sysimage.DiskListSpec"] = "sysimage.DiskListSpec";
   types["Sysimage.VmSpec"] = "sysimage.VmSpec";
   types["Sysimage.LocalVmSpec"] = "sysimage.LocalVmSpec";
   types["Sysimage.ManagedVmSpec"] = "sysimage.ManagedVmSpec";
   types["Sysimage.BlockCloningOptions"] = "sysimage.BlockCloningOptions";
   types["Sysimage.VolumeOrder"] = "sysimage.VolumeOrder";
   types["Sysimage.Disk"] = "sysimage.Disk";
   types["Sysimage.DiskAttachPoint"] = "sysimage.DiskAttachPoint";
   // Keys for nested types use '+', the separator .NET's Type.FullName uses between an outer and a
   // nested type, while the vmodl name uses '.'. So "Sysimage.DiskAttachPoint+Origin" maps to
   // "sysimage.DiskAttachPoint.Origin", and a key written with '.' would not match that
   // Type.FullName form.
   types["Sysimage.DiskAttachPoint+Origin"] = "sysimage.DiskAttachPoint.Origin";
   // Origin lists seven value names and BusType, just after it, lists two; both are keyed by their
   // '+'-qualified names, matching their types entries letter for letter.
   enums["Sysimage.DiskAttachPoint+Origin"] = new string[] {"FROM_CONFIG_INFO", "EXPLICITLY_REQUESTED", "ALLOCATED_AS_FIRST_FREE", "CHANGED_BUS_TYPE", "CHANGED_INVALID_BUS_OR_UNIT", "CHANGED_TO_AVOID_DUPLICATE", "SHIFTED_TO_MAINTAIN_BOOT_ORDER"};
   types["Sysimage.DiskAttachPoint+BusType"] = "sysimage.DiskAttachPoint.BusType";
   enums["Sysimage.DiskAttachPoint+BusType"] = new string[] {"IDE", "SCSI"};
   types["Sysimage.DiskCreationOptions"] = "sysimage.DiskCreationOptions";
   // DiskCreationOptions' inner enumeration follows the same nesting rule; its seven names, from
   // MONOLITHIC_SPARSE through WRITE_ORIGINAL, are stored verbatim.
   types["Sysimage.DiskCreationOptions+DiskCreateType"] = "sysimage.DiskCreationOptions.DiskCreateType";
   enums["Sysimage.DiskCreationOptions+DiskCreateType"] = new string[] {"MONOLITHIC_SPARSE", "MONOLITHIC_FLAT", "TWO_GB_SPARSE", "TWO_GB_FLAT", "VMFS", "LINKED", "WRITE_ORIGINAL"};
   types["Sysimage.DiskLayoutInfo"] = "sysimage.DiskLayoutInfo";
   types["Sysimage.DiskSizes"] = "sysimage.DiskSizes";
   types["Sysimage.DiskSpec"] = "sysimage.DiskSpec";
   types["Sysimage.AttachedDiskSpec"] = "sysimage.AttachedDiskSpec";
   types["Sysimage.VirtualDiskSpec"] = "sysimage.VirtualDiskSpec";
   types["Sysimage.LocalVirtualDiskSpec"] = "sysimage.LocalVirtualDiskSpec";
   types["Sysimage.ManagedDiskSpec"] = "sysimage.ManagedDiskSpec";
   types["Sysimage.Disposable"] = "sysimage.Disposable";
   // Method keys join the type name and the method name with '.', so "Sysimage.Disposable.Dispose"
   // maps to "sysimage.Disposable.Dispose". Only the methods listed in this method get an entry;
   // any other method of the same type has no methods entry here.
   methods["Sysimage.Disposable.Dispose"] = "sysimage.Disposable.Dispose";
   methods["Sysimage.Disposable.MakeSticky"] = "sysimage.Disposable.MakeSticky";
   types["Sysimage.ExportInfo"] = "sysimage.ExportInfo";
   types["Sysimage.ImageProcessingResults"] = "sysimage.ImageProcessingResults";
   types["Sysimage.ImageProcessingTaskEvent"] = "sysimage.ImageProcessingTaskEvent";
   // The event's inner enumeration is itself named Type, so its key ends in "+Type". Its four
   // names carry a "Type_" prefix inside the strings, and that prefix is part of each stored name.
   types["Sysimage.ImageProcessingTaskEvent+Type"] = "sysimage.ImageProcessingTaskEvent.Type";
   enums["Sysimage.ImageProcessingTaskEvent+Type"] = new string[] {"Type_NewStep", "Type_Info", "Type_Warning", "Type_Error"};
   types["Sysimage.ImageProcessingTask"] = "sysimage.ImageProcessingTask";
   types["Sysimage.ImageProcessingTask+State"] = "sysimage.ImageProcessingTask.State";
   // Task State names are lower-case ("queued" through "cancelled"), while JobState just after
   // uses upper-case JOB_ names. Every string is stored exactly as written, so changing the case
   // here changes what the enums table holds.
   enums["Sysimage.ImageProcessingTask+State"] = new string[] {"queued", "running", "success", "error", "cancelled"};
   types["Sysimage.DummyImageProcessingTaskStateContainer"] = "sysimage.DummyImageProcessingTaskStateContainer";
   types["Sysimage.ImageProcessingOptions"] = "sysimage.ImageProcessingOptions";
   types["Sysimage.ImageProcessor"] = "sysimage.ImageProcessor";
   types["Sysimage.JobState"] = "sysimage.JobState";
   // JobState is not nested, so its key has no '+'. Its array lists eight names, from JOB_INVALID
   // to JOB_BEING_EDITED.
   enums["Sysimage.JobState"] = new string[] {"JOB_INVALID", "JOB_QUEUED", "JOB_RUNNING", "JOB_FAILED", "JOB_SUCCEEDED", "JOB_BEING_STOPPED", "JOB_STOPPED", "JOB_BEING_EDITED"};
   types["Sysimage.LegacyPartition"] = "sysimage.LegacyPartition";
   // LoginCredentials and the three credential types after it each get their own line; an entry
   // under one name gives nothing to the others, so each related type needs its own key.
   types["Sysimage.LoginCredentials"] = "sysimage.LoginCredentials";
   types["Sysimage.SessionCredentials"] = "sysimage.SessionCredentials";
   types["Sysimage.ServiceCredentials"] = "sysimage.ServiceCredentials";
   types["Sysimage.CertificateCredentials"] = "sysimage.CertificateCredentials";
   types["Sysimage.ServerLocator"] = "sysimage.ServerLocator";
   types["Sysimage.ObjectLocator"] = "sysimage.ObjectLocator";
   types["Sysimage.ProxyInfo"] = "sysimage.ProxyInfo";
   types["Sysimage.OsInfo"] = "sysimage.OsInfo";
   types["Sysimage.OsInfo+OsFamily"] = "sysimage.OsInfo.OsFamily";
   // OsFamily is nested in OsInfo and lists ten names, starting with NO_OS and ending with OTHER,
   // all in upper case.
   enums["Sysimage.OsInfo+OsFamily"] = new string[] {"NO_OS", "WINDOWS", "WIN9X_DOS", "LINUX", "NETWARE", "SOLARIS", "FREEBSD", "OS2", "DARWIN", "OTHER"};
   types["Sysimage.ExtendedOsInfo"] = "sysimage.ExtendedOsInfo";
   types["Sysimage.WindowsOsInfo"] = "sysimage.WindowsOsInfo";
   types["Sysimage.PosixOsInfo"] = "sysimage.PosixOsInfo";
   types["Sysimage.PostProcessingParams"] = "sysimage.PostProcessingParams";
   types["Sysimage.JobType"] = "sysimage.JobType";
   // JobType is a top-level enumeration with two names, keyed without '+'.
   enums["Sysimage.JobType"] = new string[] {"JOB_TYPE_IMPORT", "JOB_TYPE_POST_PROCESS"};
   types["Sysimage.P2VJobSpec"] = "sysimage.P2VJobSpec";
   types["Sysimage.P2VEditableJobSpec"] = "sysimage.P2VEditableJobSpec";
   types["Sysimage.P2VScheduledJobSpec"] = "sysimage.P2VScheduledJobSpec";
   types["Sysimage.P2VEditableScheduledJobSpec"] = "sysimage.P2VEditableScheduledJobSpec";
   types["Sysimage.P2VJobState"] = "sysimage.P2VJobState";
   types["Sysimage.P2VVCTaskInfo"] = "sysimage.P2VVCTaskInfo";
   types["Sysimage.P2VJobInfo"] = "sysimage.P2VJobInfo";
   types["Sysimage.P2VScheduledJobInfo"] = "sysimage.P2VScheduledJobInfo";
   types["Sysimage.P2VJobManager"] = "sysimage.P2VJobManager";
   // Fourteen P2VJobManager methods are mapped, from AddJob to CheckCustomization. A key holds
   // only the type and method name, with no parameter list, so it cannot tell overloads of one
   // method name apart.
   methods["Sysimage.P2VJobManager.AddJob"] = "sysimage.P2VJobManager.AddJob";
   methods["Sysimage.P2VJobManager.AddScheduledJob"] = "sysimage.P2VJobManager.AddScheduledJob";
   methods["Sysimage.P2VJobManager.CommitScheduledJobEditing"] = "sysimage.P2VJobManager.CommitScheduledJobEditing";
   methods["Sysimage.P2VJobManager.GetJobs"] = "sysimage.P2VJobManager.GetJobs";
   methods["Sysimage.P2VJobManager.GetJobsWithState"] = "sysimage.P2VJobManager.GetJobsWithState";
   methods["Sysimage.P2VJobManager.GetJobState"] = "sysimage.P2VJobManager.GetJobState";
   methods["Sysimage.P2VJobManager.GetJobInfo"] = "sysimage.P2VJobManager.GetJobInfo";
   methods["Sysimage.P2VJobManager.GetJobInfoByTaskId"] = "sysimage.P2VJobManager.GetJobInfoByTaskId";
   methods["Sysimage.P2VJobManager.GetScheduledJobInfo"] = "sysimage.P2VJobManager.GetScheduledJobInfo";
   methods["Sysimage.P2VJobManager.StartJob"] = "sysimage.P2VJobManager.StartJob";
   methods["Sysimage.P2VJobManager.StopJob"] = "sysimage.P2VJobManager.StopJob";
   methods["Sysimage.P2VJobManager.DeleteJob"] = "sysimage.P2VJobManager.DeleteJob";
   methods["Sysimage.P2VJobManager.CheckScheduledTaskName"] = "sysimage.P2VJobManager.CheckScheduledTaskName";
   methods["Sysimage.P2VJobManager.CheckCustomization"] = "sysimage.P2VJobManager.CheckCustomization";
   // RegistryValue and the six value types after it, seven in all, are entered one by one. A types
   // lookup by any of these names finds only the entry written for that exact name.
   types["Sysimage.RegistryValue"] = "sysimage.RegistryValue";
   types["Sysimage.RegistryStringValue"] = "sysimage.RegistryStringValue";
   types["Sysimage.RegistryExpandStringValue"] = "sysimage.RegistryExpandStringValue";
   types["Sysimage.RegistryMultiStringValue"] = "sysimage.RegistryMultiStringValue";
   types["Sysimage.RegistryDwordValue"] = "sysimage.RegistryDwordValue";
   types["Sysimage.RegistryBinaryValue"] = "sysimage.RegistryBinaryValue";
   types["Sysimage.RegistryOtherValue"] = "sysimage.RegistryOtherValue";
   types["Sysimage.RegistryKeyInfo"] = "sysimage.RegistryKeyInfo";
   types["Sysimage.RegistryHive"] = "sysimage.RegistryHive";
   // RegistryHive gets nine method entries, from QueryKey through PreserveDriveLetters, each
   // formed by the same '.' joining of type and method name.
   methods["Sysimage.RegistryHive.QueryKey"] = "sysimage.RegistryHive.QueryKey";
   methods["Sysimage.RegistryHive.DeleteKey"] = "sysimage.RegistryHive.DeleteKey";
   methods["Sysimage.RegistryHive.CreateKey"] = "sysimage.RegistryHive.CreateKey";
   methods["Sysimage.RegistryHive.RestoreKey"] = "sysimage.RegistryHive.RestoreKey";
   methods["Sysimage.RegistryHive.SaveKey"] = "sysimage.RegistryHive.SaveKey";
   methods["Sysimage.RegistryHive.ReadValue"] = "sysimage.RegistryHive.ReadValue";
   methods["Sysimage.RegistryHive.WriteValue"] = "sysimage.RegistryHive.WriteValue";
   methods["Sysimage.RegistryHive.DeleteValue"] = "sysimage.RegistryHive.DeleteValue";
   methods["Sysimage.RegistryHive.PreserveDriveLetters"] = "sysimage.RegistryHive.PreserveDriveLetters";
   types["Sysimage.SessionManager"] = "sysimage.SessionManager";
   types["Sysimage.SourceComputerSpec"] = "sysimage.SourceComputerSpec";
   // The source computer and source VM specs are entered as separate plain types, each mapped only
   // by the case change of its first segment; none of them has a methods or enums entry.
   types["Sysimage.LiveSourceComputerSpec"] = "sysimage.LiveSourceComputerSpec";
   types["Sysimage.SourceVMSpec"] = "sysimage.SourceVMSpec";
   types["Sysimage.ForeignSourceVMSpec"] = "sysimage.ForeignSourceVMSpec";
   types["Sysimage.VPCSourceVMSpec"] = "sysimage.VPCSourceVMSpec";
   types["Sysimage.XenSourceVMSpec"] = "sysimage.XenSourceVMSpec";
   types["Sysimage.V2ISourceVMSpec"] = "sysimage.V2ISourceVMSpec";
   types["Sysimage.EvteToSourceVMSpec"] = "sysimage.EvteToSourceVMSpec";
   types["Sysimage.HostedSourceVMSpec"] = "sysimage.HostedSourceVMSpec";
   types["Sysimage.VCBSourceVMSpec"] = "sysimage.VCBSourceVMSpec";
   types["Sysimage.ManagedSourceVMSpec"] = "sysimage.ManagedSourceVMSpec";
   types["Sysimage.HotfixType"] = "sysimage.HotfixType";
   // HotfixType's two names are camel-case strings ("hotfixOrSP", "plainFile"), unlike the
   // upper-case style of most other enumerations here.
   enums["Sysimage.HotfixType"] = new string[] {"hotfixOrSP", "plainFile"};
   types["Sysimage.HotfixInfo"] = "sysimage.HotfixInfo";
   types["Sysimage.SysMigration"] = "sysimage.SysMigration";
   // SysMigration's two methods use '.' keys, while its nested MappingMode and SourceVolumeInfo,
   // which follow, use '+' keys. For example, "Sysimage.SysMigration.Clone" is a method key and
   // "Sysimage.SysMigration+MappingMode" is a type key, so the separator alone tells them apart.
   methods["Sysimage.SysMigration.CalculateStorageLayout"] = "sysimage.SysMigration.CalculateStorageLayout";
   methods["Sysimage.SysMigration.Clone"] = "sysimage.SysMigration.Clone";
   types["Sysimage.SysMigration+MappingMode"] = "sysimage.SysMigration.MappingMode";
   // MappingMode lists three camel-case names: "singleDisk", "volumePerDisk" and "diskPerDisk".
   enums["Sysimage.SysMigration+MappingMode"] = new string[] {"singleDisk", "volumePerDisk", "diskPerDisk"};
   types["Sysimage.SysMigration+SourceVolumeInfo"] = "sysimage.SysMigration.SourceVolumeInfo";
   types["Sysimage.SysReconfigOptions"] = "sysimage.SysReconfigOptions";
   types["Sysimage.SystemFileInfo"] = "sysimage.SystemFileInfo";
   types["Sysimage.Prerequisites"] = "sysimage.Prerequisites";
   types["Sysimage.SysReconfig"] = "sysimage.SysReconfig";
   methods["Sysimage.SysReconfig.GetPrerequisites"] = "sysimage.SysReconfig.GetPrerequisites";
   types["Sysimage.TargetStorageLayout"] = "sysimage.TargetStorageLayout";
   // TargetStorageLayout's three nested types are not enumerations, so each gets only a '+'-keyed
   // types entry and no enums entry.
   types["Sysimage.TargetStorageLayout+SourceVolumeAttributes"] = "sysimage.TargetStorageLayout.SourceVolumeAttributes";
   types["Sysimage.TargetStorageLayout+TargetDiskInfo"] = "sysimage.TargetStorageLayout.TargetDiskInfo";
   types["Sysimage.TargetStorageLayout+TargetVolumeInfo"] = "sysimage.TargetStorageLayout.TargetVolumeInfo";
   types["Sysimage.TargetVMSpec"] = "sysimage.TargetVMSpec";
   types["Sysimage.HostedTargetVMSpec"] = "sysimage.HostedTargetVMSpec";
   types["Sysimage.ManagedTargetVMSpec"] = "sysimage.ManagedTargetVMSpec";
   types["Sysimage.TaskMessage"] = "sysimage.TaskMessage";
   types["Sysimage.SlaveSelectionPolicy"] = "sysimage.SlaveSelectionPolicy";
   types["Sysimage.UfaClient"] = "sysimage.UfaClient";
   methods["Sysimage.UfaClient.Login"] = "sysimage.UfaClient.Login";
   types["Sysimage.UniquelyIdentifyable"] = "sysimage.UniquelyIdentifyable";
   types["Sysimage.VMOptions"] = "sysimage.VMOptions";
   types["Sysimage.LocalVMOptions"] = "sysimage.LocalVMOptions";
   types["Sysimage.ManagedVMOptions"] = "sysimage.ManagedVMOptions";
   // DeviceMappingAlert and the four alert types after it get five separate types entries and no
   // methods entries.
   types["Sysimage.DeviceMappingAlert"] = "sysimage.DeviceMappingAlert";
   types["Sysimage.DeviceDroppedDeviceMappingAlert"] = "sysimage.DeviceDroppedDeviceMappingAlert";
   types["Sysimage.NoNetworkConfiguredDeviceMappingAlert"] = "sysimage.NoNetworkConfiguredDeviceMappingAlert";
   types["Sysimage.IDE2SCSIDeviceMappingAlert"] = "sysimage.IDE2SCSIDeviceMappingAlert";
   types["Sysimage.SCSI2IDECdromMappingAlert"] = "sysimage.SCSI2IDECdromMappingAlert";
   types["Sysimage.DeviceMappingResult"] = "sysimage.DeviceMappingResult";
   types["Sysimage.VMCreator"] = "sysimage.VMCreator";
   types["Sysimage.DiskInfo"] = "sysimage.DiskInfo";
   types["Sysimage.VolumeInfo"] = "sysimage.VolumeInfo";
   types["Sysimage.NicInfo"] = "sysimage.NicInfo";
   types["Sysimage.ComputerInfo"] = "sysimage.ComputerInfo";
   types["Sysimage.VolumeCloneInfo"] = "sysimage.VolumeCloneInfo";
   types["Sysimage.ReconfigParams"] = "sysimage.ReconfigParams";
   types["Sysimage.CustomizeParams"] = "sysimage.CustomizeParams";
   types["Sysimage.ImportParams"] = "sysimage.ImportParams";
   types["Sysimage.ImportParams+TargetProductVersion"] = "sysimage.ImportParams.TargetProductVersion";
   // TargetProductVersion is nested in ImportParams and lists four upper-case names beginning with
   // PRODUCT_.
   enums["Sysimage.ImportParams+TargetProductVersion"] = new string[] {"PRODUCT_WS_4X", "PRODUCT_WS_5X", "PRODUCT_WS_6X", "PRODUCT_MANAGED"};
   types["Sysimage.CompatibilityWarning"] = "sysimage.CompatibilityWarning";
   // CompatibilityWarning is a top-level enumeration separate from CompatibilityError, with its
   // own five names. Its values are kept under their own key and are not merged into the error
   // list.
   enums["Sysimage.CompatibilityWarning"] = new string[] {"IMPORT_OK_NO_RECONFIG", "IMPORT_OK_NO_CUSTOMIZE", "IMPORT_WARN_NT", "IMPORT_OK_4GB_LIMIT", "IMPORT_OK_NO_INSTALL_TOOLS"};
   types["Sysimage.QuerySourceInfoResult"] = "sysimage.QuerySourceInfoResult";
   types["Sysimage.CheckDestParmInfoResult"] = "sysimage.CheckDestParmInfoResult";
   types["Sysimage.VMImporter"] = "sysimage.VMImporter";
   types["Sysimage.FileInfo"] = "sysimage.FileInfo";
   types["Sysimage.VolumeCloningOptions"] = "sysimage.VolumeCloningOptions";
   types["Sysimage.VolumeFileCloningOptions"] = "sysimage.VolumeFileCloningOptions";
   types["Sysimage.VolumeBlockCloningOptions"] = "sysimage.VolumeBlockCloningOptions";
   types["Sysimage.SnapshotCreationOptions"] = "sysimage.SnapshotCreationOptions";
   types["Sysimage.VolumeType"] = "sysimage.VolumeType";
   // VolumeType lists six camel-case names, from "basicVolume" to "raid5Volume".
   enums["Sysimage.VolumeType"] = new string[] {"basicVolume", "snapshotVolume", "spannedVolume", "stripedVolume", "mirroredVolume", "raid5Volume"};
   types["Sysimage.BlockRange"] = "sysimage.BlockRange";
   types["Sysimage.VolumeLayoutInfo"] = "sysimage.VolumeLayoutInfo";
   // FsFlags, and FileOpFlags just after, are entered only in types; the enums table gets nothing
   // under these keys.
   types["Sysimage.FsFlags"] = "sysimage.FsFlags";
   types["Sysimage.FileVersionInfo"] = "sysimage.FileVersionInfo";
   types["Sysimage.FileOpFlags"] = "sysimage.FileOpFlags";
   types["Sysimage.VolumeDisposer"] = "sysimage.VolumeDisposer";
   types["Sysimage.VolumeMapping"] = "sysimage.VolumeMapping";
   types["Sysimage.VolumeMappingNT"] = "sysimage.VolumeMappingNT";
   types["Sysimage.VolumeMappingW2K"] = "sysimage.VolumeMappingW2K";
   // Fault keys lower-case the second segment as well, so "Sysimage.Fault.FileNotFound" maps to
   // "sysimage.fault.FileNotFound". Fault is joined with '.' in the key, so it is a namespace
   // level, not a nested type; a '+' would mark a nested type.
   types["Sysimage.Fault.FileNotFound"] = "sysimage.fault.FileNotFound";
   types["Sysimage.Fault.P2VJobManagerError"] = "sysimage.fault.P2VJobManagerError";
   types["Sysimage.Fault.PlatformError"] = "sysimage.fault.PlatformError";
   types["Sysimage.Fault.SnapshotError"] = "sysimage.fault.SnapshotError";
   types["Sysimage.Fault.UfaFault"] = "sysimage.fault.UfaFault";
   types["Sysimage.Fault.UnableToDetermineGuestOs"] = "sysimage.fault.UnableToDetermineGuestOs";
   types["Sysimage.Fault.UnableToGetComputerSpec"] = "sysimage.fault.UnableToGetComputerSpec";
   types["Sysimage.Fault.UnableToGetFreeSpace"] = "sysimage.fault.UnableToGetFreeSpace";
   types["Sysimage.Fault.UnauthorizedP2VJobUserError"] = "sysimage.fault.UnauthorizedP2VJobUserError";
   types["Sysimage.Fault.UndoableVpcDiskNotSupported"] = "sysimage.fault.UndoableVpcDiskNotSupported";
   types["Sysimage.Fault.UnknownFileSystem"] = "sysimage.fault.UnknownFileSystem";
   types["Sysimage.Fault.UnsupportedOs"] = "sysimage.fault.UnsupportedOs";
   types["Sysimage.Fault.V2iFault"] = "sysimage.fault.V2iFault";
   types["Sysimage.Fault.VmCreationFault"] = "sysimage.fault.VmCreationFault";
   types["Sysimage.Fault.VmReconfigurationFault"] = "sysimage.fault.VmReconfigurationFault";
   types["Sysimage.Fault.VmountFault"] = "sysimage.fault.VmountFault";
   types["Sysimage.Fault.VpcConfigFileParseError"] = "sysimage.fault.VpcConfigFileParseError";
   types["Sysimage.Fault.VpcDiskInvalidOrDifferencing"] = "sysimage.fault.VpcDiskInvalidOrDifferencing";
   types["Sysimage.Fault.Vstor2NotRunning"] = "sysimage.fault.Vstor2NotRunning";
   types["Sysimage.Fault.WindowsRegistryNotReadable"] = "sysimage.fault.WindowsRegistryNotReadable";
   types["Sysimage.Fault.WindowsXPRegistryNotReadable"] = "sysimage.fault.WindowsXPRegistryNotReadable";
   types["Sysimage.Fault.XmlValidationError"] = "sysimage.fault.XmlValidationError";
   // More core types follow the first run of faults; where an entry sits in this sequence does not
   // change the key or value it gets.
   types["Sysimage.BlockDevice"] = "sysimage.BlockDevice";
   types["Sysimage.DiskSet"] = "sysimage.DiskSet";
   types["Sysimage.File"] = "sysimage.File";
   // File has two nested enumerations: AccessMode with three names and CreationMode with four,
   // each keyed with '+' and stored in lower or camel case.
   types["Sysimage.File+AccessMode"] = "sysimage.File.AccessMode";
   enums["Sysimage.File+AccessMode"] = new string[] {"read", "write", "readWrite"};
   types["Sysimage.File+CreationMode"] = "sysimage.File.CreationMode";
   enums["Sysimage.File+CreationMode"] = new string[] {"open", "openEmpty", "create", "createEmpty"};
   types["Sysimage.UfaSlave"] = "sysimage.UfaSlave";
   // UfaSlave has a single mapped method, keyed with '.' like every other method entry.
   methods["Sysimage.UfaSlave.Shutdown"] = "sysimage.UfaSlave.Shutdown";
   types["Sysimage.Volume"] = "sysimage.Volume";
   methods["Sysimage.Volume.CheckFileExists"] = "sysimage.Volume.CheckFileExists";
   // A second run of fault types starts here, from Cancel through WriteError, following the same
   // "sysimage.fault." rule as the first run.
   types["Sysimage.Fault.Cancel"] = "sysimage.fault.Cancel";
   types["Sysimage.Fault.CannotCreateVmSpecParser"] = "sysimage.fault.CannotCreateVmSpecParser";
   types["Sysimage.Fault.CannotFindSystemVolume"] = "sysimage.fault.CannotFindSystemVolume";
   types["Sysimage.Fault.CannotReadVmxFileFromReadOnlySource"] = "sysimage.fault.CannotReadVmxFileFromReadOnlySource";
   types["Sysimage.Fault.CloneFault"] = "sysimage.fault.CloneFault";
   types["Sysimage.Fault.ClonePreparationFault"] = "sysimage.fault.ClonePreparationFault";
   types["Sysimage.Fault.ComConfigError"] = "sysimage.fault.ComConfigError";
   types["Sysimage.Fault.CredentialsRequired"] = "sysimage.fault.CredentialsRequired";
   types["Sysimage.Fault.CustomizationFault"] = "sysimage.fault.CustomizationFault";
   types["Sysimage.Fault.CustomizationOsInfoFault"] = "sysimage.fault.CustomizationOsInfoFault";
   types["Sysimage.Fault.CustomizationSysprepFault"] = "sysimage.fault.CustomizationSysprepFault";
   types["Sysimage.Fault.DeviceAccessDenied"] = "sysimage.fault.DeviceAccessDenied";
   types["Sysimage.Fault.DiskLibConnectionFault"] = "sysimage.fault.DiskLibConnectionFault";
   types["Sysimage.Fault.DiskNotSigned"] = "sysimage.fault.DiskNotSigned";
   types["Sysimage.Fault.DynamicDiskCloneFault"] = "sysimage.fault.DynamicDiskCloneFault";
   types["Sysimage.Fault.Empty"] = "sysimage.fault.Empty";
   types["Sysimage.Fault.GuestOsIdNotSupportedByProduct"] = "sysimage.fault.GuestOsIdNotSupportedByProduct";
   types["Sysimage.Fault.GuidPartitionTableUnimplemented"] = "sysimage.fault.GuidPartitionTableUnimplemented";
   types["Sysimage.Fault.ImageProcessingTaskFault"] = "sysimage.fault.ImageProcessingTaskFault";
   types["Sysimage.Fault.ImpersonationError"] = "sysimage.fault.ImpersonationError";
   types["Sysimage.Fault.ImportSourceNoPermission"] = "sysimage.fault.ImportSourceNoPermission";
   types["Sysimage.Fault.ImportSourceNotFound"] = "sysimage.fault.ImportSourceNotFound";
   types["Sysimage.Fault.ImportSourceNotRecognized"] = "sysimage.fault.ImportSourceNotRecognized";
   types["Sysimage.Fault.ImportSourcePoweredOn"] = "sysimage.fault.ImportSourcePoweredOn";
   types["Sysimage.Fault.ImportSourceV2iPassword"] = "sysimage.fault.ImportSourceV2iPassword";
   types["Sysimage.Fault.IncompatibilityFault"] = "sysimage.fault.IncompatibilityFault";
   types["Sysimage.Fault.InsufficientMassStorageBusAttachPoints"] = "sysimage.fault.InsufficientMassStorageBusAttachPoints";
   types["Sysimage.Fault.InsufficientIdeAttachPoints"] = "sysimage.fault.InsufficientIdeAttachPoints";
   types["Sysimage.Fault.NoAttachPointForCdromMigratedToIde"] = "sysimage.fault.NoAttachPointForCdromMigratedToIde";
   types["Sysimage.Fault.InsufficientScsiAttachPoints"] = "sysimage.fault.InsufficientScsiAttachPoints";
   types["Sysimage.Fault.NoAttachPointForDiskMigratedToScsi"] = "sysimage.fault.NoAttachPointForDiskMigratedToScsi";
   types["Sysimage.Fault.InsufficientMountPoints"] = "sysimage.fault.InsufficientMountPoints";
   types["Sysimage.Fault.InvalidConfigInfo"] = "sysimage.fault.InvalidConfigInfo";
   types["Sysimage.Fault.InvalidLayout"] = "sysimage.fault.InvalidLayout";
   types["Sysimage.Fault.InvalidP2VJobError"] = "sysimage.fault.InvalidP2VJobError";
   types["Sysimage.Fault.InvalidP2VJobParameterError"] = "sysimage.fault.InvalidP2VJobParameterError";
   types["Sysimage.Fault.InvalidP2VJobStateError"] = "sysimage.fault.InvalidP2VJobStateError";
   types["Sysimage.Fault.InvalidP2VJobTypeError"] = "sysimage.fault.InvalidP2VJobTypeError";
   types["Sysimage.Fault.InvalidPartitionTable"] = "sysimage.fault.InvalidPartitionTable";
   types["Sysimage.Fault.InvalidTargetProductVersion"] = "sysimage.fault.InvalidTargetProductVersion";
   types["Sysimage.Fault.IoError"] = "sysimage.fault.IoError";
   types["Sysimage.Fault.MalformedDisk"] = "sysimage.fault.MalformedDisk";
   types["Sysimage.Fault.MissingConfigInfo"] = "sysimage.fault.MissingConfigInfo";
   types["Sysimage.Fault.NetworkShareConnectFailed"] = "sysimage.fault.NetworkShareConnectFailed";
   types["Sysimage.Fault.NetworkShareNotFound"] = "sysimage.fault.NetworkShareNotFound";
   types["Sysimage.Fault.NfcConnectionFault"] = "sysimage.fault.NfcConnectionFault";
   types["Sysimage.Fault.NoDefaultDatastore"] = "sysimage.fault.NoDefaultDatastore";
   types["Sysimage.Fault.NoDefaultHost"] = "sysimage.fault.NoDefaultHost";
   types["Sysimage.Fault.NoHostFound"] = "sysimage.fault.NoHostFound";
   types["Sysimage.Fault.NoOperationsRequested"] = "sysimage.fault.NoOperationsRequested";
   types["Sysimage.Fault.NoPrerequisiteFault"] = "sysimage.fault.NoPrerequisiteFault";
   types["Sysimage.Fault.NonExistentOrUnreachableDisk"] = "sysimage.fault.NonExistentOrUnreachableDisk";
   types["Sysimage.Fault.NotMounted"] = "sysimage.fault.NotMounted";
   types["Sysimage.Fault.NotSupportedVolume"] = "sysimage.fault.NotSupportedVolume";
   types["Sysimage.Fault.OsNotFound"] = "sysimage.fault.OsNotFound";
   types["Sysimage.Fault.OsVersionNotFound"] = "sysimage.fault.OsVersionNotFound";
   types["Sysimage.Fault.ParamValidationError"] = "sysimage.fault.ParamValidationError";
   types["Sysimage.Fault.RawDiskNotSupported"] = "sysimage.fault.RawDiskNotSupported";
   types["Sysimage.Fault.ReconfigFault"] = "sysimage.fault.ReconfigFault";
   types["Sysimage.Fault.ReconfigPreparationFault"] = "sysimage.fault.ReconfigPreparationFault";
   types["Sysimage.Fault.SSLCertificateError"] = "sysimage.fault.SSLCertificateError";
   types["Sysimage.Fault.ServiceNotRunning"] = "sysimage.fault.ServiceNotRunning";
   types["Sysimage.Fault.SlaveNotFound"] = "sysimage.fault.SlaveNotFound";
   types["Sysimage.Fault.StringEncodingFault"] = "sysimage.fault.StringEncodingFault";
   types["Sysimage.Fault.SysCommandError"] = "sysimage.fault.SysCommandError";
   types["Sysimage.Fault.ThinProvisioningNotSupported"] = "sysimage.fault.ThinProvisioningNotSupported";
   types["Sysimage.Fault.TooManyDisks"] = "sysimage.fault.TooManyDisks";
   types["Sysimage.Fault.Windows2000RegistryNotReadable"] = "sysimage.fault.Windows2000RegistryNotReadable";
   types["Sysimage.Fault.Windows2003RegistryNotReadable"] = "sysimage.fault.Windows2003RegistryNotReadable";
   types["Sysimage.Fault.WriteError"] = "sysimage.fault.WriteError";
   // Computer gets a types entry and then its one method entry, CloseVolumesAndDisks.
   types["Sysimage.Computer"] = "sysimage.Computer";
   methods["Sysimage.Computer.CloseVolumesAndDisks"] = "sysimage.Computer.CloseVolumesAndDisks";
   // The last two fault entries come after the Computer entries but follow the same
   // "sysimage.fault." rule as the other fault keys.
   types["Sysimage.Fault.FileCreateError"] = "sysimage.fault.FileCreateError";
   types["Sysimage.Fault.FileOpenError"] = "sysimage.fault.FileOpenError";
}
}
}
