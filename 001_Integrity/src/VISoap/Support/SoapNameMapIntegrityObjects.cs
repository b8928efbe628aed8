/*
 * Pairs Integrity object-model types and operations with the SOAP names a serializer map should
 * use, by pushing one pair at a time into a caller-supplied map. FillNameMap passes a compile-time
 * Type obtained with typeof together with its SOAP name string, and FillMethodMap passes a dotted
 * "Integrity.Type.Method" path string together with the operation's SOAP name. Neither method
 * reads or keeps any field of this class, so as far as this class is concerned the two can be
 * called independently, in either order and more than once. VmodlAssembly returns the assembly of
 * the object's runtime type, and the static Instance lets callers share one initializer. Entries
 * are added in fixed source order, which is not sorted or grouped strictly by namespace.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using VirtualInfrastructure.Soap.Interfaces;
using Integrity;

namespace VISoap.Support {
   /// <summary>
   /// Generated from VMODL
   /// </summary>
   public class SoapNameMapIntegrityObjects : ISoapMappingInitializer {
      #region Methods
      /// <summary>
      /// Considers the assembly containing the VMODL generated objects
      /// </summary>
      public Assembly VmodlAssembly { get { return this.GetType().Assembly; } }

      /// <summary>
      /// Populates the soap map instance with the vmodl object names and their soap names
      /// </summary>
      /// <param name="map">ISoapNameMap instance to populate</param>
      public void FillNameMap(ISoapNameMap map) {
       // Each typeof is written fully qualified with "Integrity.", so resolution does not depend
       // on the using directives above, and renaming a type breaks the build here. The paired
       // string is free text: editing it changes the registered name while everything still
       // compiles. For most entries, a top-level type keeps its own name and a nested type gets
       // the outer and inner names joined, as the next line shows, where
       // BaselineAttribute.BaselineType becomes "BaselineAttributeBaselineType".
       map.AddTypeMap(typeof(Integrity.BaselineAttribute), "BaselineAttribute");
       map.AddTypeMap(typeof(Integrity.BaselineAttribute.BaselineType), "BaselineAttributeBaselineType");
       map.AddTypeMap(typeof(Integrity.BaselineAttribute.Attribute), "BaselineAttributeAttribute");
       // BaselineGroupManager's nested TargetBaselineGroup and AssignedEntityGroup share their
       // simple names with BaselineManager's nested types at 36 and 37. Joining the outer name
       // keeps the strings apart: "BaselineGroupManagerTargetBaselineGroup" here against
       // "BaselineManagerTargetBaselineGroup" there. Dropping the prefix would register two
       // different types under one name.
       map.AddTypeMap(typeof(Integrity.BaselineGroupManager), "BaselineGroupManager");
       map.AddTypeMap(typeof(Integrity.BaselineGroupManager.BaselineGroupSpec), "BaselineGroupManagerBaselineGroupSpec");
       map.AddTypeMap(typeof(Integrity.BaselineGroupManager.BaselineGroupInfo), "BaselineGroupManagerBaselineGroupInfo");
       map.AddTypeMap(typeof(Integrity.BaselineGroupManager.TargetBaselineGroup), "BaselineGroupManagerTargetBaselineGroup");
       map.AddTypeMap(typeof(Integrity.BaselineGroupManager.AssignedEntityGroup), "BaselineGroupManagerAssignedEntityGroup");
       // BaselineInfo.ContentType follows the joining rule and becomes "BaselineInfoContentType",
       // which is unrelated to any HTTP content type despite the similar wording.
       map.AddTypeMap(typeof(Integrity.BaselineInfo), "BaselineInfo");
       map.AddTypeMap(typeof(Integrity.BaselineInfo.ContentType), "BaselineInfoContentType");
       map.AddTypeMap(typeof(Integrity.BaselineManager), "BaselineManager");
       // The BaselineManager entries down to BaselineEntityUpdateInfo use one joining pattern. The
       // capitalisation is copied letter for letter from the type names, including the mixed case
       // of VmHWScanResult, so a new nested type of this manager should copy its own spelling the
       // same way.
       map.AddTypeMap(typeof(Integrity.BaselineManager.BaselinesSearchSpec), "BaselineManagerBaselinesSearchSpec");
       map.AddTypeMap(typeof(Integrity.BaselineManager.TargetBaselineGroup), "BaselineManagerTargetBaselineGroup");
       map.AddTypeMap(typeof(Integrity.BaselineManager.AssignedEntityGroup), "BaselineManagerAssignedEntityGroup");
       map.AddTypeMap(typeof(Integrity.BaselineManager.TargetMissingPatchGroup), "BaselineManagerTargetMissingPatchGroup");
       map.AddTypeMap(typeof(Integrity.BaselineManager.UpdateBaselinesGroup), "BaselineManagerUpdateBaselinesGroup");
       map.AddTypeMap(typeof(Integrity.BaselineManager.UpdateGroup), "BaselineManagerUpdateGroup");
       map.AddTypeMap(typeof(Integrity.BaselineManager.VmHWScanResult), "BaselineManagerVmHWScanResult");
       map.AddTypeMap(typeof(Integrity.BaselineManager.VmToolsStatus), "BaselineManagerVmToolsStatus");
       map.AddTypeMap(typeof(Integrity.BaselineManager.BaselineEntityUpdateInfo), "BaselineManagerBaselineEntityUpdateInfo");
       // BaselineSpec is a top-level type, so it keeps its bare name even though the nested types
       // listed just before it start with "BaselineManager".
       map.AddTypeMap(typeof(Integrity.BaselineSpec), "BaselineSpec");
       map.AddTypeMap(typeof(Integrity.BaselineComplianceStatus), "BaselineComplianceStatus");
       // The joining rule is applied mechanically even when it repeats a word:
       // BaselineComplianceStatus.Status yields "BaselineComplianceStatusStatus".
       map.AddTypeMap(typeof(Integrity.BaselineComplianceStatus.Status), "BaselineComplianceStatusStatus");
       map.AddTypeMap(typeof(Integrity.BaselineGroupComplianceStatus), "BaselineGroupComplianceStatus");
       // ComplianceStatusManager's nested UpdateStatus at 53 shares its simple name with
       // DVSManager.UpdateStatus at 73. It is registered as "ComplianceStatusManagerUpdateStatus"
       // and the other as "VciDVSUpdateStatus", so the two CLR types never share a string in this
       // list.
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager), "ComplianceStatusManager");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.DetailedComplianceStatusSpec), "ComplianceStatusManagerDetailedComplianceStatusSpec");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.EntityBaselinesCompliance), "ComplianceStatusManagerEntityBaselinesCompliance");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.EntityComplianceCountsSummary), "ComplianceStatusManagerEntityComplianceCountsSummary");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.EntityBaselinesComplianceSummary), "ComplianceStatusManagerEntityBaselinesComplianceSummary");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.UpdateStatus), "ComplianceStatusManagerUpdateStatus");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.UpdateCompliantStatus), "ComplianceStatusManagerUpdateCompliantStatus");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.BaselineUpdateStatus), "ComplianceStatusManagerBaselineUpdateStatus");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.UpdateStatusSummary), "ComplianceStatusManagerUpdateStatusSummary");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.EntityComplianceStatus), "ComplianceStatusManagerEntityComplianceStatus");
       map.AddTypeMap(typeof(Integrity.ComplianceStatusManager.EntityStatusSummary), "ComplianceStatusManagerEntityStatusSummary");
       // GuestRemediationRollbackOption has no nested entries, while the two schedule-option types
       // below register their nested types with joined names, for example
       // HostRemediationScheduleOption.FailureAction as
       // "HostRemediationScheduleOptionFailureAction".
       map.AddTypeMap(typeof(Integrity.GuestRemediationRollbackOption), "GuestRemediationRollbackOption");
       map.AddTypeMap(typeof(Integrity.GuestRemediationScheduleOption), "GuestRemediationScheduleOption");
       map.AddTypeMap(typeof(Integrity.GuestRemediationScheduleOption.ActionTime), "GuestRemediationScheduleOptionActionTime");
       map.AddTypeMap(typeof(Integrity.HostRemediationScheduleOption), "HostRemediationScheduleOption");
       map.AddTypeMap(typeof(Integrity.HostRemediationScheduleOption.FailureAction), "HostRemediationScheduleOptionFailureAction");
       map.AddTypeMap(typeof(Integrity.HostRemediationScheduleOption.PreRemediationPowerAction), "HostRemediationScheduleOptionPreRemediationPowerAction");
       // From this line through 77 the joining rule does not hold. DVSManager itself is registered
       // as "VciDVSManager", and its nested types take the prefix "VciDVS" with no "Manager", so
       // Option becomes "VciDVSOption" and not "DVSManagerOption". Copy this prefix, and do not
       // derive it, when adding another DVSManager member.
       map.AddTypeMap(typeof(Integrity.DVSManager), "VciDVSManager");
       map.AddTypeMap(typeof(Integrity.DVSManager.Option), "VciDVSOption");
       map.AddTypeMap(typeof(Integrity.DVSManager.ScanOption), "VciDVSScanOption");
       map.AddTypeMap(typeof(Integrity.DVSManager.ScanSpec), "VciDVSScanSpec");
       map.AddTypeMap(typeof(Integrity.DVSManager.StagingOption), "VciDVSStagingOption");
       map.AddTypeMap(typeof(Integrity.DVSManager.StagingSpec), "VciDVSStagingSpec");
       // The inner name changes as well: the type RemediateOption is registered as
       // "VciDVSRemediationOption", so for this entry neither the outer nor the inner part of the
       // string can be derived from the CLR names.
       map.AddTypeMap(typeof(Integrity.DVSManager.RemediateOption), "VciDVSRemediationOption");
       map.AddTypeMap(typeof(Integrity.DVSManager.RemediationSpec), "VciDVSRemediationSpec");
       map.AddTypeMap(typeof(Integrity.DVSManager.UpdateStatus), "VciDVSUpdateStatus");
       map.AddTypeMap(typeof(Integrity.DVSManager.Result), "VciDVSResult");
       // DVSManager.UpdateComplianceStatus is kept apart from the top-level UpdateComplianceStatus
       // at 125 only by the "VciDVS" prefix: "VciDVSUpdateComplianceStatus" against
       // "UpdateComplianceStatus".
       map.AddTypeMap(typeof(Integrity.DVSManager.UpdateComplianceStatus), "VciDVSUpdateComplianceStatus");
       map.AddTypeMap(typeof(Integrity.DVSManager.UpdateComplianceStatusGroup), "VciDVSUpdateComplianceStatusGroup");
       map.AddTypeMap(typeof(Integrity.DVSManager.UpdateComplianceStatusSpec), "VciDVSUpdateComplianceStatusSpec");
       map.AddTypeMap(typeof(Integrity.BasicComplianceStatus), "BasicComplianceStatus");
       // Disposable is registered under its bare name, while its two operations at 419 and 420 get
       // an "Integrity" prefix in the method map, so type names and method names here follow
       // separate conventions.
       map.AddTypeMap(typeof(Integrity.Disposable), "Disposable");
       map.AddTypeMap(typeof(Integrity.EulaManager), "EulaManager");
       map.AddTypeMap(typeof(Integrity.EulaManager.EulaStatus), "EulaManagerEulaStatus");
       // FileUploadManager's four nested types, two of them named for kinds and two for request
       // and response, all use the joined form. Its single operation, ImportFile, is mapped at
       // 424.
       map.AddTypeMap(typeof(Integrity.FileUploadManager), "FileUploadManager");
       map.AddTypeMap(typeof(Integrity.FileUploadManager.FileFunctionalType), "FileUploadManagerFileFunctionalType");
       map.AddTypeMap(typeof(Integrity.FileUploadManager.OperationType), "FileUploadManagerOperationType");
       map.AddTypeMap(typeof(Integrity.FileUploadManager.FileUploadSpec), "FileUploadManagerFileUploadSpec");
       map.AddTypeMap(typeof(Integrity.FileUploadManager.FileUploadResponse), "FileUploadManagerFileUploadResponse");
       map.AddTypeMap(typeof(Integrity.PatchBundleDetail), "PatchBundleDetail");
       // HostUpgradeOptionManager.Options joins to "HostUpgradeOptionManagerOptions", with the
       // plural kept as written in the type name.
       map.AddTypeMap(typeof(Integrity.HostUpgradeOptionManager), "HostUpgradeOptionManager");
       map.AddTypeMap(typeof(Integrity.HostUpgradeOptionManager.Options), "HostUpgradeOptionManagerOptions");
       map.AddTypeMap(typeof(Integrity.IntegrityDescription), "IntegrityDescription");
       map.AddTypeMap(typeof(Integrity.NewUpdateConfigSpec), "NewUpdateConfigSpec");
       map.AddTypeMap(typeof(Integrity.PlatformInfo), "PlatformInfo");
       map.AddTypeMap(typeof(Integrity.PlatformInfo.OsFamily), "PlatformInfoOsFamily");
       // ScheduledTaskManager is registered as "IntegrityScheduledTaskManager". The same added
       // prefix applies to SessionManager and UserSession at 107 and 108, while the scheduler
       // types between them keep their bare names.
       map.AddTypeMap(typeof(Integrity.ScheduledTaskManager), "IntegrityScheduledTaskManager");
       // The scheduler family from Scheduler to MonthlyByWeekdayScheduler is registered as
       // separate top-level types under their own names, with nothing here tying subtypes to a
       // base type.
       map.AddTypeMap(typeof(Integrity.Scheduler), "Scheduler");
       map.AddTypeMap(typeof(Integrity.AfterStartupScheduler), "AfterStartupScheduler");
       map.AddTypeMap(typeof(Integrity.OnceScheduler), "OnceScheduler");
       map.AddTypeMap(typeof(Integrity.RecurrentScheduler), "RecurrentScheduler");
       map.AddTypeMap(typeof(Integrity.HourlyScheduler), "HourlyScheduler");
       map.AddTypeMap(typeof(Integrity.DailyScheduler), "DailyScheduler");
       map.AddTypeMap(typeof(Integrity.WeeklyScheduler), "WeeklyScheduler");
       map.AddTypeMap(typeof(Integrity.MonthlyScheduler), "MonthlyScheduler");
       map.AddTypeMap(typeof(Integrity.MonthlyByDayScheduler), "MonthlyByDayScheduler");
       map.AddTypeMap(typeof(Integrity.MonthlyByWeekdayScheduler), "MonthlyByWeekdayScheduler");
       // The nested DayOfWeek is reached through Integrity.MonthlyByWeekdayScheduler, so it cannot
       // be confused with System.DayOfWeek, which is also in scope through the using directive.
       // Its string is the joined "MonthlyByWeekdaySchedulerDayOfWeek".
       map.AddTypeMap(typeof(Integrity.MonthlyByWeekdayScheduler.DayOfWeek), "MonthlyByWeekdaySchedulerDayOfWeek");
       map.AddTypeMap(typeof(Integrity.MonthlyByWeekdayScheduler.WeekOfMonth), "MonthlyByWeekdaySchedulerWeekOfMonth");
       map.AddTypeMap(typeof(Integrity.SessionManager), "IntegritySessionManager");
       map.AddTypeMap(typeof(Integrity.UserSession), "IntegrityUserSession");
       // SoftwareUpdateDetail and ServicePackDetail are top-level types with bare names. The five
       // nested types of SoftwareUpdateInfo that follow use the joined form, for example
       // "SoftwareUpdateInfoImpactLevel".
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateDetail), "SoftwareUpdateDetail");
       map.AddTypeMap(typeof(Integrity.ServicePackDetail), "ServicePackDetail");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo), "SoftwareUpdateInfo");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo.UpdateType), "SoftwareUpdateInfoUpdateType");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo.ImpactLevel), "SoftwareUpdateInfoImpactLevel");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo.TargetType), "SoftwareUpdateInfoTargetType");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo.TargetComponent), "SoftwareUpdateInfoTargetComponent");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateInfo.HostUpdateCategory), "SoftwareUpdateInfoHostUpdateCategory");
       map.AddTypeMap(typeof(Integrity.NotificationInfo), "NotificationInfo");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdate), "SoftwareUpdate");
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateURL), "SoftwareUpdateURL");
       // Mechanical joining doubles the acronym here: SoftwareUpdateURL.URLType becomes
       // "SoftwareUpdateURLURLType". Keep the doubled form unchanged.
       map.AddTypeMap(typeof(Integrity.SoftwareUpdateURL.URLType), "SoftwareUpdateURLURLType");
       map.AddTypeMap(typeof(Integrity.StatusCollector), "StatusCollector");
       map.AddTypeMap(typeof(Integrity.URLTestResult), "URLTestResult");
       map.AddTypeMap(typeof(Integrity.UpdateBaselineSpec), "UpdateBaselineSpec");
       map.AddTypeMap(typeof(Integrity.UpdateBaselineInfo), "UpdateBaselineInfo");
       map.AddTypeMap(typeof(Integrity.UpdateComplianceStatus), "UpdateComplianceStatus");
       map.AddTypeMap(typeof(Integrity.UpdateComplianceStatusReport), "UpdateComplianceStatusReport");
       // The four VcIntegrity option types map one to one to their own names, and so do the
       // Recall, Upgrade and UpgradeProductManager entries that follow.
       map.AddTypeMap(typeof(Integrity.VcIntegrityOption), "VcIntegrityOption");
       map.AddTypeMap(typeof(Integrity.VcIntegrityScanOption), "VcIntegrityScanOption");
       map.AddTypeMap(typeof(Integrity.VcIntegrityStageOption), "VcIntegrityStageOption");
       map.AddTypeMap(typeof(Integrity.VcIntegrityRemediateOption), "VcIntegrityRemediateOption");
       map.AddTypeMap(typeof(Integrity.RecallFixDetail), "RecallFixDetail");
       map.AddTypeMap(typeof(Integrity.PatchRecallDetailInfo), "PatchRecallDetailInfo");
       map.AddTypeMap(typeof(Integrity.EntityToolsUpgradeOption), "EntityToolsUpgradeOption");
       map.AddTypeMap(typeof(Integrity.UpgradeBaselineSpec), "UpgradeBaselineSpec");
       map.AddTypeMap(typeof(Integrity.UpgradeBaselineInfo), "UpgradeBaselineInfo");
       map.AddTypeMap(typeof(Integrity.UpgradeComplianceStatus), "UpgradeComplianceStatus");
       map.AddTypeMap(typeof(Integrity.UpgradeComplianceStatusReport), "UpgradeComplianceStatusReport");
       map.AddTypeMap(typeof(Integrity.UpgradeProductManager), "UpgradeProductManager");
       map.AddTypeMap(typeof(Integrity.UpgradeProductManager.UpgradeProductType), "UpgradeProductManagerUpgradeProductType");
       map.AddTypeMap(typeof(Integrity.UpgradeProductManager.AcceptanceLevel), "UpgradeProductManagerAcceptanceLevel");
       map.AddTypeMap(typeof(Integrity.UpgradeProductManager.SoftwarePackage), "UpgradeProductManagerSoftwarePackage");
       // UpgradeProductManager.UpgradeProduct is registered as
       // "UpgradeProductManagerUpgradeProduct", which separates it from
       // Integrity.Va.UpgradeProduct at 177, registered as "VaUpgradeProduct".
       map.AddTypeMap(typeof(Integrity.UpgradeProductManager.UpgradeProduct), "UpgradeProductManagerUpgradeProduct");
       map.AddTypeMap(typeof(Integrity.UpgradeReleaseManager), "UpgradeReleaseManager");
       map.AddTypeMap(typeof(Integrity.UpgradeReleaseManager.UpgradeRelease), "UpgradeReleaseManagerUpgradeRelease");
       // VUMTaskManager and its nested VUMTaskInfo use the normal pattern in this table. The one
       // operation of this manager at 439, however, has an unusual lower-case SOAP name.
       map.AddTypeMap(typeof(Integrity.VUMTaskManager), "VUMTaskManager");
       map.AddTypeMap(typeof(Integrity.VUMTaskManager.VUMTaskInfo), "VUMTaskManagerVUMTaskInfo");
       map.AddTypeMap(typeof(Integrity.VcIntegrity), "VcIntegrity");
       // VcIntegrity.InternetConnectionResult joins to "VcIntegrityInternetConnectionResult", a
       // different string from the type name of the VcIntegrity.TestInternetConnection operation
       // mapped at 447.
       map.AddTypeMap(typeof(Integrity.VcIntegrity.InternetConnectionResult), "VcIntegrityInternetConnectionResult");
       map.AddTypeMap(typeof(Integrity.VcIntegrityContent), "VcIntegrityContent");
       map.AddTypeMap(typeof(Integrity.VcIntegrityInternalContent), "VcIntegrityInternalContent");
       map.AddTypeMap(typeof(Integrity.VirtApplianceInfo), "VirtApplianceInfo");
       map.AddTypeMap(typeof(Integrity.VirtApplianceManager), "VirtApplianceManager");
       map.AddTypeMap(typeof(Integrity.Vulnerability), "Vulnerability");
       map.AddTypeMap(typeof(Integrity.VumElementDescription), "VumElementDescription");
       // Types in the Integrity.Fault namespace do not take the namespace as a prefix, so most are
       // registered under their bare name. This first one is the exception: LicenseExpired is
       // registered as "VciLicenseExpired", with a prefix found nowhere else among the fault
       // types.
       map.AddTypeMap(typeof(Integrity.Fault.LicenseExpired), "VciLicenseExpired");
       map.AddTypeMap(typeof(Integrity.Fault.NoLicense), "NoLicense");
       map.AddTypeMap(typeof(Integrity.Fault.NoVcConnection), "NoVcConnection");
       map.AddTypeMap(typeof(Integrity.Fault.VcIntegrityFault), "VcIntegrityFault");
       // VciDVSFault already carries "VciDVS" in its type name, so its string equals the name with
       // nothing added.
       map.AddTypeMap(typeof(Integrity.Fault.VciDVSFault), "VciDVSFault");
       map.AddTypeMap(typeof(Integrity.Fault.VmFtDisabledFault), "VmFtDisabledFault");
       map.AddTypeMap(typeof(Integrity.Fault.VmFtEnabledFault), "VmFtEnabledFault");
       map.AddTypeMap(typeof(Integrity.Fault.VmMigrationFault), "VmMigrationFault");
       map.AddTypeMap(typeof(Integrity.Fault.VmPowerOrDevicesRestoreFailure), "VmPowerOrDevicesRestoreFailure");
       map.AddTypeMap(typeof(Integrity.Fault.VmotionCompatibilityQueryFault), "VmotionCompatibilityQueryFault");
       // Types in Integrity.Option get the prefix "Integrity", for example OptionDef as
       // "IntegrityOptionDef". The nested ArrayUpdateSpec.Operation on the next line breaks the
       // joining rule by dropping "Spec", giving "IntegrityArrayUpdateOperation".
       map.AddTypeMap(typeof(Integrity.Option.ArrayUpdateSpec), "IntegrityArrayUpdateSpec");
       map.AddTypeMap(typeof(Integrity.Option.ArrayUpdateSpec.Operation), "IntegrityArrayUpdateOperation");
       map.AddTypeMap(typeof(Integrity.Option.OptionDef), "IntegrityOptionDef");
       map.AddTypeMap(typeof(Integrity.Option.OptionManager), "IntegrityOptionManager");
       map.AddTypeMap(typeof(Integrity.Option.OptionType), "IntegrityOptionType");
       map.AddTypeMap(typeof(Integrity.Option.OptionValue), "IntegrityOptionValue");
       map.AddTypeMap(typeof(Integrity.Option.StringOption), "IntegrityStringOption");
       // Types in Integrity.Va get the prefix "Va", including nested ones, for example
       // Va.VAChangelog.CategoryType as "VaVAChangelogCategoryType". This prefix keeps
       // Va.UpgradeBaselineSpec and Va.UpgradeBaselineInfo apart from the top-level
       // UpgradeBaselineSpec and UpgradeBaselineInfo at 134 and 135.
       map.AddTypeMap(typeof(Integrity.Va.ProductId), "VaProductId");
       map.AddTypeMap(typeof(Integrity.Va.UpgradeBaselineSelector), "VaUpgradeBaselineSelector");
       map.AddTypeMap(typeof(Integrity.Va.UpgradeBaselineSelector.UpgradeAction), "VaUpgradeBaselineSelectorUpgradeAction");
       map.AddTypeMap(typeof(Integrity.Va.UpgradeBaselineSpec), "VaUpgradeBaselineSpec");
       map.AddTypeMap(typeof(Integrity.Va.UpgradeBaselineInfo), "VaUpgradeBaselineInfo");
       map.AddTypeMap(typeof(Integrity.Va.UpgradeProduct), "VaUpgradeProduct");
       map.AddTypeMap(typeof(Integrity.Va.VAChangelog), "VaVAChangelog");
       map.AddTypeMap(typeof(Integrity.Va.VAChangelog.CategoryType), "VaVAChangelogCategoryType");
       map.AddTypeMap(typeof(Integrity.Va.VAChangelog.SeverityType), "VaVAChangelogSeverityType");
       map.AddTypeMap(typeof(Integrity.Va.VAUpgradeInfo), "VaVAUpgradeInfo");
       // Top-level Integrity types start again after the Va block, and Fault and Option entries
       // resume at 203 and 343. Because the list is not sorted as a whole, search it for a type
       // before adding that type, so that one type is not registered twice.
       map.AddTypeMap(typeof(Integrity.BaselineComplianceStatusCollector), "BaselineComplianceStatusCollector");
       map.AddTypeMap(typeof(Integrity.ConfigSpec), "ConfigSpec");
       map.AddTypeMap(typeof(Integrity.DetailedComplianceStatusCollector), "DetailedComplianceStatusCollector");
       map.AddTypeMap(typeof(Integrity.UpgradePackageDetail), "UpgradePackageDetail");
       map.AddTypeMap(typeof(Integrity.HostUpgradeBaselineSpec), "HostUpgradeBaselineSpec");
       map.AddTypeMap(typeof(Integrity.HostUpgradeBaselineInfo), "HostUpgradeBaselineInfo");
       map.AddTypeMap(typeof(Integrity.MissingUpdate), "MissingUpdate");
       map.AddTypeMap(typeof(Integrity.MissingUpdate.ReasonCode), "MissingUpdateReasonCode");
       map.AddTypeMap(typeof(Integrity.UpdateComplianceStatusCollector), "UpdateComplianceStatusCollector");
       map.AddTypeMap(typeof(Integrity.UpdateManager), "UpdateManager");
       // UpdateManager's nested types use the joined form. UpdateManager.ScanSpec and
       // UpdateManager.RemediationSpec share their simple names with DVSManager.ScanSpec and
       // DVSManager.RemediationSpec at 68 and 72, and are kept apart by "UpdateManager" against
       // "VciDVS".
       map.AddTypeMap(typeof(Integrity.UpdateManager.SearchSpec), "UpdateManagerSearchSpec");
       map.AddTypeMap(typeof(Integrity.UpdateManager.ScanType), "UpdateManagerScanType");
       map.AddTypeMap(typeof(Integrity.UpdateManager.ScanSpec), "UpdateManagerScanSpec");
       map.AddTypeMap(typeof(Integrity.UpdateManager.StageSpec), "UpdateManagerStageSpec");
       map.AddTypeMap(typeof(Integrity.UpdateManager.BaselineGroupUnit), "UpdateManagerBaselineGroupUnit");
       map.AddTypeMap(typeof(Integrity.UpdateManager.RemediationSpec), "UpdateManagerRemediationSpec");
       map.AddTypeMap(typeof(Integrity.UpdateManager.PrecheckResult), "UpdateManagerPrecheckResult");
       map.AddTypeMap(typeof(Integrity.UpdateManager.PrecheckResults), "UpdateManagerPrecheckResults");
       // The nested type's name already begins with its outer type's name, so joining produces
       // "UpdateManagerUpdateManagerProductDescription" with the prefix repeated. Keep the string
       // as it stands.
       map.AddTypeMap(typeof(Integrity.UpdateManager.UpdateManagerProductDescription), "UpdateManagerUpdateManagerProductDescription");
       map.AddTypeMap(typeof(Integrity.UpgradeComplianceStatusCollector), "UpgradeComplianceStatusCollector");
       map.AddTypeMap(typeof(Integrity.VmStatusCollector), "VmStatusCollector");
       // A second block of Fault types starts here and runs to 342. It is largely in name order,
       // with each string equal to the bare type name, so a new fault belongs at its alphabetical
       // place with no prefix added.
       map.AddTypeMap(typeof(Integrity.Fault.BaselinesAttachedToRelease), "BaselinesAttachedToRelease");
       map.AddTypeMap(typeof(Integrity.Fault.CheckPXEHostFault), "CheckPXEHostFault");
       map.AddTypeMap(typeof(Integrity.Fault.ClusterConfigRestoreFailure), "ClusterConfigRestoreFailure");
       map.AddTypeMap(typeof(Integrity.Fault.ConfigInfoFault), "ConfigInfoFault");
       map.AddTypeMap(typeof(Integrity.Fault.ConflictedBaselines), "ConflictedBaselines");
       map.AddTypeMap(typeof(Integrity.Fault.DVSRemediateFailure), "DVSRemediateFailure");
       map.AddTypeMap(typeof(Integrity.Fault.DVSScanFailure), "DVSScanFailure");
       map.AddTypeMap(typeof(Integrity.Fault.DVSStageFailure), "DVSStageFailure");
       map.AddTypeMap(typeof(Integrity.Fault.DVSUpdateDownloadFailure), "DVSUpdateDownloadFailure");
       map.AddTypeMap(typeof(Integrity.Fault.EnterMaintenanceModeFailure), "EnterMaintenanceModeFailure");
       // The Esxupdate error faults through 240 each map to their own type name with no change,
       // including the suffix Fault.
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorBundleDownloadFault), "EsxupdateErrorBundleDownloadFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorBundleFormatFault), "EsxupdateErrorBundleFormatFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorConfigFault), "EsxupdateErrorConfigFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorDatabaseFormatFault), "EsxupdateErrorDatabaseFormatFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorDatabaseIOFault), "EsxupdateErrorDatabaseIOFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorDependencyFault), "EsxupdateErrorDependencyFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorFileIOFault), "EsxupdateErrorFileIOFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorInvalidOptionFault), "EsxupdateErrorInvalidOptionFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorLockingFault), "EsxupdateErrorLockingFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorMaintenanceModeFault), "EsxupdateErrorMaintenanceModeFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorMetadataDownloadFault), "EsxupdateErrorMetadataDownloadFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorMetadataFormatFault), "EsxupdateErrorMetadataFormatFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorNoMatchFault), "EsxupdateErrorNoMatchFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorNotRootErrorFault), "EsxupdateErrorNotRootErrorFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorPackageManagerFault), "EsxupdateErrorPackageManagerFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorPostScriptFault), "EsxupdateErrorPostScriptFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorUnhandledExceptionFault), "EsxupdateErrorUnhandledExceptionFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorUnsatisfiedDependenciesFault), "EsxupdateErrorUnsatisfiedDependenciesFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorUnsupportedCommandFault), "EsxupdateErrorUnsupportedCommandFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibDownloadFault), "EsxupdateErrorVibDownloadFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibFormatFault), "EsxupdateErrorVibFormatFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibIOFault), "EsxupdateErrorVibIOFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibSigDigestFault), "EsxupdateErrorVibSigDigestFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibSigFormatFault), "EsxupdateErrorVibSigFormatFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibSigInvalidFault), "EsxupdateErrorVibSigInvalidFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibSigMissingFault), "EsxupdateErrorVibSigMissingFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVibSigVersionFault), "EsxupdateErrorVibSigVersionFault");
       map.AddTypeMap(typeof(Integrity.Fault.EsxupdateErrorVisorSetupFault), "EsxupdateErrorVisorSetupFault");
       map.AddTypeMap(typeof(Integrity.Fault.FileDownloadFailure), "FileDownloadFailure");
       map.AddTypeMap(typeof(Integrity.Fault.FileUploadInvalidPackage), "FileUploadInvalidPackage");
       map.AddTypeMap(typeof(Integrity.Fault.FileUploadNoSessionMatch), "FileUploadNoSessionMatch");
       map.AddTypeMap(typeof(Integrity.Fault.FileUploadNotEnoughSpace), "FileUploadNotEnoughSpace");
       map.AddTypeMap(typeof(Integrity.Fault.FileUploadUnsupportedFileType), "FileUploadUnsupportedFileType");
       map.AddTypeMap(typeof(Integrity.Fault.GAInstallFailure), "GAInstallFailure");
       map.AddTypeMap(typeof(Integrity.Fault.GuestInfoFault), "GuestInfoFault");
       map.AddTypeMap(typeof(Integrity.Fault.HostCommunicationFault), "HostCommunicationFault");
       map.AddTypeMap(typeof(Integrity.Fault.HostGetInfoFailure), "HostGetInfoFailure");
       // The HostPatch faults through 275 also map to their exact type names. The Failure or
       // non-Failure endings vary between entries and must be kept as written.
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchConflictDependenciesFailure), "HostPatchConflictDependenciesFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchConflictPackagesFailure), "HostPatchConflictPackagesFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchConflictPatchesFailure), "HostPatchConflictPatchesFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchConflictVibsFailure), "HostPatchConflictVibsFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchCycleDetectedFailure), "HostPatchCycleDetectedFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchDnsResolveFailure), "HostPatchDnsResolveFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchESXUpdateFailure), "HostPatchESXUpdateFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchEsxFileDownloadFailure), "HostPatchEsxFileDownloadFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchInputRecalledFailure), "HostPatchInputRecalledFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchInvalidBundle), "HostPatchInvalidBundle");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchInvalidVendorCode), "HostPatchInvalidVendorCode");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchMetadataCorruptFailure), "HostPatchMetadataCorruptFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchMetadataNotFoundFailure), "HostPatchMetadataNotFoundFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNoBootTime), "HostPatchNoBootTime");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNotConnectedFailure), "HostPatchNotConnectedFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNotHostEntityFailure), "HostPatchNotHostEntityFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNotInstallableFailure), "HostPatchNotInstallableFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNotSupportedHostVersionFailure), "HostPatchNotSupportedHostVersionFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchNullRefFailure), "HostPatchNullRefFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchOutdatedMetadataImport), "HostPatchOutdatedMetadataImport");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchPowerStateFailure), "HostPatchPowerStateFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchPrerequisiteRecalledFailure), "HostPatchPrerequisiteRecalledFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchRebootReconnectFailure), "HostPatchRebootReconnectFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchTaskTimedOutFailure), "HostPatchTaskTimedOutFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchUpgradeTaskTimedOutFailure), "HostPatchUpgradeTaskTimedOutFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchVibDownloadFailure), "HostPatchVibDownloadFailure");
       // The HostUpgrade faults through 290 follow the same one-to-one pattern, and more
       // HostUpgrade faults are added later, from 357.
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeChecksumFailure), "HostUpgradeChecksumFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeConflict), "HostUpgradeConflict");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeConflictPackagesFailure), "HostUpgradeConflictPackagesFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeConflictVibsFailure), "HostUpgradeConflictVibsFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeCorruptPackage), "HostUpgradeCorruptPackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeDuplicatePackage), "HostUpgradeDuplicatePackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeIncorrectPackage), "HostUpgradeIncorrectPackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeInvalidPackage), "HostUpgradeInvalidPackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeLicenseFault), "HostUpgradeLicenseFault");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeMissingPackage), "HostUpgradeMissingPackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeNfcCopyFailure), "HostUpgradeNfcCopyFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeNotEnoughSpace), "HostUpgradeNotEnoughSpace");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnableToPersistPackage), "HostUpgradeUnableToPersistPackage");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnsupported), "HostUpgradeUnsupported");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnsupportedRelease), "HostUpgradeUnsupportedRelease");
       map.AddTypeMap(typeof(Integrity.Fault.IgnoreErrorInChainFault), "IgnoreErrorInChainFault");
       map.AddTypeMap(typeof(Integrity.Fault.IncompatibleTools), "IncompatibleTools");
       map.AddTypeMap(typeof(Integrity.Fault.IncompatibleUMDSFault), "IncompatibleUMDSFault");
       map.AddTypeMap(typeof(Integrity.Fault.IncompatibleVc), "IncompatibleVc");
       map.AddTypeMap(typeof(Integrity.Fault.InvalidHostUpdateLevel), "InvalidHostUpdateLevel");
       map.AddTypeMap(typeof(Integrity.Fault.InvalidObjectName), "InvalidObjectName");
       map.AddTypeMap(typeof(Integrity.Fault.LockFailure), "LockFailure");
       map.AddTypeMap(typeof(Integrity.Fault.MetadataDownloadFailure), "MetadataDownloadFailure");
       map.AddTypeMap(typeof(Integrity.Fault.MmodeDisallowedFault), "MmodeDisallowedFault");
       map.AddTypeMap(typeof(Integrity.Fault.NoEntities), "NoEntities");
       map.AddTypeMap(typeof(Integrity.Fault.NoSignatureSiteConnection), "NoSignatureSiteConnection");
       map.AddTypeMap(typeof(Integrity.Fault.NotApplicableEulaState), "NotApplicableEulaState");
       map.AddTypeMap(typeof(Integrity.Fault.OperationNotAllowed), "OperationNotAllowed");
       map.AddTypeMap(typeof(Integrity.Fault.PowerStateRestoreFault), "PowerStateRestoreFault");
       map.AddTypeMap(typeof(Integrity.Fault.ReadOnlyObject), "ReadOnlyObject");
       map.AddTypeMap(typeof(Integrity.Fault.RemediateFailure), "RemediateFailure");
       map.AddTypeMap(typeof(Integrity.Fault.RemovableDevicesAttachedFailure), "RemovableDevicesAttachedFailure");
       map.AddTypeMap(typeof(Integrity.Fault.ScanFailure), "ScanFailure");
       map.AddTypeMap(typeof(Integrity.Fault.SigUpdateNoDiskSpace), "SigUpdateNoDiskSpace");
       map.AddTypeMap(typeof(Integrity.Fault.SpecialVmOnHost), "SpecialVmOnHost");
       map.AddTypeMap(typeof(Integrity.Fault.StageFailure), "StageFailure");
       map.AddTypeMap(typeof(Integrity.Fault.StaleScheduledTaskFault), "StaleScheduledTaskFault");
       map.AddTypeMap(typeof(Integrity.Fault.SysprepAccessFailure), "SysprepAccessFailure");
       map.AddTypeMap(typeof(Integrity.Fault.TooManyBaselinegroups), "TooManyBaselinegroups");
       map.AddTypeMap(typeof(Integrity.Fault.TooManyBaselines), "TooManyBaselines");
       map.AddTypeMap(typeof(Integrity.Fault.TooManyUpdatesFault), "TooManyUpdatesFault");
       map.AddTypeMap(typeof(Integrity.Fault.ToolsAutoUpgradeUnsupported), "ToolsAutoUpgradeUnsupported");
       map.AddTypeMap(typeof(Integrity.Fault.ToolsNotRunning), "ToolsNotRunning");
       map.AddTypeMap(typeof(Integrity.Fault.UnsupportedHostRemediateSpecialVM), "UnsupportedHostRemediateSpecialVM");
       map.AddTypeMap(typeof(Integrity.Fault.UnsupportedPXEHost), "UnsupportedPXEHost");
       map.AddTypeMap(typeof(Integrity.Fault.UnsupportedSpecialVM), "UnsupportedSpecialVM");
       // The virtual-appliance faults from here to 332 keep their mixed capitalisation, such as
       // "VCVARemediationFault" and "VAAutoUpdateTimedoutFailure", exactly as in the type names.
       map.AddTypeMap(typeof(Integrity.Fault.VAAutoUpdateTimedoutFailure), "VAAutoUpdateTimedoutFailure");
       map.AddTypeMap(typeof(Integrity.Fault.VAPostInstallScriptError), "VAPostInstallScriptError");
       map.AddTypeMap(typeof(Integrity.Fault.VAPostInstallScriptTimedoutError), "VAPostInstallScriptTimedoutError");
       map.AddTypeMap(typeof(Integrity.Fault.VAPostInstallVixError), "VAPostInstallVixError");
       map.AddTypeMap(typeof(Integrity.Fault.VAPreInstallScriptError), "VAPreInstallScriptError");
       map.AddTypeMap(typeof(Integrity.Fault.VAPreInstallScriptTimedoutError), "VAPreInstallScriptTimedoutError");
       map.AddTypeMap(typeof(Integrity.Fault.VAPreInstallVixError), "VAPreInstallVixError");
       map.AddTypeMap(typeof(Integrity.Fault.VARemediateEulaNotAcceptedFault), "VARemediateEulaNotAcceptedFault");
       map.AddTypeMap(typeof(Integrity.Fault.VARemediateSnapshotError), "VARemediateSnapshotError");
       map.AddTypeMap(typeof(Integrity.Fault.VARemediateUnsupportedUpgrade), "VARemediateUnsupportedUpgrade");
       map.AddTypeMap(typeof(Integrity.Fault.VCVARemediationFault), "VCVARemediationFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMHWUpgradeToolsNotInstalled), "VMHWUpgradeToolsNotInstalled");
       map.AddTypeMap(typeof(Integrity.Fault.VMHWUpgradeToolsNotLatest), "VMHWUpgradeToolsNotLatest");
       map.AddTypeMap(typeof(Integrity.Fault.VMHWUpgradeToolsUnknown), "VMHWUpgradeToolsUnknown");
       map.AddTypeMap(typeof(Integrity.Fault.VMHWUpgradeToolsUnmanaged), "VMHWUpgradeToolsUnmanaged");
       map.AddTypeMap(typeof(Integrity.Fault.VMHardwareRemediationFault), "VMHardwareRemediationFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMHardwareScanFault), "VMHardwareScanFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMToolsRemediationFault), "VMToolsRemediationFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMToolsRemediationSetPolicyFault), "VMToolsRemediationSetPolicyFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMToolsScanFault), "VMToolsScanFault");
       map.AddTypeMap(typeof(Integrity.Fault.VMToolsUpgradedButRebootNotInitiated), "VMToolsUpgradedButRebootNotInitiated");
       // Option value types continue the "Integrity" prefix used at 165 through 171, for example
       // BoolOption as "IntegrityBoolOption".
       map.AddTypeMap(typeof(Integrity.Option.BoolOption), "IntegrityBoolOption");
       map.AddTypeMap(typeof(Integrity.Option.ChoiceOption), "IntegrityChoiceOption");
       map.AddTypeMap(typeof(Integrity.Option.FloatOption), "IntegrityFloatOption");
       map.AddTypeMap(typeof(Integrity.Option.IntOption), "IntegrityIntOption");
       map.AddTypeMap(typeof(Integrity.Option.LongOption), "IntegrityLongOption");
       map.AddTypeMap(typeof(Integrity.BaselineSoftwareUpdates), "BaselineSoftwareUpdates");
       // A third, separate run of Fault types starts here. It is again largely in name order by
       // itself, independent of the block that ended at 342, and it uses the same no-prefix
       // convention.
       map.AddTypeMap(typeof(Integrity.Fault.ClusterRemediationPrecheckFailure), "ClusterRemediationPrecheckFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostInMModeFault), "HostInMModeFault");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchEnterMmodeFailure), "HostPatchEnterMmodeFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchExitMmodeFailure), "HostPatchExitMmodeFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchPxeRebootSkipFailure), "HostPatchPxeRebootSkipFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchRebootFailure), "HostPatchRebootFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchReconnectFailure), "HostPatchReconnectFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostPatchRestoreVmFailure), "HostPatchRestoreVmFailure");
       // These HostUpgrade faults sit apart from the HostUpgrade entries at 276 through 290. Check
       // both places before adding a new one.
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeBootTimeUnsetFailure), "HostUpgradeBootTimeUnsetFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeComponentFailure), "HostUpgradeComponentFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeDeployAgentFailure), "HostUpgradeDeployAgentFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeGrubUpdateFailure), "HostUpgradeGrubUpdateFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeInaccessibleDatastore), "HostUpgradeInaccessibleDatastore");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeIncompatibleHardware), "HostUpgradeIncompatibleHardware");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeIncompatibleSoftwareConfig), "HostUpgradeIncompatibleSoftwareConfig");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeNoRolledBack), "HostUpgradeNoRolledBack");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeNoSpaceOnDatastore), "HostUpgradeNoSpaceOnDatastore");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeRebootFailure), "HostUpgradeRebootFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeRolledBack), "HostUpgradeRolledBack");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeRunScriptFailure), "HostUpgradeRunScriptFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeStageFailure), "HostUpgradeStageFailure");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeTimeout), "HostUpgradeTimeout");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnexpectedHostVersion), "HostUpgradeUnexpectedHostVersion");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnsuitableDatastores), "HostUpgradeUnsuitableDatastores");
       map.AddTypeMap(typeof(Integrity.Fault.HostUpgradeUnsupportedDatastore), "HostUpgradeUnsupportedDatastore");
       map.AddTypeMap(typeof(Integrity.Fault.IncompatibleBaselineFault), "IncompatibleBaselineFault");
       map.AddTypeMap(typeof(Integrity.Fault.MultipleBaselinesAttached), "MultipleBaselinesAttached");
       // Last type pairing. The method then returns after making only AddTypeMap calls, with no
       // check of the result or of map for null.
       map.AddTypeMap(typeof(Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault), "VMToolsNotInstalledOrUnmanagedFault");
      }

      /// <summary>
      /// Populates the soap map instance with the vmodl object methods and their soap names
      /// </summary>
      /// <param name="map">ISoapNameMap instance to populate</param>
      public void FillMethodMap(ISoapMethodMap map) {
       // Keys here are plain strings in the form "Integrity.<Type>.<Method>", with the Option
       // namespace included where it applies (454). Unlike typeof in FillNameMap, the compiler
       // does not check them, so renaming a method leaves the key unchanged. The same local name
       // maps differently per type: Create gives "CreateBaselineGroup" here, "CreateBaseline" at
       // 392 and "CreateScheduledIntegrityTask" at 425.
       map.AddMethod("Integrity.BaselineGroupManager.Create", "CreateBaselineGroup");
       map.AddMethod("Integrity.BaselineGroupManager.Get", "GetBaselineGroupInfo");
       map.AddMethod("Integrity.BaselineGroupManager.Set", "SetBaselineGroupInfo");
       map.AddMethod("Integrity.BaselineGroupManager.Delete", "DeleteBaselineGroup");
       // The group manager's SOAP names use the singular "BaselineGroup", as in
       // "AssignBaselineGroupToEntity", while BaselineManager's names at 396 through 398 use the
       // plural "Baselines".
       map.AddMethod("Integrity.BaselineGroupManager.AssignToEntity", "AssignBaselineGroupToEntity");
       map.AddMethod("Integrity.BaselineGroupManager.RemoveFromEntity", "RemoveBaselineGroupFromEntity");
       map.AddMethod("Integrity.BaselineGroupManager.QueryForEntity", "QueryBaselineGroupForEntity");
       // The word order changes for this pair: QueryAssignedEntity becomes
       // "QueryAssignedEntityForBaselineGroup", and the BaselineManager version at 399 becomes
       // "QueryAssignedEntityForBaseline".
       map.AddMethod("Integrity.BaselineGroupManager.QueryAssignedEntity", "QueryAssignedEntityForBaselineGroup");
       map.AddMethod("Integrity.BaselineManager.Create", "CreateBaseline");
       map.AddMethod("Integrity.BaselineManager.Get", "GetBaselineInfo");
       map.AddMethod("Integrity.BaselineManager.Set", "SetBaselineInfo");
       map.AddMethod("Integrity.BaselineManager.Delete", "DeleteBaseline");
       map.AddMethod("Integrity.BaselineManager.AssignToEntity", "AssignBaselinesToEntity");
       map.AddMethod("Integrity.BaselineManager.RemoveFromEntity", "RemoveBaselinesFromEntity");
       map.AddMethod("Integrity.BaselineManager.QueryForEntity", "QueryBaselinesForEntity");
       map.AddMethod("Integrity.BaselineManager.QueryAssignedEntity", "QueryAssignedEntityForBaseline");
       // BaselineManager's query operations from here to 406 keep their method name as the SOAP
       // name with nothing added.
       map.AddMethod("Integrity.BaselineManager.QueryMissingPatchInformation", "QueryMissingPatchInformation");
       map.AddMethod("Integrity.BaselineManager.QueryBaselinesForUpdate", "QueryBaselinesForUpdate");
       map.AddMethod("Integrity.BaselineManager.QueryUpdates", "QueryUpdates");
       map.AddMethod("Integrity.BaselineManager.QueryVMHWScanResult", "QueryVMHWScanResult");
       map.AddMethod("Integrity.BaselineManager.QueryVMToolsStatus", "QueryVMToolsStatus");
       map.AddMethod("Integrity.BaselineManager.QueryBaselinesForUpgradeRelease", "QueryBaselinesForUpgradeRelease");
       map.AddMethod("Integrity.BaselineManager.QueryUpdatesForEntityBaseline", "QueryUpdatesForEntityBaseline");
       // ComplianceStatusManager's operations through 414 also keep their method names.
       // GetUpdateComplianceStatus here has the same local name as DVSManager's at 418, and only
       // the "VciDVS" prefix there keeps the two SOAP names apart.
       map.AddMethod("Integrity.ComplianceStatusManager.GetComplianceStatus", "GetComplianceStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.GetUpdateComplianceStatus", "GetUpdateComplianceStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryEntityComplianceStatus", "QueryEntityComplianceStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryUpdateStatus", "QueryUpdateStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryBaselineStatus", "QueryBaselineStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryUpdateStatusForBaselineGroup", "QueryUpdateStatusForBaselineGroup");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryBaselineComplianceStatus", "QueryBaselineComplianceStatus");
       map.AddMethod("Integrity.ComplianceStatusManager.QueryBaselineGroupComplianceStatus", "QueryBaselineGroupComplianceStatus");
       // DVSManager's Scan, Stage and Remediate take both the "VciDVS" prefix and a "_Task"
       // suffix. Its GetUpdateComplianceStatus at 418 takes the prefix without the suffix, so the
       // suffix must be copied per entry.
       map.AddMethod("Integrity.DVSManager.Scan", "VciDVSScan_Task");
       map.AddMethod("Integrity.DVSManager.Stage", "VciDVSStage_Task");
       map.AddMethod("Integrity.DVSManager.Remediate", "VciDVSRemediate_Task");
       map.AddMethod("Integrity.DVSManager.GetUpdateComplianceStatus", "VciDVSGetUpdateComplianceStatus");
       // Disposable's Dispose and MakeSticky get the prefix "Integrity", although the type itself
       // is registered as plain "Disposable" at 79.
       map.AddMethod("Integrity.Disposable.Dispose", "IntegrityDispose");
       map.AddMethod("Integrity.Disposable.MakeSticky", "IntegrityMakeSticky");
       map.AddMethod("Integrity.EulaManager.RetrieveEulaDetails", "RetrieveEulaDetails");
       map.AddMethod("Integrity.EulaManager.SetEulaState", "SetEulaState");
       map.AddMethod("Integrity.EulaManager.GetEulaState", "GetEulaState");
       // ImportFile is the only FileUploadManager operation listed here, and it takes the "_Task"
       // suffix.
       map.AddMethod("Integrity.FileUploadManager.ImportFile", "ImportFile_Task");
       // For the scheduled-task manager, "Integrity" goes in the middle of the name: Create
       // becomes "CreateScheduledIntegrityTask", and Get and Reconfigure follow the same shape.
       map.AddMethod("Integrity.ScheduledTaskManager.Create", "CreateScheduledIntegrityTask");
       map.AddMethod("Integrity.ScheduledTaskManager.Get", "GetScheduledIntegrityTask");
       map.AddMethod("Integrity.ScheduledTaskManager.Reconfigure", "ReconfigureScheduledIntegrityTask");
       // SessionManager's operations take the prefix "Vci". SessionIsActive is also reworded to
       // "VciCheckSessionActive", and LoginSuperUser on 431 takes the "VciDVS" prefix, so none of
       // these can be derived from the method names.
       map.AddMethod("Integrity.SessionManager.Login", "VciLogin");
       map.AddMethod("Integrity.SessionManager.Logout", "VciLogout");
       map.AddMethod("Integrity.SessionManager.SessionIsActive", "VciCheckSessionActive");
       map.AddMethod("Integrity.SessionManager.LoginSuperUser", "VciDVSLoginSuperUser");
       // StatusCollector's only listed operation puts the verb first and the type name after it:
       // Remove becomes "RemoveStatusCollector".
       map.AddMethod("Integrity.StatusCollector.Remove", "RemoveStatusCollector");
       // The UpgradeProductManager and UpgradeReleaseManager operations through 438 use their
       // method names unchanged.
       map.AddMethod("Integrity.UpgradeProductManager.QueryAvailableProducts", "QueryAvailableProducts");
       map.AddMethod("Integrity.UpgradeProductManager.DeleteUpgradeProduct", "DeleteUpgradeProduct");
       map.AddMethod("Integrity.UpgradeReleaseManager.UpgradeProductsForRelease", "UpgradeProductsForRelease");
       map.AddMethod("Integrity.UpgradeReleaseManager.GetUpgradeRelease", "GetUpgradeRelease");
       map.AddMethod("Integrity.UpgradeReleaseManager.CheckAndGet", "CheckAndGet");
       map.AddMethod("Integrity.UpgradeReleaseManager.DeleteRelease", "DeleteRelease");
       // This SOAP name starts with a lower-case "g", unlike the method key and every other entry.
       // Copy it exactly when touching this line.
       map.AddMethod("Integrity.VUMTaskManager.GetVUMTaskInfo", "getVUMTaskInfo");
       // VcIntegrity's operations mostly keep their method names. CurrentTime is the exception and
       // becomes "VcIntegrityCurrentTime".
       map.AddMethod("Integrity.VcIntegrity.SetConfig", "SetConfig");
       map.AddMethod("Integrity.VcIntegrity.SetNewUpdateConfig", "SetNewUpdateConfig");
       map.AddMethod("Integrity.VcIntegrity.SetNewNotificationConfig", "SetNewNotificationConfig");
       map.AddMethod("Integrity.VcIntegrity.RetrieveVcIntegrityContent", "RetrieveVcIntegrityContent");
       map.AddMethod("Integrity.VcIntegrity.RetrieveVcIntegrityInternalContent", "RetrieveVcIntegrityInternalContent");
       map.AddMethod("Integrity.VcIntegrity.CurrentTime", "VcIntegrityCurrentTime");
       map.AddMethod("Integrity.VcIntegrity.RetrieveScoreBoardData", "RetrieveScoreBoardData");
       map.AddMethod("Integrity.VcIntegrity.TestInternetConnection", "TestInternetConnection");
       map.AddMethod("Integrity.VcIntegrity.RetrieveHostIPAddresses", "RetrieveHostIPAddresses");
       map.AddMethod("Integrity.VcIntegrity.Diagnose", "Diagnose");
       map.AddMethod("Integrity.VcIntegrity.RefreshConfig", "RefreshConfig");
       // The three VirtApplianceManager operations map to their method names, the last keeping
       // "SetVirtApplianceInfo" in its shortened form.
       map.AddMethod("Integrity.VirtApplianceManager.IsVirtualAppliance", "IsVirtualAppliance");
       map.AddMethod("Integrity.VirtApplianceManager.GetVirtualApplianceInfo", "GetVirtualApplianceInfo");
       map.AddMethod("Integrity.VirtApplianceManager.SetVirtApplianceInfo", "SetVirtApplianceInfo");
       // The OptionManager keys include the Option namespace segment. QueryView, UpdateValue and
       // RemoveValue become "QueryIntegrityOptions", "UpdateIntegrityOptions" and
       // "RemoveIntegrityOptions", while the URL operations from 457 keep their method names.
       map.AddMethod("Integrity.Option.OptionManager.QueryView", "QueryIntegrityOptions");
       map.AddMethod("Integrity.Option.OptionManager.UpdateValue", "UpdateIntegrityOptions");
       map.AddMethod("Integrity.Option.OptionManager.RemoveValue", "RemoveIntegrityOptions");
       map.AddMethod("Integrity.Option.OptionManager.SetUpdateURLs", "SetUpdateURLs");
       map.AddMethod("Integrity.Option.OptionManager.DeleteUpdateURLs", "DeleteUpdateURLs");
       map.AddMethod("Integrity.Option.OptionManager.TestUpdateURL", "TestUpdateURL");
       map.AddMethod("Integrity.Option.OptionManager.TestUpdateDepotURL", "TestUpdateDepotURL");
       map.AddMethod("Integrity.Option.OptionManager.SetURLEnabledByType", "SetURLEnabledByType");
       map.AddMethod("Integrity.Option.OptionManager.SetURLEnabledByName", "SetURLEnabledByName");
       // UpdateManager mixes both styles: DownloadUpdateSignatures and CheckNotifications take
       // "_Task", while RetrieveVAFile, the recall, live-install, search, get and delete
       // operations do not.
       map.AddMethod("Integrity.UpdateManager.DownloadUpdateSignatures", "DownloadUpdateSignatures_Task");
       map.AddMethod("Integrity.UpdateManager.RetrieveVAFile", "RetrieveVAFile");
       map.AddMethod("Integrity.UpdateManager.CheckNotifications", "CheckNotifications_Task");
       map.AddMethod("Integrity.UpdateManager.GetPatchRecallDetailInfo", "GetPatchRecallDetailInfo");
       map.AddMethod("Integrity.UpdateManager.AllowLiveVibInstall", "AllowLiveVibInstall");
       map.AddMethod("Integrity.UpdateManager.SearchUpdate", "SearchUpdate");
       map.AddMethod("Integrity.UpdateManager.GetSoftwareUpdate", "GetSoftwareUpdate");
       map.AddMethod("Integrity.UpdateManager.DeleteUpdatePackage", "DeleteUpdatePackage");
       // Scan, Stage and Remediate share their local names with DVSManager's at 415 through 417.
       // Here they map to the bare "Scan_Task", "Stage_Task" and "Remediate_Task", without the
       // "VciDVS" prefix that separates the other set.
       map.AddMethod("Integrity.UpdateManager.Scan", "Scan_Task");
       map.AddMethod("Integrity.UpdateManager.Stage", "Stage_Task");
       map.AddMethod("Integrity.UpdateManager.Remediate", "Remediate_Task");
       map.AddMethod("Integrity.UpdateManager.ConfigureToolsUpgrade", "ConfigureToolsUpgrade_Task");
       map.AddMethod("Integrity.UpdateManager.ConfigureToolsUpgradeOption", "ConfigureToolsUpgradeOption_Task");
       // Last method pairing. Like FillNameMap, this method only issues Add calls on the supplied
       // map and returns nothing.
       map.AddMethod("Integrity.UpdateManager.RemediatePrecheck", "RemediatePrecheck_Task");
      }
      #endregion

      #region Object Queries
      /// <summary>
      /// Default instance of the map initializer, singleton, use for all agent implementations
      /// </summary>
      public static ISoapMappingInitializer Instance = new SoapNameMapIntegrityObjects();
      #endregion
   }
}
