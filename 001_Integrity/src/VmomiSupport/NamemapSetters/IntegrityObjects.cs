/*
 * Fills three caller-supplied lookup tables that translate C# names of the Integrity API into
 * their counterparts under the lower-case integrity prefix. One static method writes every entry
 * by plain indexer assignment, in a fixed sequence, with no loops, branches or reads. Type names
 * go to one table, method names to a second, and the member names of enumerations to a third. Each
 * enumeration entry reuses the exact key of a type entry written just before it. The class keeps
 * no state of its own, so the filled tables are the method's only result.
 */
namespace VmomiSupport.NamemapSetters
{
    using System;
    using VirtualInfrastructure.Utils;

    /// <summary>
    /// Declares no fields, constructors or instance members, so nothing in it needs an instance;
    /// callers only reach the static method below.
    /// </summary>
    public class IntegrityObjects
    {
        /// <summary>
        /// Writes into the three containers it is given and returns nothing, so the caller owns
        /// them and must create them first. A null argument fails with a NullReferenceException at
        /// its first use. Entries written before that point stay in place: types is used first, at
        /// the line below; enums at the third assignment; methods only after several dozen type and
        /// enum entries have already gone in. Keys use the C# form, with '+' between a containing
        /// type and its nested type. Values use the dotted integrity form.
        /// </summary>
        public static void PopulateCsToVmodlMaps(String2String types, String2String methods, VirtualInfrastructure.Utils.String2StringArray enums)
        {
            // For a top-level type, the value is the key with its leading segment lowered from
            // "Integrity" to "integrity". The type name itself keeps its case. For example,
            // "Integrity.BaselineAttribute" becomes "integrity.BaselineAttribute".
            types["Integrity.BaselineAttribute"] = "integrity.BaselineAttribute";
            // The '+' in the key is how Type.FullName writes a nested type. The value swaps it for
            // '.', so "BaselineAttribute+BaselineType" becomes "BaselineAttribute.BaselineType"
            // under the lower-case prefix.
            types["Integrity.BaselineAttribute+BaselineType"] = "integrity.BaselineAttribute.BaselineType";
            // The enumeration key is identical to the type key on the line above, so one lookup
            // string serves both tables. The array holds the member names exactly as written, case
            // and order included. Here there are four names, from "Patch" to "Extension". A new
            // array is built on every call.
            enums["Integrity.BaselineAttribute+BaselineType"] = new string[] { "Patch", "Upgrade", "Configuration", "Extension" };
            types["Integrity.BaselineAttribute+Attribute"] = "integrity.BaselineAttribute.Attribute";
            // A second enumeration nested in the same containing type gets its own key, which
            // differs only after the '+'. It holds three names: "Singleton", "LeafOnly" and
            // "NonRemediable".
            enums["Integrity.BaselineAttribute+Attribute"] = new string[] { "Singleton", "LeafOnly", "NonRemediable" };
            types["Integrity.BaselineGroupManager"] = "integrity.BaselineGroupManager";
            // Nested types that have no enumeration entry, such as this spec type, get a type
            // mapping only. A lookup for them in the enums table finds nothing from this method.
            types["Integrity.BaselineGroupManager+BaselineGroupSpec"] = "integrity.BaselineGroupManager.BaselineGroupSpec";
            types["Integrity.BaselineGroupManager+BaselineGroupInfo"] = "integrity.BaselineGroupManager.BaselineGroupInfo";
            types["Integrity.BaselineGroupManager+TargetBaselineGroup"] = "integrity.BaselineGroupManager.TargetBaselineGroup";
            types["Integrity.BaselineGroupManager+AssignedEntityGroup"] = "integrity.BaselineGroupManager.AssignedEntityGroup";
            types["Integrity.BaselineInfo"] = "integrity.BaselineInfo";
            types["Integrity.BaselineInfo+ContentType"] = "integrity.BaselineInfo.ContentType";
            // These four names are stored in upper case, "DYNAMIC" through "INVALID", unlike the
            // mixed-case names used elsewhere. The strings keep exactly the casing written here.
            enums["Integrity.BaselineInfo+ContentType"] = new string[] { "DYNAMIC", "STATIC", "BOTH", "INVALID" };
            types["Integrity.BaselineManager"] = "integrity.BaselineManager";
            types["Integrity.BaselineManager+BaselinesSearchSpec"] = "integrity.BaselineManager.BaselinesSearchSpec";
            // This key and the one at the similar BaselineGroupManager entry both end in
            // "+TargetBaselineGroup". They differ in the containing type, so they are separate
            // keys with separate values, and neither replaces the other. The same holds for the
            // two "+AssignedEntityGroup" entries.
            types["Integrity.BaselineManager+TargetBaselineGroup"] = "integrity.BaselineManager.TargetBaselineGroup";
            types["Integrity.BaselineManager+AssignedEntityGroup"] = "integrity.BaselineManager.AssignedEntityGroup";
            types["Integrity.BaselineManager+TargetMissingPatchGroup"] = "integrity.BaselineManager.TargetMissingPatchGroup";
            types["Integrity.BaselineManager+UpdateBaselinesGroup"] = "integrity.BaselineManager.UpdateBaselinesGroup";
            types["Integrity.BaselineManager+UpdateGroup"] = "integrity.BaselineManager.UpdateGroup";
            types["Integrity.BaselineManager+VmHWScanResult"] = "integrity.BaselineManager.VmHWScanResult";
            types["Integrity.BaselineManager+VmToolsStatus"] = "integrity.BaselineManager.VmToolsStatus";
            types["Integrity.BaselineManager+BaselineEntityUpdateInfo"] = "integrity.BaselineManager.BaselineEntityUpdateInfo";
            // Another top-level type. The only change from key to value is the lowered first
            // segment: "Integrity.BaselineSpec" becomes "integrity.BaselineSpec".
            types["Integrity.BaselineSpec"] = "integrity.BaselineSpec";
            types["Integrity.BaselineComplianceStatus"] = "integrity.BaselineComplianceStatus";
            types["Integrity.BaselineComplianceStatus+Status"] = "integrity.BaselineComplianceStatus.Status";
            // Four status names, "Compliant", "NotCompliant", "Unknown" and "Incompatible", in
            // that order.
            enums["Integrity.BaselineComplianceStatus+Status"] = new string[] { "Compliant", "NotCompliant", "Unknown", "Incompatible" };
            types["Integrity.BaselineGroupComplianceStatus"] = "integrity.BaselineGroupComplianceStatus";
            types["Integrity.ComplianceStatusManager"] = "integrity.ComplianceStatusManager";
            types["Integrity.ComplianceStatusManager+DetailedComplianceStatusSpec"] = "integrity.ComplianceStatusManager.DetailedComplianceStatusSpec";
            types["Integrity.ComplianceStatusManager+EntityBaselinesCompliance"] = "integrity.ComplianceStatusManager.EntityBaselinesCompliance";
            types["Integrity.ComplianceStatusManager+EntityComplianceCountsSummary"] = "integrity.ComplianceStatusManager.EntityComplianceCountsSummary";
            types["Integrity.ComplianceStatusManager+EntityBaselinesComplianceSummary"] = "integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary";
            types["Integrity.ComplianceStatusManager+UpdateStatus"] = "integrity.ComplianceStatusManager.UpdateStatus";
            // This is the longest name list in the method, with twenty entries. Its first seven,
            // "Missing" through "ObsoletedByHost", match in order the seven-name list for
            // DVSManager+UpdateStatus further down. The two lists are still separate arrays under
            // separate keys, so editing one leaves the other unchanged.
            enums["Integrity.ComplianceStatusManager+UpdateStatus"] = new string[] { "Missing", "Installed", "NotApplicable", "Unknown", "Staged", "Conflict", "ObsoletedByHost", "MissingPackage", "NotInstallable", "NewModule", "UnsupportedUpgrade", "IncompatibleHardware", "ConflictingNewModule", "InstalledRecalled", "NotApplicableRecalled", "PrerequisiteRecalled", "MissingRecalled", "NewModuleRecalled", "PrerequisiteRecalledInstalled", "IncompatibleSoftwareConfig" };
            types["Integrity.ComplianceStatusManager+UpdateCompliantStatus"] = "integrity.ComplianceStatusManager.UpdateCompliantStatus";
            types["Integrity.ComplianceStatusManager+BaselineUpdateStatus"] = "integrity.ComplianceStatusManager.BaselineUpdateStatus";
            types["Integrity.ComplianceStatusManager+UpdateStatusSummary"] = "integrity.ComplianceStatusManager.UpdateStatusSummary";
            types["Integrity.ComplianceStatusManager+EntityComplianceStatus"] = "integrity.ComplianceStatusManager.EntityComplianceStatus";
            types["Integrity.ComplianceStatusManager+EntityStatusSummary"] = "integrity.ComplianceStatusManager.EntityStatusSummary";
            types["Integrity.GuestRemediationRollbackOption"] = "integrity.GuestRemediationRollbackOption";
            types["Integrity.GuestRemediationScheduleOption"] = "integrity.GuestRemediationScheduleOption";
            types["Integrity.GuestRemediationScheduleOption+ActionTime"] = "integrity.GuestRemediationScheduleOption.ActionTime";
            // Three names, "Immediate", "Later" and "Notification", for the nested ActionTime type
            // of the guest schedule option.
            enums["Integrity.GuestRemediationScheduleOption+ActionTime"] = new string[] { "Immediate", "Later", "Notification" };
            types["Integrity.HostRemediationScheduleOption"] = "integrity.HostRemediationScheduleOption";
            types["Integrity.HostRemediationScheduleOption+FailureAction"] = "integrity.HostRemediationScheduleOption.FailureAction";
            // HostRemediationScheduleOption has two nested enumerations. This one has two names;
            // the one that follows has three. Each has its own type entry and its own enum entry.
            enums["Integrity.HostRemediationScheduleOption+FailureAction"] = new string[] { "FailTask", "Retry" };
            types["Integrity.HostRemediationScheduleOption+PreRemediationPowerAction"] = "integrity.HostRemediationScheduleOption.PreRemediationPowerAction";
            enums["Integrity.HostRemediationScheduleOption+PreRemediationPowerAction"] = new string[] { "PowerOffVMs", "SuspendVMs", "DoNotChangeVMsPowerState" };
            // Starts a run of DVSManager nested types. Of these, only UpdateStatus and Result get
            // enum entries; the option and spec types map as types only.
            types["Integrity.DVSManager"] = "integrity.DVSManager";
            types["Integrity.DVSManager+Option"] = "integrity.DVSManager.Option";
            types["Integrity.DVSManager+ScanOption"] = "integrity.DVSManager.ScanOption";
            types["Integrity.DVSManager+ScanSpec"] = "integrity.DVSManager.ScanSpec";
            types["Integrity.DVSManager+StagingOption"] = "integrity.DVSManager.StagingOption";
            types["Integrity.DVSManager+StagingSpec"] = "integrity.DVSManager.StagingSpec";
            types["Integrity.DVSManager+RemediateOption"] = "integrity.DVSManager.RemediateOption";
            types["Integrity.DVSManager+RemediationSpec"] = "integrity.DVSManager.RemediationSpec";
            types["Integrity.DVSManager+UpdateStatus"] = "integrity.DVSManager.UpdateStatus";
            // Seven names, the same as the first seven of the ComplianceStatusManager list. The
            // key differs in its containing type, so the two entries do not overlap.
            enums["Integrity.DVSManager+UpdateStatus"] = new string[] { "Missing", "Installed", "NotApplicable", "Unknown", "Staged", "Conflict", "ObsoletedByHost" };
            types["Integrity.DVSManager+Result"] = "integrity.DVSManager.Result";
            // The shortest list in the method besides FailureAction and ReasonCode, with two
            // names: "Success" and "Fail".
            enums["Integrity.DVSManager+Result"] = new string[] { "Success", "Fail" };
            types["Integrity.DVSManager+UpdateComplianceStatus"] = "integrity.DVSManager.UpdateComplianceStatus";
            types["Integrity.DVSManager+UpdateComplianceStatusGroup"] = "integrity.DVSManager.UpdateComplianceStatusGroup";
            types["Integrity.DVSManager+UpdateComplianceStatusSpec"] = "integrity.DVSManager.UpdateComplianceStatusSpec";
            types["Integrity.BasicComplianceStatus"] = "integrity.BasicComplianceStatus";
            types["Integrity.Disposable"] = "integrity.Disposable";
            // This is the first write to the methods table. A null methods argument would throw
            // here, after all the type and enum entries above are already written. Method keys are
            // the type key plus '.' and the method name, with no '+', since a method is not a
            // nested type. The value gets the same prefix lowering as type names.
            methods["Integrity.Disposable.Dispose"] = "integrity.Disposable.Dispose";
            // A second method of the same type. Each method is a separate key, so every method
            // that needs a mapping must be listed on its own.
            methods["Integrity.Disposable.MakeSticky"] = "integrity.Disposable.MakeSticky";
            types["Integrity.EulaManager"] = "integrity.EulaManager";
            types["Integrity.EulaManager+EulaStatus"] = "integrity.EulaManager.EulaStatus";
            enums["Integrity.EulaManager+EulaStatus"] = new string[] { "EULA_NOTAPPLICABLE", "EULA_ACCEPTED", "EULA_NOTACCEPTED" };
            types["Integrity.FileUploadManager"] = "integrity.FileUploadManager";
            // The method entry for ImportFile sits among the FileUploadManager type entries, not
            // in a block of its own. The three tables are filled interleaved, following the order
            // of the types they belong to.
            methods["Integrity.FileUploadManager.ImportFile"] = "integrity.FileUploadManager.ImportFile";
            types["Integrity.FileUploadManager+FileFunctionalType"] = "integrity.FileUploadManager.FileFunctionalType";
            // Three names, "Upgrade", "Patch" and "StateElement". "Upgrade" and "Patch" also
            // appear in the BaselineType list, but each list is its own array under its own key.
            enums["Integrity.FileUploadManager+FileFunctionalType"] = new string[] { "Upgrade", "Patch", "StateElement" };
            types["Integrity.FileUploadManager+OperationType"] = "integrity.FileUploadManager.OperationType";
            // Four names, ending with "Cancel". "UploadAndConfirm" is a separate name of its own,
            // not a combination of the two before it.
            enums["Integrity.FileUploadManager+OperationType"] = new string[] { "Upload", "Confirm", "UploadAndConfirm", "Cancel" };
            types["Integrity.FileUploadManager+FileUploadSpec"] = "integrity.FileUploadManager.FileUploadSpec";
            types["Integrity.FileUploadManager+FileUploadResponse"] = "integrity.FileUploadManager.FileUploadResponse";
            types["Integrity.PatchBundleDetail"] = "integrity.PatchBundleDetail";
            types["Integrity.HostUpgradeOptionManager"] = "integrity.HostUpgradeOptionManager";
            types["Integrity.HostUpgradeOptionManager+Options"] = "integrity.HostUpgradeOptionManager.Options";
            types["Integrity.IntegrityDescription"] = "integrity.IntegrityDescription";
            types["Integrity.NewUpdateConfigSpec"] = "integrity.NewUpdateConfigSpec";
            types["Integrity.PlatformInfo"] = "integrity.PlatformInfo";
            types["Integrity.PlatformInfo+OsFamily"] = "integrity.PlatformInfo.OsFamily";
            // Six upper-case names with underscores, starting with "NO_OS". The strings are kept
            // exactly as written.
            enums["Integrity.PlatformInfo+OsFamily"] = new string[] { "NO_OS", "WINDOWS", "LINUX", "ESX", "EESX", "OTHER" };
            types["Integrity.ScheduledTaskManager"] = "integrity.ScheduledTaskManager";
            // This run of scheduler types, from Scheduler to MonthlyByWeekdayScheduler, are all
            // top-level keys without '+'. Only the last of them has nested types registered.
            types["Integrity.Scheduler"] = "integrity.Scheduler";
            types["Integrity.AfterStartupScheduler"] = "integrity.AfterStartupScheduler";
            types["Integrity.OnceScheduler"] = "integrity.OnceScheduler";
            types["Integrity.RecurrentScheduler"] = "integrity.RecurrentScheduler";
            types["Integrity.HourlyScheduler"] = "integrity.HourlyScheduler";
            types["Integrity.DailyScheduler"] = "integrity.DailyScheduler";
            types["Integrity.WeeklyScheduler"] = "integrity.WeeklyScheduler";
            types["Integrity.MonthlyScheduler"] = "integrity.MonthlyScheduler";
            types["Integrity.MonthlyByDayScheduler"] = "integrity.MonthlyByDayScheduler";
            types["Integrity.MonthlyByWeekdayScheduler"] = "integrity.MonthlyByWeekdayScheduler";
            types["Integrity.MonthlyByWeekdayScheduler+DayOfWeek"] = "integrity.MonthlyByWeekdayScheduler.DayOfWeek";
            // These seven names are all lower case, starting with "sunday". The key is a string
            // literal, so the DayOfWeek in it is unrelated to System.DayOfWeek, even though System
            // is imported at the top.
            enums["Integrity.MonthlyByWeekdayScheduler+DayOfWeek"] = new string[] { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
            types["Integrity.MonthlyByWeekdayScheduler+WeekOfMonth"] = "integrity.MonthlyByWeekdayScheduler.WeekOfMonth";
            // Five lower-case names: "first" to "fourth", then "last".
            enums["Integrity.MonthlyByWeekdayScheduler+WeekOfMonth"] = new string[] { "first", "second", "third", "fourth", "last" };
            types["Integrity.SessionManager"] = "integrity.SessionManager";
            types["Integrity.UserSession"] = "integrity.UserSession";
            types["Integrity.SoftwareUpdateDetail"] = "integrity.SoftwareUpdateDetail";
            types["Integrity.ServicePackDetail"] = "integrity.ServicePackDetail";
            // SoftwareUpdateInfo has more nested enumerations registered than any other type here.
            // There are five: UpdateType, ImpactLevel, TargetType, TargetComponent and
            // HostUpdateCategory. Each pairs a type entry with an enum entry under the same key.
            types["Integrity.SoftwareUpdateInfo"] = "integrity.SoftwareUpdateInfo";
            types["Integrity.SoftwareUpdateInfo+UpdateType"] = "integrity.SoftwareUpdateInfo.UpdateType";
            enums["Integrity.SoftwareUpdateInfo+UpdateType"] = new string[] { "Other", "OperatingSystem", "Security" };
            types["Integrity.SoftwareUpdateInfo+ImpactLevel"] = "integrity.SoftwareUpdateInfo.ImpactLevel";
            // Four names, "Low", "Moderate", "Important" and "Critical". The
            // Va.VAChangelog+SeverityType entry near the Va block holds the same four in the same
            // order, as a separate array.
            enums["Integrity.SoftwareUpdateInfo+ImpactLevel"] = new string[] { "Low", "Moderate", "Important", "Critical" };
            types["Integrity.SoftwareUpdateInfo+TargetType"] = "integrity.SoftwareUpdateInfo.TargetType";
            enums["Integrity.SoftwareUpdateInfo+TargetType"] = new string[] { "VM", "HOST", "VA" };
            types["Integrity.SoftwareUpdateInfo+TargetComponent"] = "integrity.SoftwareUpdateInfo.TargetComponent";
            // Six upper-case names with underscores, grouped by prefix: two HOST_, three VM_ and
            // one VA_.
            enums["Integrity.SoftwareUpdateInfo+TargetComponent"] = new string[] { "HOST_GENERAL", "HOST_THIRDPARTY", "VM_GENERAL", "VM_TOOLS", "VM_HARDWAREVERSION", "VA_GENERAL" };
            types["Integrity.SoftwareUpdateInfo+HostUpdateCategory"] = "integrity.SoftwareUpdateInfo.HostUpdateCategory";
            // Seven names, from "SecurityFix" to "Misc".
            enums["Integrity.SoftwareUpdateInfo+HostUpdateCategory"] = new string[] { "SecurityFix", "BugFix", "Enhancement", "Recall", "RecallFix", "Info", "Misc" };
            types["Integrity.NotificationInfo"] = "integrity.NotificationInfo";
            types["Integrity.SoftwareUpdate"] = "integrity.SoftwareUpdate";
            types["Integrity.SoftwareUpdateURL"] = "integrity.SoftwareUpdateURL";
            types["Integrity.SoftwareUpdateURL+URLType"] = "integrity.SoftwareUpdateURL.URLType";
            // Nine names, the last being "Unknown". The type name SoftwareUpdateURL keeps its
            // upper-case "URL" in the value, because only the leading segment is lowered.
            enums["Integrity.SoftwareUpdateURL+URLType"] = new string[] { "VMWindowsPatches", "VMUnixPatches", "ESX3xHostPatches", "ESX4xHostPatches", "ThirdPartyHostPatches", "VAUpgrades", "ThirdPartyVAUpgrades", "IntranetPatchSource", "Unknown" };
            types["Integrity.StatusCollector"] = "integrity.StatusCollector";
            types["Integrity.URLTestResult"] = "integrity.URLTestResult";
            types["Integrity.UpdateBaselineSpec"] = "integrity.UpdateBaselineSpec";
            types["Integrity.UpdateBaselineInfo"] = "integrity.UpdateBaselineInfo";
            types["Integrity.UpdateComplianceStatus"] = "integrity.UpdateComplianceStatus";
            types["Integrity.UpdateComplianceStatusReport"] = "integrity.UpdateComplianceStatusReport";
            // VcIntegrityOption and the three Scan, Stage and Remediate option types that follow
            // are top-level keys, each with its own entry. None of them has nested types
            // registered.
            types["Integrity.VcIntegrityOption"] = "integrity.VcIntegrityOption";
            types["Integrity.VcIntegrityScanOption"] = "integrity.VcIntegrityScanOption";
            types["Integrity.VcIntegrityStageOption"] = "integrity.VcIntegrityStageOption";
            types["Integrity.VcIntegrityRemediateOption"] = "integrity.VcIntegrityRemediateOption";
            types["Integrity.RecallFixDetail"] = "integrity.RecallFixDetail";
            types["Integrity.PatchRecallDetailInfo"] = "integrity.PatchRecallDetailInfo";
            types["Integrity.EntityToolsUpgradeOption"] = "integrity.EntityToolsUpgradeOption";
            // "Integrity.UpgradeBaselineSpec" here and "Integrity.Va.UpgradeBaselineSpec" in the
            // Va block differ only by the Va segment. They are distinct keys with distinct values,
            // and the same is true of the two UpgradeBaselineInfo entries.
            types["Integrity.UpgradeBaselineSpec"] = "integrity.UpgradeBaselineSpec";
            types["Integrity.UpgradeBaselineInfo"] = "integrity.UpgradeBaselineInfo";
            types["Integrity.UpgradeComplianceStatus"] = "integrity.UpgradeComplianceStatus";
            types["Integrity.UpgradeComplianceStatusReport"] = "integrity.UpgradeComplianceStatusReport";
            types["Integrity.UpgradeProductManager"] = "integrity.UpgradeProductManager";
            types["Integrity.UpgradeProductManager+UpgradeProductType"] = "integrity.UpgradeProductManager.UpgradeProductType";
            // Four names, from "Host" to "VirtualMachineTools", for UpgradeProductManager's first
            // nested enumeration.
            enums["Integrity.UpgradeProductManager+UpgradeProductType"] = new string[] { "Host", "VirtualAppliance", "VirtualMachineHardware", "VirtualMachineTools" };
            types["Integrity.UpgradeProductManager+AcceptanceLevel"] = "integrity.UpgradeProductManager.AcceptanceLevel";
            // Four names, "Certified", "Accepted", "Partner" and "Community", in that order.
            enums["Integrity.UpgradeProductManager+AcceptanceLevel"] = new string[] { "Certified", "Accepted", "Partner", "Community" };
            types["Integrity.UpgradeProductManager+SoftwarePackage"] = "integrity.UpgradeProductManager.SoftwarePackage";
            // This nested UpgradeProduct ("UpgradeProductManager+UpgradeProduct") and the
            // top-level "Integrity.Va.UpgradeProduct" are different keys. Both exist side by side
            // in the types table.
            types["Integrity.UpgradeProductManager+UpgradeProduct"] = "integrity.UpgradeProductManager.UpgradeProduct";
            types["Integrity.UpgradeReleaseManager"] = "integrity.UpgradeReleaseManager";
            types["Integrity.UpgradeReleaseManager+UpgradeRelease"] = "integrity.UpgradeReleaseManager.UpgradeRelease";
            types["Integrity.VUMTaskManager"] = "integrity.VUMTaskManager";
            types["Integrity.VUMTaskManager+VUMTaskInfo"] = "integrity.VUMTaskManager.VUMTaskInfo";
            // VcIntegrity has one nested type registered, InternetConnectionResult.
            // VcIntegrityContent and VcIntegrityInternalContent are separate top-level keys.
            types["Integrity.VcIntegrity"] = "integrity.VcIntegrity";
            types["Integrity.VcIntegrity+InternetConnectionResult"] = "integrity.VcIntegrity.InternetConnectionResult";
            types["Integrity.VcIntegrityContent"] = "integrity.VcIntegrityContent";
            types["Integrity.VcIntegrityInternalContent"] = "integrity.VcIntegrityInternalContent";
            types["Integrity.VirtApplianceInfo"] = "integrity.VirtApplianceInfo";
            types["Integrity.VirtApplianceManager"] = "integrity.VirtApplianceManager";
            // With the next line, these are the last two method entries. The methods table gets
            // five entries in all from this method: two for Disposable, one for FileUploadManager
            // and these two for VirtApplianceManager.
            methods["Integrity.VirtApplianceManager.IsVirtualAppliance"] = "integrity.VirtApplianceManager.IsVirtualAppliance";
            methods["Integrity.VirtApplianceManager.GetVirtualApplianceInfo"] = "integrity.VirtApplianceManager.GetVirtualApplianceInfo";
            types["Integrity.Vulnerability"] = "integrity.Vulnerability";
            types["Integrity.VumElementDescription"] = "integrity.VumElementDescription";
            // For keys in the Fault sub-namespace, the second segment is lowered too. For example,
            // "Integrity.Fault.LicenseExpired" becomes "integrity.fault.LicenseExpired". The fault
            // entries come in three separate runs within this method.
            types["Integrity.Fault.LicenseExpired"] = "integrity.fault.LicenseExpired";
            types["Integrity.Fault.NoLicense"] = "integrity.fault.NoLicense";
            types["Integrity.Fault.NoVcConnection"] = "integrity.fault.NoVcConnection";
            types["Integrity.Fault.VcIntegrityFault"] = "integrity.fault.VcIntegrityFault";
            types["Integrity.Fault.VciDVSFault"] = "integrity.fault.VciDVSFault";
            types["Integrity.Fault.VmFtDisabledFault"] = "integrity.fault.VmFtDisabledFault";
            types["Integrity.Fault.VmFtEnabledFault"] = "integrity.fault.VmFtEnabledFault";
            types["Integrity.Fault.VmMigrationFault"] = "integrity.fault.VmMigrationFault";
            types["Integrity.Fault.VmPowerOrDevicesRestoreFailure"] = "integrity.fault.VmPowerOrDevicesRestoreFailure";
            types["Integrity.Fault.VmotionCompatibilityQueryFault"] = "integrity.fault.VmotionCompatibilityQueryFault";
            // For the Option sub-namespace, both leading segments are lowered, so
            // "Integrity.Option.ArrayUpdateSpec" becomes "integrity.option.ArrayUpdateSpec". A
            // nested type under it still has its '+' turned into '.'.
            types["Integrity.Option.ArrayUpdateSpec"] = "integrity.option.ArrayUpdateSpec";
            types["Integrity.Option.ArrayUpdateSpec+Operation"] = "integrity.option.ArrayUpdateSpec.Operation";
            // Three lower-case names, "add", "remove" and "edit", unlike the capitalised names in
            // most other lists.
            enums["Integrity.Option.ArrayUpdateSpec+Operation"] = new string[] { "add", "remove", "edit" };
            // These four Option types are top-level within Option. Further Option types (Bool,
            // Choice, Float, Int, Long) are registered much later, in a separate run.
            types["Integrity.Option.OptionDef"] = "integrity.option.OptionDef";
            types["Integrity.Option.OptionManager"] = "integrity.option.OptionManager";
            types["Integrity.Option.OptionType"] = "integrity.option.OptionType";
            types["Integrity.Option.OptionValue"] = "integrity.option.OptionValue";
            types["Integrity.Option.StringOption"] = "integrity.option.StringOption";
            // For the Va sub-namespace, both leading segments are lowered, so
            // "Integrity.Va.ProductId" becomes "integrity.va.ProductId".
            types["Integrity.Va.ProductId"] = "integrity.va.ProductId";
            types["Integrity.Va.UpgradeBaselineSelector"] = "integrity.va.UpgradeBaselineSelector";
            types["Integrity.Va.UpgradeBaselineSelector+UpgradeAction"] = "integrity.va.UpgradeBaselineSelector.UpgradeAction";
            // Six names, starting with "DontUpgrade" and ending with "SpecificVersion".
            enums["Integrity.Va.UpgradeBaselineSelector+UpgradeAction"] = new string[] { "DontUpgrade", "Latest", "LatestModerate", "LatestImportant", "LatestCritical", "SpecificVersion" };
            types["Integrity.Va.UpgradeBaselineSpec"] = "integrity.va.UpgradeBaselineSpec";
            types["Integrity.Va.UpgradeBaselineInfo"] = "integrity.va.UpgradeBaselineInfo";
            types["Integrity.Va.UpgradeProduct"] = "integrity.va.UpgradeProduct";
            types["Integrity.Va.VAChangelog"] = "integrity.va.VAChangelog";
            types["Integrity.Va.VAChangelog+CategoryType"] = "integrity.va.VAChangelog.CategoryType";
            // VAChangelog gets two nested enumerations: this three-name CategoryType, and a
            // four-name SeverityType that follows it.
            enums["Integrity.Va.VAChangelog+CategoryType"] = new string[] { "Feature", "Security", "Fix" };
            types["Integrity.Va.VAChangelog+SeverityType"] = "integrity.va.VAChangelog.SeverityType";
            enums["Integrity.Va.VAChangelog+SeverityType"] = new string[] { "Low", "Moderate", "Important", "Critical" };
            types["Integrity.Va.VAUpgradeInfo"] = "integrity.va.VAUpgradeInfo";
            // After the Va block, top-level entries resume. A type from one sub-namespace can
            // appear in more than one place in this method, so the whole method has to be searched
            // to see whether a key is already present.
            types["Integrity.BaselineComplianceStatusCollector"] = "integrity.BaselineComplianceStatusCollector";
            types["Integrity.ConfigSpec"] = "integrity.ConfigSpec";
            types["Integrity.DetailedComplianceStatusCollector"] = "integrity.DetailedComplianceStatusCollector";
            types["Integrity.UpgradePackageDetail"] = "integrity.UpgradePackageDetail";
            types["Integrity.HostUpgradeBaselineSpec"] = "integrity.HostUpgradeBaselineSpec";
            types["Integrity.HostUpgradeBaselineInfo"] = "integrity.HostUpgradeBaselineInfo";
            types["Integrity.MissingUpdate"] = "integrity.MissingUpdate";
            types["Integrity.MissingUpdate+ReasonCode"] = "integrity.MissingUpdate.ReasonCode";
            // Two camel-case names, "fileOutOfDate" and "regOutOfDate".
            enums["Integrity.MissingUpdate+ReasonCode"] = new string[] { "fileOutOfDate", "regOutOfDate" };
            types["Integrity.UpdateComplianceStatusCollector"] = "integrity.UpdateComplianceStatusCollector";
            types["Integrity.UpdateManager"] = "integrity.UpdateManager";
            types["Integrity.UpdateManager+SearchSpec"] = "integrity.UpdateManager.SearchSpec";
            // ScanType is a nested type with a type entry but no enum entry. A lookup for it in
            // the enums table finds nothing written by this method.
            types["Integrity.UpdateManager+ScanType"] = "integrity.UpdateManager.ScanType";
            types["Integrity.UpdateManager+ScanSpec"] = "integrity.UpdateManager.ScanSpec";
            types["Integrity.UpdateManager+StageSpec"] = "integrity.UpdateManager.StageSpec";
            // These UpdateManager nested types (specs, group unit and precheck results) map as
            // types only, with '+' turned into '.' in each value.
            types["Integrity.UpdateManager+BaselineGroupUnit"] = "integrity.UpdateManager.BaselineGroupUnit";
            types["Integrity.UpdateManager+RemediationSpec"] = "integrity.UpdateManager.RemediationSpec";
            types["Integrity.UpdateManager+PrecheckResult"] = "integrity.UpdateManager.PrecheckResult";
            types["Integrity.UpdateManager+PrecheckResults"] = "integrity.UpdateManager.PrecheckResults";
            types["Integrity.UpdateManager+UpdateManagerProductDescription"] = "integrity.UpdateManager.UpdateManagerProductDescription";
            types["Integrity.UpgradeComplianceStatusCollector"] = "integrity.UpgradeComplianceStatusCollector";
            types["Integrity.VmStatusCollector"] = "integrity.VmStatusCollector";
            // This second run of Fault keys is the longest. Like the first run, it writes to the
            // types table only, with no enum or method entries for any fault type.
            types["Integrity.Fault.BaselinesAttachedToRelease"] = "integrity.fault.BaselinesAttachedToRelease";
            types["Integrity.Fault.CheckPXEHostFault"] = "integrity.fault.CheckPXEHostFault";
            types["Integrity.Fault.ClusterConfigRestoreFailure"] = "integrity.fault.ClusterConfigRestoreFailure";
            types["Integrity.Fault.ConfigInfoFault"] = "integrity.fault.ConfigInfoFault";
            types["Integrity.Fault.ConflictedBaselines"] = "integrity.fault.ConflictedBaselines";
            types["Integrity.Fault.DVSRemediateFailure"] = "integrity.fault.DVSRemediateFailure";
            types["Integrity.Fault.DVSScanFailure"] = "integrity.fault.DVSScanFailure";
            types["Integrity.Fault.DVSStageFailure"] = "integrity.fault.DVSStageFailure";
            types["Integrity.Fault.DVSUpdateDownloadFailure"] = "integrity.fault.DVSUpdateDownloadFailure";
            types["Integrity.Fault.EnterMaintenanceModeFailure"] = "integrity.fault.EnterMaintenanceModeFailure";
            // The Esxupdate fault names share a long prefix, but each is a separate key. The value
            // keeps each type name unchanged after "integrity.fault.".
            types["Integrity.Fault.EsxupdateErrorBundleDownloadFault"] = "integrity.fault.EsxupdateErrorBundleDownloadFault";
            types["Integrity.Fault.EsxupdateErrorBundleFormatFault"] = "integrity.fault.EsxupdateErrorBundleFormatFault";
            types["Integrity.Fault.EsxupdateErrorConfigFault"] = "integrity.fault.EsxupdateErrorConfigFault";
            types["Integrity.Fault.EsxupdateErrorDatabaseFormatFault"] = "integrity.fault.EsxupdateErrorDatabaseFormatFault";
            types["Integrity.Fault.EsxupdateErrorDatabaseIOFault"] = "integrity.fault.EsxupdateErrorDatabaseIOFault";
            types["Integrity.Fault.EsxupdateErrorDependencyFault"] = "integrity.fault.EsxupdateErrorDependencyFault";
            types["Integrity.Fault.EsxupdateErrorFileIOFault"] = "integrity.fault.EsxupdateErrorFileIOFault";
            types["Integrity.Fault.EsxupdateErrorInvalidOptionFault"] = "integrity.fault.EsxupdateErrorInvalidOptionFault";
            types["Integrity.Fault.EsxupdateErrorLockingFault"] = "integrity.fault.EsxupdateErrorLockingFault";
            types["Integrity.Fault.EsxupdateErrorMaintenanceModeFault"] = "integrity.fault.EsxupdateErrorMaintenanceModeFault";
            types["Integrity.Fault.EsxupdateErrorMetadataDownloadFault"] = "integrity.fault.EsxupdateErrorMetadataDownloadFault";
            types["Integrity.Fault.EsxupdateErrorMetadataFormatFault"] = "integrity.fault.EsxupdateErrorMetadataFormatFault";
            types["Integrity.Fault.EsxupdateErrorNoMatchFault"] = "integrity.fault.EsxupdateErrorNoMatchFault";
            types["Integrity.Fault.EsxupdateErrorNotRootErrorFault"] = "integrity.fault.EsxupdateErrorNotRootErrorFault";
            types["Integrity.Fault.EsxupdateErrorPackageManagerFault"] = "integrity.fault.EsxupdateErrorPackageManagerFault";
            types["Integrity.Fault.EsxupdateErrorPostScriptFault"] = "integrity.fault.EsxupdateErrorPostScriptFault";
            types["Integrity.Fault.EsxupdateErrorUnhandledExceptionFault"] = "integrity.fault.EsxupdateErrorUnhandledExceptionFault";
            types["Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFault"] = "integrity.fault.EsxupdateErrorUnsatisfiedDependenciesFault";
            types["Integrity.Fault.EsxupdateErrorUnsupportedCommandFault"] = "integrity.fault.EsxupdateErrorUnsupportedCommandFault";
            types["Integrity.Fault.EsxupdateErrorVibDownloadFault"] = "integrity.fault.EsxupdateErrorVibDownloadFault";
            types["Integrity.Fault.EsxupdateErrorVibFormatFault"] = "integrity.fault.EsxupdateErrorVibFormatFault";
            types["Integrity.Fault.EsxupdateErrorVibIOFault"] = "integrity.fault.EsxupdateErrorVibIOFault";
            types["Integrity.Fault.EsxupdateErrorVibSigDigestFault"] = "integrity.fault.EsxupdateErrorVibSigDigestFault";
            types["Integrity.Fault.EsxupdateErrorVibSigFormatFault"] = "integrity.fault.EsxupdateErrorVibSigFormatFault";
            types["Integrity.Fault.EsxupdateErrorVibSigInvalidFault"] = "integrity.fault.EsxupdateErrorVibSigInvalidFault";
            types["Integrity.Fault.EsxupdateErrorVibSigMissingFault"] = "integrity.fault.EsxupdateErrorVibSigMissingFault";
            types["Integrity.Fault.EsxupdateErrorVibSigVersionFault"] = "integrity.fault.EsxupdateErrorVibSigVersionFault";
            types["Integrity.Fault.EsxupdateErrorVisorSetupFault"] = "integrity.fault.EsxupdateErrorVisorSetupFault";
            // The four FileUpload faults here follow the same lowering rule. Each has its own key
            // and value.
            types["Integrity.Fault.FileDownloadFailure"] = "integrity.fault.FileDownloadFailure";
            types["Integrity.Fault.FileUploadInvalidPackage"] = "integrity.fault.FileUploadInvalidPackage";
            types["Integrity.Fault.FileUploadNoSessionMatch"] = "integrity.fault.FileUploadNoSessionMatch";
            types["Integrity.Fault.FileUploadNotEnoughSpace"] = "integrity.fault.FileUploadNotEnoughSpace";
            types["Integrity.Fault.FileUploadUnsupportedFileType"] = "integrity.fault.FileUploadUnsupportedFileType";
            types["Integrity.Fault.GAInstallFailure"] = "integrity.fault.GAInstallFailure";
            types["Integrity.Fault.GuestInfoFault"] = "integrity.fault.GuestInfoFault";
            types["Integrity.Fault.HostCommunicationFault"] = "integrity.fault.HostCommunicationFault";
            types["Integrity.Fault.HostGetInfoFailure"] = "integrity.fault.HostGetInfoFailure";
            types["Integrity.Fault.HostPatchConflictDependenciesFailure"] = "integrity.fault.HostPatchConflictDependenciesFailure";
            types["Integrity.Fault.HostPatchConflictPackagesFailure"] = "integrity.fault.HostPatchConflictPackagesFailure";
            types["Integrity.Fault.HostPatchConflictPatchesFailure"] = "integrity.fault.HostPatchConflictPatchesFailure";
            types["Integrity.Fault.HostPatchConflictVibsFailure"] = "integrity.fault.HostPatchConflictVibsFailure";
            types["Integrity.Fault.HostPatchCycleDetectedFailure"] = "integrity.fault.HostPatchCycleDetectedFailure";
            types["Integrity.Fault.HostPatchDnsResolveFailure"] = "integrity.fault.HostPatchDnsResolveFailure";
            // HostPatch fault names keep their internal casing, such as "ESXUpdate" or "Esx",
            // exactly as written. Only the "Integrity.Fault" prefix changes.
            types["Integrity.Fault.HostPatchESXUpdateFailure"] = "integrity.fault.HostPatchESXUpdateFailure";
            types["Integrity.Fault.HostPatchEsxFileDownloadFailure"] = "integrity.fault.HostPatchEsxFileDownloadFailure";
            types["Integrity.Fault.HostPatchInputRecalledFailure"] = "integrity.fault.HostPatchInputRecalledFailure";
            types["Integrity.Fault.HostPatchInvalidBundle"] = "integrity.fault.HostPatchInvalidBundle";
            types["Integrity.Fault.HostPatchInvalidVendorCode"] = "integrity.fault.HostPatchInvalidVendorCode";
            types["Integrity.Fault.HostPatchMetadataCorruptFailure"] = "integrity.fault.HostPatchMetadataCorruptFailure";
            types["Integrity.Fault.HostPatchMetadataNotFoundFailure"] = "integrity.fault.HostPatchMetadataNotFoundFailure";
            types["Integrity.Fault.HostPatchNoBootTime"] = "integrity.fault.HostPatchNoBootTime";
            types["Integrity.Fault.HostPatchNotConnectedFailure"] = "integrity.fault.HostPatchNotConnectedFailure";
            types["Integrity.Fault.HostPatchNotHostEntityFailure"] = "integrity.fault.HostPatchNotHostEntityFailure";
            types["Integrity.Fault.HostPatchNotInstallableFailure"] = "integrity.fault.HostPatchNotInstallableFailure";
            types["Integrity.Fault.HostPatchNotSupportedHostVersionFailure"] = "integrity.fault.HostPatchNotSupportedHostVersionFailure";
            types["Integrity.Fault.HostPatchNullRefFailure"] = "integrity.fault.HostPatchNullRefFailure";
            types["Integrity.Fault.HostPatchOutdatedMetadataImport"] = "integrity.fault.HostPatchOutdatedMetadataImport";
            types["Integrity.Fault.HostPatchPowerStateFailure"] = "integrity.fault.HostPatchPowerStateFailure";
            types["Integrity.Fault.HostPatchPrerequisiteRecalledFailure"] = "integrity.fault.HostPatchPrerequisiteRecalledFailure";
            types["Integrity.Fault.HostPatchRebootReconnectFailure"] = "integrity.fault.HostPatchRebootReconnectFailure";
            types["Integrity.Fault.HostPatchTaskTimedOutFailure"] = "integrity.fault.HostPatchTaskTimedOutFailure";
            types["Integrity.Fault.HostPatchUpgradeTaskTimedOutFailure"] = "integrity.fault.HostPatchUpgradeTaskTimedOutFailure";
            types["Integrity.Fault.HostPatchVibDownloadFailure"] = "integrity.fault.HostPatchVibDownloadFailure";
            // The run of HostUpgrade fault keys starts here. More HostUpgrade faults are
            // registered in the last run near the end of the method.
            types["Integrity.Fault.HostUpgradeChecksumFailure"] = "integrity.fault.HostUpgradeChecksumFailure";
            types["Integrity.Fault.HostUpgradeConflict"] = "integrity.fault.HostUpgradeConflict";
            types["Integrity.Fault.HostUpgradeConflictPackagesFailure"] = "integrity.fault.HostUpgradeConflictPackagesFailure";
            types["Integrity.Fault.HostUpgradeConflictVibsFailure"] = "integrity.fault.HostUpgradeConflictVibsFailure";
            types["Integrity.Fault.HostUpgradeCorruptPackage"] = "integrity.fault.HostUpgradeCorruptPackage";
            types["Integrity.Fault.HostUpgradeDuplicatePackage"] = "integrity.fault.HostUpgradeDuplicatePackage";
            types["Integrity.Fault.HostUpgradeIncorrectPackage"] = "integrity.fault.HostUpgradeIncorrectPackage";
            types["Integrity.Fault.HostUpgradeInvalidPackage"] = "integrity.fault.HostUpgradeInvalidPackage";
            types["Integrity.Fault.HostUpgradeLicenseFault"] = "integrity.fault.HostUpgradeLicenseFault";
            types["Integrity.Fault.HostUpgradeMissingPackage"] = "integrity.fault.HostUpgradeMissingPackage";
            types["Integrity.Fault.HostUpgradeNfcCopyFailure"] = "integrity.fault.HostUpgradeNfcCopyFailure";
            types["Integrity.Fault.HostUpgradeNotEnoughSpace"] = "integrity.fault.HostUpgradeNotEnoughSpace";
            types["Integrity.Fault.HostUpgradeUnableToPersistPackage"] = "integrity.fault.HostUpgradeUnableToPersistPackage";
            types["Integrity.Fault.HostUpgradeUnsupported"] = "integrity.fault.HostUpgradeUnsupported";
            types["Integrity.Fault.HostUpgradeUnsupportedRelease"] = "integrity.fault.HostUpgradeUnsupportedRelease";
            // From here the fault keys run roughly in alphabetical order through to the VMTools
            // entries. A key added in the wrong place still works, since each entry is an
            // independent assignment.
            types["Integrity.Fault.IgnoreErrorInChainFault"] = "integrity.fault.IgnoreErrorInChainFault";
            types["Integrity.Fault.IncompatibleTools"] = "integrity.fault.IncompatibleTools";
            types["Integrity.Fault.IncompatibleUMDSFault"] = "integrity.fault.IncompatibleUMDSFault";
            types["Integrity.Fault.IncompatibleVc"] = "integrity.fault.IncompatibleVc";
            types["Integrity.Fault.InvalidHostUpdateLevel"] = "integrity.fault.InvalidHostUpdateLevel";
            types["Integrity.Fault.InvalidObjectName"] = "integrity.fault.InvalidObjectName";
            types["Integrity.Fault.LockFailure"] = "integrity.fault.LockFailure";
            types["Integrity.Fault.MetadataDownloadFailure"] = "integrity.fault.MetadataDownloadFailure";
            types["Integrity.Fault.MmodeDisallowedFault"] = "integrity.fault.MmodeDisallowedFault";
            types["Integrity.Fault.NoEntities"] = "integrity.fault.NoEntities";
            types["Integrity.Fault.NoSignatureSiteConnection"] = "integrity.fault.NoSignatureSiteConnection";
            types["Integrity.Fault.NotApplicableEulaState"] = "integrity.fault.NotApplicableEulaState";
            types["Integrity.Fault.OperationNotAllowed"] = "integrity.fault.OperationNotAllowed";
            types["Integrity.Fault.PowerStateRestoreFault"] = "integrity.fault.PowerStateRestoreFault";
            types["Integrity.Fault.ReadOnlyObject"] = "integrity.fault.ReadOnlyObject";
            types["Integrity.Fault.RemediateFailure"] = "integrity.fault.RemediateFailure";
            types["Integrity.Fault.RemovableDevicesAttachedFailure"] = "integrity.fault.RemovableDevicesAttachedFailure";
            types["Integrity.Fault.ScanFailure"] = "integrity.fault.ScanFailure";
            types["Integrity.Fault.SigUpdateNoDiskSpace"] = "integrity.fault.SigUpdateNoDiskSpace";
            types["Integrity.Fault.SpecialVmOnHost"] = "integrity.fault.SpecialVmOnHost";
            types["Integrity.Fault.StageFailure"] = "integrity.fault.StageFailure";
            types["Integrity.Fault.StaleScheduledTaskFault"] = "integrity.fault.StaleScheduledTaskFault";
            types["Integrity.Fault.SysprepAccessFailure"] = "integrity.fault.SysprepAccessFailure";
            types["Integrity.Fault.TooManyBaselinegroups"] = "integrity.fault.TooManyBaselinegroups";
            types["Integrity.Fault.TooManyBaselines"] = "integrity.fault.TooManyBaselines";
            types["Integrity.Fault.TooManyUpdatesFault"] = "integrity.fault.TooManyUpdatesFault";
            types["Integrity.Fault.ToolsAutoUpgradeUnsupported"] = "integrity.fault.ToolsAutoUpgradeUnsupported";
            types["Integrity.Fault.ToolsNotRunning"] = "integrity.fault.ToolsNotRunning";
            types["Integrity.Fault.UnsupportedHostRemediateSpecialVM"] = "integrity.fault.UnsupportedHostRemediateSpecialVM";
            types["Integrity.Fault.UnsupportedPXEHost"] = "integrity.fault.UnsupportedPXEHost";
            types["Integrity.Fault.UnsupportedSpecialVM"] = "integrity.fault.UnsupportedSpecialVM";
            // The VA-prefixed fault names, from VAAutoUpdate to VCVARemediation, are each
            // registered on their own line with the usual prefix lowering.
            types["Integrity.Fault.VAAutoUpdateTimedoutFailure"] = "integrity.fault.VAAutoUpdateTimedoutFailure";
            types["Integrity.Fault.VAPostInstallScriptError"] = "integrity.fault.VAPostInstallScriptError";
            types["Integrity.Fault.VAPostInstallScriptTimedoutError"] = "integrity.fault.VAPostInstallScriptTimedoutError";
            types["Integrity.Fault.VAPostInstallVixError"] = "integrity.fault.VAPostInstallVixError";
            types["Integrity.Fault.VAPreInstallScriptError"] = "integrity.fault.VAPreInstallScriptError";
            types["Integrity.Fault.VAPreInstallScriptTimedoutError"] = "integrity.fault.VAPreInstallScriptTimedoutError";
            types["Integrity.Fault.VAPreInstallVixError"] = "integrity.fault.VAPreInstallVixError";
            types["Integrity.Fault.VARemediateEulaNotAcceptedFault"] = "integrity.fault.VARemediateEulaNotAcceptedFault";
            types["Integrity.Fault.VARemediateSnapshotError"] = "integrity.fault.VARemediateSnapshotError";
            types["Integrity.Fault.VARemediateUnsupportedUpgrade"] = "integrity.fault.VARemediateUnsupportedUpgrade";
            types["Integrity.Fault.VCVARemediationFault"] = "integrity.fault.VCVARemediationFault";
            // The four VMHWUpgradeTools faults differ only in their final word. Each is registered
            // separately.
            types["Integrity.Fault.VMHWUpgradeToolsNotInstalled"] = "integrity.fault.VMHWUpgradeToolsNotInstalled";
            types["Integrity.Fault.VMHWUpgradeToolsNotLatest"] = "integrity.fault.VMHWUpgradeToolsNotLatest";
            types["Integrity.Fault.VMHWUpgradeToolsUnknown"] = "integrity.fault.VMHWUpgradeToolsUnknown";
            types["Integrity.Fault.VMHWUpgradeToolsUnmanaged"] = "integrity.fault.VMHWUpgradeToolsUnmanaged";
            types["Integrity.Fault.VMHardwareRemediationFault"] = "integrity.fault.VMHardwareRemediationFault";
            types["Integrity.Fault.VMHardwareScanFault"] = "integrity.fault.VMHardwareScanFault";
            types["Integrity.Fault.VMToolsRemediationFault"] = "integrity.fault.VMToolsRemediationFault";
            types["Integrity.Fault.VMToolsRemediationSetPolicyFault"] = "integrity.fault.VMToolsRemediationSetPolicyFault";
            types["Integrity.Fault.VMToolsScanFault"] = "integrity.fault.VMToolsScanFault";
            types["Integrity.Fault.VMToolsUpgradedButRebootNotInitiated"] = "integrity.fault.VMToolsUpgradedButRebootNotInitiated";
            // This is the second run of Option types. These five types are written after the main
            // fault run, not next to the Option types registered earlier.
            types["Integrity.Option.BoolOption"] = "integrity.option.BoolOption";
            types["Integrity.Option.ChoiceOption"] = "integrity.option.ChoiceOption";
            types["Integrity.Option.FloatOption"] = "integrity.option.FloatOption";
            types["Integrity.Option.IntOption"] = "integrity.option.IntOption";
            types["Integrity.Option.LongOption"] = "integrity.option.LongOption";
            // BaselineSoftwareUpdates is a top-level key placed between two fault runs. It maps
            // with only the first segment lowered.
            types["Integrity.BaselineSoftwareUpdates"] = "integrity.BaselineSoftwareUpdates";
            // The third and last run of Fault keys begins. It continues until the method ends, all
            // as type entries.
            types["Integrity.Fault.ClusterRemediationPrecheckFailure"] = "integrity.fault.ClusterRemediationPrecheckFailure";
            types["Integrity.Fault.HostInMModeFault"] = "integrity.fault.HostInMModeFault";
            types["Integrity.Fault.HostPatchEnterMmodeFailure"] = "integrity.fault.HostPatchEnterMmodeFailure";
            types["Integrity.Fault.HostPatchExitMmodeFailure"] = "integrity.fault.HostPatchExitMmodeFailure";
            types["Integrity.Fault.HostPatchPxeRebootSkipFailure"] = "integrity.fault.HostPatchPxeRebootSkipFailure";
            types["Integrity.Fault.HostPatchRebootFailure"] = "integrity.fault.HostPatchRebootFailure";
            types["Integrity.Fault.HostPatchReconnectFailure"] = "integrity.fault.HostPatchReconnectFailure";
            types["Integrity.Fault.HostPatchRestoreVmFailure"] = "integrity.fault.HostPatchRestoreVmFailure";
            // HostUpgrade faults in this run, from BootTimeUnset to UnsupportedDatastore, are keys
            // distinct from the HostUpgrade faults in the earlier run.
            types["Integrity.Fault.HostUpgradeBootTimeUnsetFailure"] = "integrity.fault.HostUpgradeBootTimeUnsetFailure";
            types["Integrity.Fault.HostUpgradeComponentFailure"] = "integrity.fault.HostUpgradeComponentFailure";
            types["Integrity.Fault.HostUpgradeDeployAgentFailure"] = "integrity.fault.HostUpgradeDeployAgentFailure";
            types["Integrity.Fault.HostUpgradeGrubUpdateFailure"] = "integrity.fault.HostUpgradeGrubUpdateFailure";
            types["Integrity.Fault.HostUpgradeInaccessibleDatastore"] = "integrity.fault.HostUpgradeInaccessibleDatastore";
            types["Integrity.Fault.HostUpgradeIncompatibleHardware"] = "integrity.fault.HostUpgradeIncompatibleHardware";
            types["Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig"] = "integrity.fault.HostUpgradeIncompatibleSoftwareConfig";
            types["Integrity.Fault.HostUpgradeNoRolledBack"] = "integrity.fault.HostUpgradeNoRolledBack";
            types["Integrity.Fault.HostUpgradeNoSpaceOnDatastore"] = "integrity.fault.HostUpgradeNoSpaceOnDatastore";
            types["Integrity.Fault.HostUpgradeRebootFailure"] = "integrity.fault.HostUpgradeRebootFailure";
            types["Integrity.Fault.HostUpgradeRolledBack"] = "integrity.fault.HostUpgradeRolledBack";
            types["Integrity.Fault.HostUpgradeRunScriptFailure"] = "integrity.fault.HostUpgradeRunScriptFailure";
            types["Integrity.Fault.HostUpgradeStageFailure"] = "integrity.fault.HostUpgradeStageFailure";
            types["Integrity.Fault.HostUpgradeTimeout"] = "integrity.fault.HostUpgradeTimeout";
            types["Integrity.Fault.HostUpgradeUnexpectedHostVersion"] = "integrity.fault.HostUpgradeUnexpectedHostVersion";
            types["Integrity.Fault.HostUpgradeUnsuitableDatastores"] = "integrity.fault.HostUpgradeUnsuitableDatastores";
            types["Integrity.Fault.HostUpgradeUnsupportedDatastore"] = "integrity.fault.HostUpgradeUnsupportedDatastore";
            types["Integrity.Fault.IncompatibleBaselineFault"] = "integrity.fault.IncompatibleBaselineFault";
            types["Integrity.Fault.MultipleBaselinesAttached"] = "integrity.fault.MultipleBaselinesAttached";
            // This is the final assignment. The method returns right after it, leaving all entries
            // in the caller's tables.
            types["Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault"] = "integrity.fault.VMToolsNotInstalledOrUnmanagedFault";
        }
    }
}
