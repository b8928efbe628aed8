/*
 * Builds the final summary page of the remediation wizard. Each time the page is activated, it
 * clears its summary control and refills it from the shared RemediationWizardData. Plain rows come
 * first: the task type (only for scheduled tasks), the selected entity, then either virtual
 * machine settings or host settings. Tree nodes for baselines, patches and extensions follow. Most
 * helpers end their block with an empty spacer row, and nothing is ever written back to the wizard
 * data.
 */
namespace VimIntegrityClient.Remediation.RemediationWizard
{
   #region Using Directives

   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;
   using VimIntegrityClient.Controls;
   using VimIntegrityClient.Remediation.Data;
   using VimIntegrityClient.Resources;
   using VpxClientCommon.WizardFramework;
   using System.Windows.Forms;
   using Integrity;
   using System.Drawing;
   #endregion

   /// <summary>
   /// This class will give an summary of all the deails of the remediation script
   /// </summary>      
   internal class EndPage : TocWzPage
   {
      #region Constants
      /// <summary>
      /// The height of an empty row
      /// </summary>
      private const int EMPTY_ROW_HEIGHT = 0;
      #endregion

      #region Fields
      /// <summary>
      /// The remediation wizard data.
      /// </summary>
      private readonly RemediationWizardData mWizardData;
      #endregion

      #region constructor(s)
      /// <summary>
      /// Initializes a new instance of the <see cref="EndPage"/> class.
      /// </summary>
      /// <param name="parent">The parent wizard.</param>
      /// <param name="wizardData">The wizard data.</param>
      public EndPage(TocWizard parent, RemediationWizardData wizardData)
         : base(parent)
      {
         // The check runs before InitializeComponent, so a null argument fails before any child
         // controls are built.
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }

         InitializeComponent();
         // The same data object is read again on every activation, so choices changed on earlier
         // pages show up here without rebuilding the page.
         mWizardData = wizardData;
         // mTocEntry, mTitle and mSubtitle are fields of the TocWzPage base. The table-of-contents
         // entry and the title share the same resource string.
         mTocEntry = StringResources.RWz_SummaryPage_Title;
         mTitle = StringResources.RWz_SummaryPage_Title;
         mSubtitle = StringResources.RWz_SummaryPage_Subtitle;
         // The bold font is derived from the page's current font family and size. This page owns
         // it and releases it in Dispose.
         mBoldFont = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);

      }
      #endregion

      #region Methods
      /// <summary>
      /// Initializes the view based on wizard data.
      /// </summary>
      public override void OnActivate()
      {
         //clear everything before adding the new items
         mSummaryControl.Clear();
         // Rows are rebuilt from the current wizard data before the base activation runs.
         // Returning to this page after changing earlier pages therefore shows the new choices
         // rather than appended duplicates.
         AddInitialItems();
         base.OnActivate();
      }

      /// <summary>
      /// Add initial task items to the summary.
      /// </summary>
      private void AddInitialItems()
      {
         // The task type row is shown only when the wizard runs from scheduled tasks. The entity
         // and settings rows are always added, in that order.
         if (mWizardData.IsInScheduleTasks)
         {
            AddScheduledTaskRow();
         }

         AddEntityItem();
         AddSettingsItems();
      }

      /// <summary>
      /// Releases the unmanaged resources used by the <see cref="EndPage"/>
      /// and optionally releases the managed resources.
      /// </summary>
      /// <param name="disposing">
      ///    true to release both managed and unmanaged resources; <br />
      ///    false to release only unmanaged resources.
      /// </param>
      protected override void Dispose(bool disposing)
      {
         // Only the font is released here, and only when disposing is true. The base call runs in
         // both cases.
         if (disposing && mBoldFont != null)
         {
            mBoldFont.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Add the task type item and an empty line to the summary.
      /// </summary>
      private void AddScheduledTaskRow()
      {
         string propertyVal = string.Empty;

         // Any target type other than VirtualMachine is labelled as a host task.
         if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
         {
            propertyVal = StringResources.RWz_SummaryPage_VmTask;
         }
         else
         {
            propertyVal = StringResources.RWz_SummaryPage_HostTask;
         }

         mSummaryControl.AddRow(StringResources.RWz_SummaryPage_TaskType, propertyVal);
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Add the entity item and an empty line to the summary.
      /// </summary>
      private void AddEntityItem()
      {
         string entityType = ManagedObjectUtils.GetEntityType(mWizardData.SelectedEntity);
         // The row label is the entity's type followed by the separator resource, and the row
         // value is the entity's name.
         string entityLabel = entityType + StringResources.RWz_SummaryPage_ValueSeparator;
         string entityName = ManagedObjectUtils.GetManagedEntityName(mWizardData.SelectedEntity);

         mSummaryControl.AddRow(entityLabel, entityName);
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Add Settings items based on the options in the Guest/host Remediate Schedule Option object
      /// </summary>
      private void AddSettingsItems()
      {
         // Because && binds tighter than ||, this reads as (not scheduled and the inventory view
         // is VMs and templates) or (scheduled and the target is a virtual machine). For example,
         // a scheduled task targeting a host, or a non-scheduled run from another inventory view,
         // takes the host branch. Only the non-scheduled case looks at the inventory view; the
         // scheduled case relies on the target type instead.
         if (!mWizardData.IsInScheduleTasks &&
               (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates) ||
            mWizardData.IsInScheduleTasks &&
               (mWizardData.TargetType == RemediationTargetType.VirtualMachine))
         {
            AddVmScheduleItems();
            AddRollbackItem();
            AddUpgradeBaselines();
         }
         else
         {
            // Host settings appear in this fixed order. The patch dictionary of the active server
            // is passed down so that patch IDs can be turned into titles.
            AddHostScheduleItem();
            AddPXEPatchSettings();
            AddMaintenanceModeOptions();
            AddPreremediationCheckItems();
            AddAllBaselinesAndPatches(Globals.ActiveVumServer.HostPatchLoader.Patches);
         }
      }

      /// <summary>
      /// Adds snapshot creation action and an empty line to the summary
      /// </summary>
      private void AddRollbackItem()
      {
         // With a snapshot, the option row is followed by one unlabelled row that gives either the
         // hours to keep it or the do-not-delete text. Without a snapshot, a single row is shown.
         if (mWizardData.GuestRollback.CreateSnapshot)
         {
            mSummaryControl.AddRow(StringResources.RWz_SummaryPage_RollbackOption,
                               StringResources.RWz_SummaryPage_CreateSnapshot);

            // A null hour count means keep indefinitely. Any non-null value, including zero, is
            // formatted into the hours text.
            if (mWizardData.GuestRollback.HoursToKeepSnapshot != null)
            {
               // time to keep the snapshot
               mSummaryControl.AddRow(string.Empty,
                                      string.Format(StringResources.RWz_SummaryPage_RollbackHoursOption,
                                                    mWizardData.GuestRollback.HoursToKeepSnapshot));
            }
            else
            {
               // indicate that snapshot should be kept indefinitely
               mSummaryControl.AddRow(string.Empty,
                                      StringResources.RWz_SummaryPage_DoNotDeleteOption);
            }
         }
         else
         {
            mSummaryControl.AddRow(StringResources.RWz_SummaryPage_RollbackOption,
                                   StringResources.RWz_SummaryPage_NoSnapshotOption);
         }

         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Adds Schedule task item and an empty line to the summary
      /// </summary>
      private void AddVmScheduleItems()
      {
         // schedule options
         if (mWizardData.ScheduleType == RemediationWizardData.GuestScheduleType.ScheduleAtTime)
         {
            // Name of the scheduled task
            string propertyVal =
               string.Format(StringResources.RWz_SummaryPage_TaskName,
                             mWizardData.GuestScheduler.ScheduledTaskName);
            // The scheduled-at-time case writes four rows: the task name under the schedule label,
            // then unlabelled rows for powered-on, powered-off and suspended machines.
            mSummaryControl.AddRow(StringResources.RWz_SummaryPage_ScheduleOption, propertyVal);

            // On Virtual Machine power state
            string powerType;
            // Each power state shows its explicit time when one is set, printed in the current
            // culture's default format. Otherwise its stored string is parsed into an ActionTime
            // value and shown through the server's description for that value.
            if (mWizardData.GuestScheduler.PowerOpOnlineTime != null)
            {
               powerType =
                  Convert.ToDateTime(mWizardData.GuestScheduler.PowerOpOnlineTime).ToString();
            }
            else
            {
               powerType =
                  Globals.ActiveVumServer.EnumDescriptions.GuestAction.Val(
                     EnumUtils.ConvertStringToEnum<GuestRemediationScheduleOption.ActionTime>(mWizardData.GuestScheduler.PowerOpOnline));
            }

            mSummaryControl.AddRow(string.Empty,
                                   string.Format(StringResources.RWz_SummaryPage_PoweredOnVMOption,
                                                 powerType));

            if (mWizardData.GuestScheduler.PowerOpOfflineTime != null)
            {
               powerType =
                  Convert.ToDateTime(mWizardData.GuestScheduler.PowerOpOfflineTime).ToString();
            }
            else
            {
               powerType =
                  Globals.ActiveVumServer.EnumDescriptions.GuestAction.Val(
                     EnumUtils.ConvertStringToEnum<GuestRemediationScheduleOption.ActionTime>(mWizardData.GuestScheduler.PowerOpOffline));
            }

            mSummaryControl.AddRow(string.Empty,
                                   string.Format(StringResources.RWz_SummaryPage_PoweredOffVMOption,
                                                 powerType));

            if (mWizardData.GuestScheduler.PowerOpSuspendedTime != null)
            {
               powerType =
                  Convert.ToDateTime(mWizardData.GuestScheduler.PowerOpSuspendedTime).ToString();
            }
            else
            {
               powerType =
                  Globals.ActiveVumServer.EnumDescriptions.GuestAction.Val(
                     EnumUtils.ConvertStringToEnum<GuestRemediationScheduleOption.ActionTime>(mWizardData.GuestScheduler.PowerOpSuspended));
            }
            mSummaryControl.AddRow(string.Empty,
                                   string.Format(StringResources.RWz_SummaryPage_SuspendedVMOption,
                                                 powerType));
         }

         // This is a separate if, not an else-if. Schedule types other than these two add no rows,
         // only the spacer below.
         if (mWizardData.ScheduleType == RemediationWizardData.GuestScheduleType.ToolsUpgradeOnPowerCycle)
         {
            string buttonName = string.Empty;
            buttonName = StringResources.RWz_SummaryPage_ScheduleOption;
            mSummaryControl.AddRow(buttonName, StringResources.RWz_SummaryPage_ToolsUpgradeOption);
         }

         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Adds the option to create a schedule task and an empty line to the summary
      /// </summary>
      private void AddHostScheduleItem()
      {
         //Name of the scheduled task
         string propertyVal =
            string.Format(StringResources.RWz_SummaryPage_TaskName,
                          mWizardData.HostRemediateScheduleOption.ScheduledTaskName);
         mSummaryControl.AddRow(StringResources.RWz_SummaryPage_ScheduleOption, propertyVal);

         // Time of the remediation
         if (mWizardData.HostRemediateScheduleOption.UpdateHostTime == null)
         {
            // A null update time is shown as immediate. Otherwise the time is converted and
            // printed in the current culture's default date and time format.
            propertyVal = StringResources.RWz_SummaryPage_Immediately;
         }
         else
         {
            propertyVal =
               Convert.ToDateTime(mWizardData.HostRemediateScheduleOption.UpdateHostTime).ToString();
         }

         mSummaryControl.AddRow(string.Empty, propertyVal);

         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Adds the options used when remediating the hosts (maintenance options, retry options) and an empty line to the summary
      /// </summary>
      private void AddMaintenanceModeOptions()
      {
         // Both options are stored as strings. Each is converted to its enum value and shown
         // through the server's description: the power action on the labelled first row, the
         // failure action on an unlabelled second row.
         HostRemediationScheduleOption.PreRemediationPowerAction preRemediationPowerAction = EnumUtils.ConvertStringToEnum<HostRemediationScheduleOption.PreRemediationPowerAction>(mWizardData.HostRemediateScheduleOption.PreRemediationPowerAction_);
         string powerActionLabel = Globals.ActiveVumServer.EnumDescriptions.PreRemediationPowerAction.Val(preRemediationPowerAction);
         mSummaryControl.AddRow(StringResources.RWz_SummaryPage_MModeOptions, powerActionLabel);

         HostRemediationScheduleOption.FailureAction failureAction = EnumUtils.ConvertStringToEnum<HostRemediationScheduleOption.FailureAction>(mWizardData.HostRemediateScheduleOption.FailureAction_);
         string failureActionLabel = Globals.ActiveVumServer.EnumDescriptions.FailureAction.Val(failureAction);
         mSummaryControl.AddRow(string.Empty, failureActionLabel);
         // Retry delay, retry count and the removable-device row appear only for the Retry failure
         // action.
         if (failureAction == HostRemediationScheduleOption.FailureAction.Retry)
         {
            // A null delay is shown as zero seconds. GetTimeStringFromSeconds renders 0 as the
            // zero-hours text.
            int failureActionRetryDelay = mWizardData.HostRemediateScheduleOption.RetryDelay != null ? (int)mWizardData.HostRemediateScheduleOption.RetryDelay : 0;
            string failureActionRetryTime = GetTimeStringFromSeconds(failureActionRetryDelay);

            mSummaryControl.AddRow(string.Empty,
               string.Format(StringResources.RWz_SummaryPage_RetryDelayOption,
                             failureActionRetryTime));

            mSummaryControl.AddRow(string.Empty,
              string.Format(StringResources.RWz_SummaryPage_RetryNumbers,
                            mWizardData.HostRemediateScheduleOption.NumberOfRetries));

            // The row appears only when the nullable flag is true; null and false both omit it.
            if (mWizardData.HostRemediateScheduleOption.DisconnectRemovableDevices != null && mWizardData.HostRemediateScheduleOption.DisconnectRemovableDevices == true)
            {
               mSummaryControl.AddRow(string.Empty, StringResources.RWz_EndPage_DisableCDROM);
            }

         }

         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }


      /// <summary>
      /// Adds the PXE patching summary: allow stateless remediation option and reboot count and an empty line to the summary. 
      /// </summary>
      private void AddPXEPatchSettings()
      {
         // A null flag counts as false. The row and its spacer are added only when stateless
         // remediation is allowed, so otherwise this block leaves no trace.
         if (mWizardData.HostRemediateScheduleOption.AllowStatelessRemediation ?? false)
         {
            mSummaryControl.AddRow(StringResources.RWz_EndPage_PXEOptions, StringResources.RWz_EndPage_PXEOptions_Checked);
            mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
         }
      }

      /// <summary>
      /// Adds the DPM, HA and FT options and an empty line to the summary
      /// </summary>
      private void AddPreremediationCheckItems()
      {
         // Nothing at all is added unless the remediation includes a cluster.
         if (mWizardData.RemediationContainsCluster == true)
         {
            // The section label goes on the first row that is added and is then set to null, so
            // later rows appear unlabelled beneath it. For example, with DPM and FT disabled, the
            // DPM row carries the label and the FT row has none.
            string label = StringResources.RWz_EndPage_Preremediation;

            if (mWizardData.HostRemediateScheduleOption.DisableDpm != null && (bool)mWizardData.HostRemediateScheduleOption.DisableDpm)
            {
               mSummaryControl.AddRow(label, StringResources.RWz_EndPage_DisableDPM);
               label = null;
            }
            if (mWizardData.HostRemediateScheduleOption.DisableHac != null && (bool)mWizardData.HostRemediateScheduleOption.DisableHac)
            {
               mSummaryControl.AddRow(label, StringResources.RWz_EndPage_DisableHAC);
               label = null;
            }
            if (mWizardData.HostRemediateScheduleOption.DisableFt != null && (bool)mWizardData.HostRemediateScheduleOption.DisableFt)
            {
               mSummaryControl.AddRow(label, StringResources.RWz_EndPage_DisableFT);
               label = null;
            }
            if (mWizardData.HostRemediateScheduleOption.ConcurrentRemediationInCluster != null && (bool)mWizardData.HostRemediateScheduleOption.ConcurrentRemediationInCluster)
            {
               // -1 marks an unset maximum and selects the text without a limit. A value such as 4
               // is instead formatted into the limited text.
               int hostsNumber = (mWizardData.HostRemediateScheduleOption.MaxHostsForParallelRemediationInCluster != null) ? (int)mWizardData.HostRemediateScheduleOption.MaxHostsForParallelRemediationInCluster : -1;
               if (hostsNumber == -1)
               {
                  mSummaryControl.AddRow(label, StringResources.RWz_EndPage_RemediateClusterInParallel);
               }
               else
               {
                  mSummaryControl.AddRow(label, string.Format(
                     StringResources.RWz_EndPage_RemediateClusterInParallelWithLimit, hostsNumber));
               }
               label = null;
            }

            // This row is always unlabelled and does not clear label, so on its own it does not
            // bring the spacer below.
            if (mWizardData.HostRemediateScheduleOption.EvacuateOfflineVMs == true)
            {
               mSummaryControl.AddRow(string.Empty, StringResources.RWz_EndPage_MovePoweredOffVMs_Checked);
            }

            // label is empty here once one of the four checks above has added a row. If none did,
            // the spacer is skipped.
            if (String.IsNullOrEmpty(label))
            {
               mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
            }
         }
      }


      /// <summary>
      /// Gets the time string from seconds.
      /// </summary>
      /// <param name="seconds">The seconds.</param>
      /// <returns></returns>
      private static string GetTimeStringFromSeconds(int seconds)
      {
         // The int is read as seconds, so the parts are whole days, hours, minutes and seconds.
         // Days are folded into hours when formatting below.
         TimeSpan retryDelayTimeSpan = new TimeSpan(0, 0, seconds);

         string labelString = string.Empty;
         // Worked cases: 7200 gives the 2-hours text, 90000 (one day and one hour) gives 25 hours,
         // 300 gives 5 minutes, 45 gives 45 seconds, and 0 gives 0 hours.
         if (retryDelayTimeSpan.Seconds == 0)
         {
            if (retryDelayTimeSpan.Minutes == 0)
            {
               labelString = string.Format("{0} {1}", ((retryDelayTimeSpan.Days * 24) + retryDelayTimeSpan.Hours),
                                           StringResources.RWz_SummaryPage_Hours);
            }
            else if (retryDelayTimeSpan.Days == 0 && retryDelayTimeSpan.Hours == 0)
            {
               // Whole minutes are used on their own only when there are no hours or days. 3900 (1
               // hour 5 minutes) matches neither branch and falls through.
               labelString = string.Format("{0} {1}", retryDelayTimeSpan.Minutes,
                                          StringResources.RWz_SummaryPage_Minutes);
            }
         }

         else if (retryDelayTimeSpan.Minutes == 0 && retryDelayTimeSpan.Hours == 0
                  && retryDelayTimeSpan.Days == 0)
         {
            labelString = string.Format("{0} {1}", retryDelayTimeSpan.Seconds,
                                        StringResources.RWz_SummaryPage_Seconds);
         }

         // Any value that no single unit fits exactly gets the full form, with zero parts still
         // written out. For example, 3900 becomes 1 hours, 5 minutes, 0 seconds, each number
         // followed by its resource label.
         if (labelString == string.Empty)
         {
            labelString = string.Format("{0} {1}, {2} {3}, {4} {5}", retryDelayTimeSpan.Days * 24 + retryDelayTimeSpan.Hours,
                                        StringResources.RWz_SummaryPage_Hours, retryDelayTimeSpan.Minutes,
                                        StringResources.RWz_SummaryPage_Minutes, retryDelayTimeSpan.Seconds,
                                        StringResources.RWz_SummaryPage_Seconds);
         }

         return labelString;
      }

      /// <summary>
      /// Add All Baselines and All Patches to patchPage.
      /// </summary>
      /// <param name="patches">The patches.</param>
      private void AddAllBaselinesAndPatches(IDictionary<int, SoftwareUpdateInfo> patches)
      {
         // Upgrade baselines come before patch baselines and the patch and extension groups. The
         // VM path calls AddUpgradeBaselines on its own.
         AddUpgradeBaselines();
         AddPatchBaselines();
         AddPatchesAndExtension(patches);
      }

      /// <summary>
      /// Add Upgrades to patchPage.
      /// </summary>
      private void AddUpgradeBaselines()
      {
         // The parent node text is formatted with the baseline count. No node at all is added for
         // an empty list.
         if (mWizardData.UpgradeBaselines.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format(StringResources.RWz_SummaryPage_Upgrades, mWizardData.UpgradeBaselines.Count));

            foreach (BaselineInfo upgradeBaseline in mWizardData.UpgradeBaselines)
            {
               // Each child is the baseline spec's name, passed to InsertChildNode with position
               // 0.
               mSummaryControl.InsertChildNode(parentNode, upgradeBaseline.Spec.Name, 0);
            }
         }
      }

      /// <summary>
      /// Add Patch Baselines to patchPage.
      /// </summary>
      private void AddPatchBaselines()
      {
         // Follows the upgrade baseline pattern with the patch baseline list: a counted header,
         // skipped when empty, with spec names as children.
         if (mWizardData.PatchBaselines.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format((StringResources.RWz_SummaryPage_PatchBaselines), mWizardData.PatchBaselines.Count));
            foreach (BaselineInfo patchBaseline in mWizardData.PatchBaselines)
            {
               mSummaryControl.InsertChildNode(parentNode, patchBaseline.Spec.Name, 0);
            }
         }
      }

      /// <summary>
      /// Add included and excluded patches and extensions to the patchPage with different retVal.
      /// </summary>
      /// <param name="patches">The patches.</param>
      private void AddPatchesAndExtension(IDictionary<int, SoftwareUpdateInfo> patches)
      {
         // We'll show one list for included patches and another for excluded patches
         List<SoftwareUpdateInfo> includedPatches = new List<SoftwareUpdateInfo>();
         List<SoftwareUpdateInfo> includedExtensions = new List<SoftwareUpdateInfo>();
         List<SoftwareUpdateInfo> excludedPatches = new List<SoftwareUpdateInfo>();
         List<SoftwareUpdateInfo> excludedExtensions = new List<SoftwareUpdateInfo>();

         // add included patches - extensions are in the IncludedPatches list so we need to check for both
         // patch and extension lists
         foreach (int patchId in mWizardData.IncludedPatches)
         {
            // Each ID is checked against the extension set and the patch set independently. An ID
            // present in both is listed in both groups, and an ID in neither is skipped.
            if (mWizardData.Extensions.Contains(patchId))
            {
               // Every ID that matches either set must be a key of patches. A dictionary indexer
               // throws on a missing key rather than skipping it.
               includedExtensions.Add(patches[patchId]);
            }

            if (mWizardData.Patches.Contains(patchId))
            {
               includedPatches.Add(patches[patchId]);
            }
         }

         // add excluded patches - extensions are in the ExcludedPatches list so we need to check for both
         // patch and extension lists
         foreach (int patchId in mWizardData.ExcludedPatches)
         {
            if (mWizardData.Extensions.Contains(patchId))
            {
               excludedExtensions.Add(patches[patchId]);
            }

            if (mWizardData.Patches.Contains(patchId))
            {
               excludedPatches.Add(patches[patchId]);
            }
         }

         // Groups are shown in this order: included patches, excluded patches, extension
         // baselines, included extensions, excluded extensions. Each group is skipped when empty,
         // and its header carries its item count.
         if (includedPatches.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format((StringResources.RWz_SummaryPage_Patches), includedPatches.Count));
            foreach (SoftwareUpdateInfo patch in includedPatches)
            {
               mSummaryControl.InsertChildNode(parentNode, patch.Title, 0);
            }
         }

         if (excludedPatches.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format((StringResources.RWz_SummaryPage_ExcludedPatches), excludedPatches.Count));
            foreach (SoftwareUpdateInfo patch in excludedPatches)
            {
               mSummaryControl.InsertChildNode(parentNode, patch.Title, 0);
            }
         }

         // Extension baselines come straight from the wizard data, not from the include and
         // exclude lists, and are placed between the patch and extension groups.
         if (mWizardData.ExtensionBaselines.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format(StringResources.RWz_SummaryPage_ExtensionBaselines, mWizardData.ExtensionBaselines.Count));
            foreach (BaselineInfo patchBaseline in mWizardData.ExtensionBaselines)
            {
               mSummaryControl.InsertChildNode(parentNode, patchBaseline.Spec.Name, 0);
            }
         }

         if (includedExtensions.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format((StringResources.RWz_SummaryPage_Extensions), includedExtensions.Count));
            foreach (SoftwareUpdateInfo extension in includedExtensions)
            {
               mSummaryControl.InsertChildNode(parentNode, extension.Title, 0);
            }
         }

         if (excludedExtensions.Count > 0)
         {
            TreeNode parentNode = mSummaryControl.AddParentNode(string.Format((StringResources.RWz_SummaryPage_ExcludedExtensions), excludedExtensions.Count));
            foreach (SoftwareUpdateInfo extension in excludedExtensions)
            {
               mSummaryControl.InsertChildNode(parentNode, extension.Title, 0);
            }
         }
      }
      #endregion

      #region Auto-generated code
      /// <summary>
      /// Initialize the components.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(EndPage));
         mSummaryControl = new VimIntegrityClient.Controls.CustomSummaryControl();
         SuspendLayout();
         //
         // mSummaryControl
         //
         mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
         resources.ApplyResources(mSummaryControl, "mSummaryControl");
         mSummaryControl.Name = "mSummaryControl";
         Controls.Add(mSummaryControl);
         //
         // EndPage
         //
         Name = "EndPage";
         resources.ApplyResources(this, "$this");
         ResumeLayout(false);
      }

      /// <summary>
      /// Created in InitializeComponent, then cleared and refilled on each activation. Every row,
      /// spacer and tree node of the summary goes through this control.
      /// </summary>
      private CustomSummaryControl mSummaryControl;
      #endregion Auto-generated code
      private readonly Font mBoldFont;
   }
}
