using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Integrity;
using Vmomi;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using VimIntegrityClient.Baseline.AttachBaseline;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using VimIntegrityClient.ImportBundle;
using VimIntegrityClient.Patches.SchedulePatchDownloadWizard;
using VimIntegrityClient.Remediation.RemediationWizard;
using VimIntegrityClient.Remediation.Staging;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Scan;
using VimIntegrityClient.Scan.ScheduleScanWizard;
using VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard;

namespace VimIntegrityClient.Common
{
   /// <summary>
   /// The user commands of the plug-in: each opens the dialog or wizard that does the work, or
   /// calls the update server operation it names, on the active update server.
   /// </summary>
   public static class UiCommands
   {
      #region Dialogs

      /// <summary>
      /// Shows the form modally over the active window of the client.
      /// </summary>
      public static DialogResult ShowDialog(Form form)
      {
         if (form.StartPosition == FormStartPosition.WindowsDefaultLocation)
         {
            form.StartPosition = FormStartPosition.CenterParent;
         }
         return form.ShowDialog(Form.ActiveForm);
      }

      /// <summary>
      /// Flashes the form's taskbar button, so the user notices a wizard that finished a long step
      /// while minimized; a null count flashes until the form is activated.
      /// </summary>
      public static void BlinkTaskbar(Form form, uint? count = null)
      {
         // Flashing is a Windows feature; elsewhere the form is only shown again.
         if (Environment.OSVersion.Platform != PlatformID.Win32NT)
         {
            if (form.WindowState == FormWindowState.Minimized)
            {
               form.WindowState = FormWindowState.Normal;
            }
            return;
         }

         FLASHWINFO info = new FLASHWINFO();
         info.cbSize = (uint)Marshal.SizeOf(typeof(FLASHWINFO));
         info.hwnd = form.Handle;
         info.dwFlags = count.HasValue ? FLASHW_ALL : FLASHW_ALL | FLASHW_TIMERNOFG;
         info.uCount = count.HasValue ? count.Value : uint.MaxValue;
         info.dwTimeout = 0;
         FlashWindowEx(ref info);
      }

      #endregion

      #region Scan, remediate, stage

      /// <summary>
      /// Asks which scan types to use and starts a scan of the entities. VMs, vApps and, in the
      /// VMs and Templates view, containers are scanned for VM updates; the rest for host updates.
      /// </summary>
      public static void ScanMulti(ManagedEntityArray entities, IntArray baselineIds, IntArray updateIds)
      {
         if (entities == null || entities.Count == 0)
         {
            return;
         }

         bool targetVm = IsVmTarget(entities[0]);
         using (ConfirmScanDialog dialog = new ConfirmScanDialog(targetVm))
         {
            if (ShowDialog(dialog) != DialogResult.OK)
            {
               return;
            }

            VcIntegrityScanOption option = new VcIntegrityScanOption();
            option.TargetVm = targetVm;

            UpdateManager.ScanSpec spec = new UpdateManager.ScanSpec();
            spec.ScanTypes = dialog.ScanTypes;
            spec.BaselineId = baselineIds;
            spec.UpdateId = updateIds;
            spec.Option = option;

            ScanUtils.SetPreferredScanTypes(dialog.ScanTypes, targetVm);
            try
            {
               Globals.ActiveVumServer.UpdateManager.Scan(entities, spec, AsyncError.SilentHandler);
            }
            catch (Exception ex)
            {
               Log.Trace(ex, "Scan failed");
               DialogBox.ShowException(ex, StringResources.Common_Util_Error);
            }
         }
      }

      public static void RemediateMulti(ManagedEntityArray entities)
      {
         RunWizard(new RemediationWizardForm(entities));
      }

      public static void RemediateMulti(ManagedEntity entity, Integrity.BaselineGroupManager.BaselineGroupInfoArray baselineGroups,
                                        BaselineInfoArray baselines)
      {
         RunWizard(new RemediationWizardForm(entity, baselineGroups, baselines));
      }

      public static void RemediateMulti(ManagedEntity container, ManagedEntityArray unitEntities,
                                        Integrity.BaselineGroupManager.BaselineGroupInfoArray baselineGroups, BaselineInfoArray baselines)
      {
         // With no entity selected in the container's list, all of its entities are remediated.
         if (unitEntities == null || unitEntities.Count == 0)
         {
            RunWizard(new RemediationWizardForm(container, baselineGroups, baselines));
            return;
         }
         RunWizard(new RemediationWizardForm(container, unitEntities, baselineGroups, baselines));
      }

      public static void StageRemediate(ManagedEntityArray entities)
      {
         RunWizard(new StageRemediationWizard(entities));
      }

      public static void StageRemediate(ManagedEntity entity, BaselineInfoArray baselines)
      {
         RunWizard(new StageRemediationWizard(entity, baselines));
      }

      public static void StageRemediate(ManagedEntity container, ManagedEntityArray unitEntities, BaselineInfoArray baselines)
      {
         if (unitEntities == null || unitEntities.Count == 0)
         {
            RunWizard(new StageRemediationWizard(container, baselines));
            return;
         }
         RunWizard(new StageRemediationWizard(container, unitEntities, baselines));
      }

      #endregion

      #region Patches and upgrade releases

      /// <summary>
      /// Starts the update server's download of update signatures from the configured sources.
      /// </summary>
      public static void DownloadUpdates()
      {
         try
         {
            Globals.ActiveVumServer.UpdateManager.DownloadUpdateSignatures(null, AsyncError.SilentHandler);
         }
         catch (Exception ex)
         {
            Log.Trace(ex, "Download of updates failed");
            DialogBox.ShowException(ex, StringResources.Common_Util_Error);
         }
      }

      /// <summary>
      /// Opens the wizard that uploads an offline bundle and imports its patches.
      /// </summary>
      public static void ImportBundle(InvocationType invocationType)
      {
         new ImportBundleWizard(invocationType).Run(Form.ActiveForm);
      }

      /// <summary>
      /// Opens the wizard that uploads a host upgrade release and imports it.
      /// </summary>
      public static void ImportUpgradeRelease()
      {
         new ImportUpgradeReleaseWizard().Run(Form.ActiveForm);
      }

      /// <summary>
      /// Deletes the upgrade release after the user confirms it.
      /// </summary>
      public static void DeleteUpgradeRelease(string releaseKey)
      {
         if (!Confirm(StringResources.UiCommands_DeleteUpgradeRelease_Confirm))
         {
            return;
         }

         try
         {
            Globals.ActiveVumServer.UpgradeReleaseManager.DeleteRelease(releaseKey);
         }
         catch (Exception ex)
         {
            Log.Trace(ex, "Failed to delete upgrade release " + releaseKey);
            DialogBox.ShowException(ex, StringResources.Common_Util_Error);
         }
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Runs the wizard modally; it is disposed when it closes.
      /// </summary>
      private static DialogResult RunWizard(Form wizard)
      {
         using (wizard)
         {
            return ShowDialog(wizard);
         }
      }

      private static bool Confirm(string message)
      {
         return DialogBox.ShowDialog(MessageBoxIcon.Warning, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                                     message, StringResources.WarningCaption) == DialogResult.Yes;
      }

      private static bool IsVmTarget(ManagedEntity entity)
      {
         if (entity is VirtualMachine || entity is VirtualApp)
         {
            return true;
         }
         if (entity is HostSystem)
         {
            return false;
         }
         return Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates;
      }

      private static IntArray GetKeys(BaselineInfoArray baselines)
      {
         IntArray keys = new IntArray();
         foreach (BaselineInfo baseline in baselines)
         {
            keys.Append(baseline.Key);
         }
         return keys;
      }

      private static IntArray GetKeys(Integrity.BaselineGroupManager.BaselineGroupInfoArray groups)
      {
         IntArray keys = new IntArray();
         foreach (Integrity.BaselineGroupManager.BaselineGroupInfo group in groups)
         {
            keys.Append(group.Key);
         }
         return keys;
      }

      private const uint FLASHW_ALL = 3;
      private const uint FLASHW_TIMERNOFG = 12;

      [StructLayout(LayoutKind.Sequential)]
      private struct FLASHWINFO
      {
         public uint cbSize;
         public IntPtr hwnd;
         public uint dwFlags;
         public uint uCount;
         public uint dwTimeout;
      }

      [DllImport("user32.dll")]
      [return: MarshalAs(UnmanagedType.Bool)]
      private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

      #endregion

      #region Baselines

      /// <summary>
      /// Baseline commands: create, edit, delete, attach to and detach from entities.
      /// </summary>
      public static class BaselineManager
      {
         /// <summary>
         /// Runs the new baseline wizard; returns the created baseline, or null when cancelled.
         /// </summary>
         public static BaselineInfo NewBaseline()
         {
            return NewBaseline(new NWzExecutionContext());
         }

         public static BaselineInfo NewBaseline(NWzExecutionContext executionContext)
         {
            using (NWz wizard = new NWz(executionContext))
            {
               if (ShowDialog(wizard) != DialogResult.OK)
               {
                  return null;
               }
               return wizard.NewlyCreatedBaseline;
            }
         }

         public static void EditBaseline(BaselineInfo baselineInfo)
         {
            RunWizard(new NWz(baselineInfo));
         }

         /// <summary>
         /// Lets the user pick baselines and groups and attaches them to the entity.
         /// </summary>
         public static void AttachBaseline(ManagedEntity entity, bool showVmBaselines, bool inContainer)
         {
            using (AttachBaselineOrGroupForm form = new AttachBaselineOrGroupForm(entity, showVmBaselines, inContainer))
            {
               if (ShowDialog(form) != DialogResult.OK)
               {
                  return;
               }

               try
               {
                  BaselineInfoArray baselines = form.GetCheckedBaselines();
                  if (baselines.Count > 0)
                  {
                     Globals.ActiveVumServer.BaselineManager.AssignToEntity(entity, GetKeys(baselines));
                  }

                  Integrity.BaselineGroupManager.BaselineGroupInfoArray groups = form.GetCheckedGroups();
                  if (groups.Count > 0)
                  {
                     Globals.ActiveVumServer.BaselineGroupManager.AssignToEntity(entity, GetKeys(groups));
                  }
               }
               catch (Exception ex)
               {
                  Log.Trace(ex, "Failed to attach baselines to " + entity.Id);
                  DialogBox.ShowException(ex, StringResources.Common_Util_Error);
               }
            }
         }

         public static void DetachBaseline(ManagedEntity entity, BaselineInfoArray baselines)
         {
            try
            {
               Globals.ActiveVumServer.BaselineManager.RemoveFromEntity(entity, GetKeys(baselines));
            }
            catch (Exception ex)
            {
               Log.Trace(ex, "Failed to detach baselines from " + entity.Id);
               DialogBox.ShowException(ex, StringResources.Common_Util_Error);
            }
         }

         /// <summary>
         /// Deletes the baselines after the user confirms it; built-in baselines cannot be deleted.
         /// </summary>
         public static void RemoveBaselineMulti(BaselineInfoArray baselines)
         {
            if (baselines == null || baselines.Count == 0)
            {
               return;
            }

            foreach (BaselineInfo baseline in baselines)
            {
               if (baseline.Builtin)
               {
                  DialogBox.ShowError(StringResources.BaselineManager_ErrorDeleteBuiltInBaselines, StringResources.Common_Util_Error);
                  return;
               }
            }

            if (!Confirm(StringResources.UiCommands_RemoveBaselines_Confirm))
            {
               return;
            }

            foreach (BaselineInfo baseline in baselines)
            {
               try
               {
                  Globals.ActiveVumServer.BaselineManager.Delete(baseline.Key);
               }
               catch (Exception ex)
               {
                  Log.Trace(ex, "Failed to delete baseline " + baseline.Spec.Name);
                  DialogBox.ShowException(ex, StringResources.Common_Util_Error);
                  return;
               }
            }
         }
      }

      /// <summary>
      /// Baseline group commands: create, edit, delete and detach from entities.
      /// </summary>
      public static class BaselineGroupManager
      {
         /// <summary>
         /// Runs the new baseline group wizard; returns the created group, or null when cancelled.
         /// </summary>
         public static Integrity.BaselineGroupManager.BaselineGroupInfo NewBaselineGroup(SoftwareUpdateInfo.TargetType targetType)
         {
            return NewBaselineGroup(new NewBaselineGroupWizardExecutionContext(targetType));
         }

         public static Integrity.BaselineGroupManager.BaselineGroupInfo NewBaselineGroup(NewBaselineGroupWizardExecutionContext executionContext)
         {
            using (NewBaselineGroupWizard wizard = new NewBaselineGroupWizard(executionContext))
            {
               if (ShowDialog(wizard) != DialogResult.OK)
               {
                  return null;
               }
               return wizard.NewlyCreatedBaselineGroup;
            }
         }

         public static void EditBaselineGroup(Integrity.BaselineGroupManager.BaselineGroupInfo groupInfo)
         {
            RunWizard(new NewBaselineGroupWizard(groupInfo));
         }

         /// <summary>
         /// Deletes the groups after the user confirms it.
         /// </summary>
         public static void RemoveBaselineGroups(Integrity.BaselineGroupManager.BaselineGroupInfoArray groups)
         {
            if (groups == null || groups.Count == 0 || !Confirm(StringResources.UiCommands_RemoveBaselineGroups_Confirm))
            {
               return;
            }

            foreach (Integrity.BaselineGroupManager.BaselineGroupInfo group in groups)
            {
               try
               {
                  Globals.ActiveVumServer.BaselineGroupManager.Delete(group.Key);
               }
               catch (Exception ex)
               {
                  Log.Trace(ex, "Failed to delete baseline group " + group.Name);
                  DialogBox.ShowException(ex, StringResources.Common_Util_Error);
                  return;
               }
            }
         }

         public static void DetachBaselineGroup(ManagedEntity entity, Integrity.BaselineGroupManager.BaselineGroupInfoArray groups)
         {
            try
            {
               Globals.ActiveVumServer.BaselineGroupManager.RemoveFromEntity(entity, GetKeys(groups));
            }
            catch (Exception ex)
            {
               Log.Trace(ex, "Failed to detach baseline groups from " + entity.Id);
               DialogBox.ShowException(ex, StringResources.Common_Util_Error);
            }
         }
      }

      #endregion

      #region Scheduled tasks

      /// <summary>
      /// Scheduled task commands: scan and remediation tasks, and the schedules of the update
      /// download and of the notification check.
      /// </summary>
      public static class TaskScheduler
      {
         /// <summary>
         /// Runs the scheduled scan wizard and creates the task it describes on the update server.
         /// </summary>
         public static void ScheduleScan()
         {
            using (ScheduleScanWizardForm wizard = new ScheduleScanWizardForm(false))
            {
               if (ShowDialog(wizard) != DialogResult.OK)
               {
                  return;
               }

               try
               {
                  Globals.ActiveVumServer.IntegrityContent.ScheduledTaskManager.Create(wizard.ManagedEntity, wizard.ScheduledTaskSpec);
               }
               catch (Exception ex)
               {
                  Log.Trace(ex, "Failed to create the scheduled scan");
                  DialogBox.ShowException(ex, StringResources.Common_Util_Error);
               }
            }
         }

         /// <summary>
         /// The remediation wizard, opened without an entity, lets the user pick the target and
         /// schedules the remediation itself.
         /// </summary>
         public static void ScheduleRemediate()
         {
            RunWizard(new RemediationWizardForm());
         }

         /// <summary>
         /// Opens the scheduled scan wizard on an existing task and stores the changed task.
         /// </summary>
         public static void RescheduleScan(Vmomi.Scheduler.ScheduledTask task, Vmomi.Scheduler.ScheduledTaskInfo taskInfo)
         {
            using (ScheduleScanWizardForm wizard = new ScheduleScanWizardForm(true))
            {
               wizard.ScheduledTaskSpec = taskInfo;
               if (ShowDialog(wizard) != DialogResult.OK)
               {
                  return;
               }

               try
               {
                  Globals.ActiveVumServer.IntegrityContent.ScheduledTaskManager.Reconfigure(task, wizard.ScheduledTaskSpec);
               }
               catch (Exception ex)
               {
                  Log.Trace(ex, "Failed to change the scheduled scan " + taskInfo.Name);
                  DialogBox.ShowException(ex, StringResources.Common_Util_Error);
               }
            }
         }

         /// <summary>
         /// Edits the schedule of the update download and stores it as the update server's new
         /// update configuration.
         /// </summary>
         public static void SchedulePatchDownload(Vmomi.Scheduler.ScheduledTaskInfo taskInfo)
         {
            VcIntegrity integrity = Globals.ActiveVumServer.IntegrityInstance;
            NewUpdateConfigSpec config = RunScheduleWizard(ScheduleType.PatchDownload, integrity.GetNewUpdateConfig(), taskInfo);
            if (config != null)
            {
               integrity.SetNewUpdateConfig(config, AsyncError.SilentHandler);
            }
         }

         /// <summary>
         /// Edits the schedule of the notification check and stores it as the update server's new
         /// notification configuration.
         /// </summary>
         public static void ScheduleNotification(Vmomi.Scheduler.ScheduledTaskInfo taskInfo)
         {
            VcIntegrity integrity = Globals.ActiveVumServer.IntegrityInstance;
            NewUpdateConfigSpec config = RunScheduleWizard(ScheduleType.Notification, integrity.GetNewNotificationConfig(), taskInfo);
            if (config != null)
            {
               integrity.SetNewNotificationConfig(config, AsyncError.SilentHandler);
            }
         }

         /// <summary>
         /// Converts a management server schedule into the update server's scheduler of the same
         /// kind. The most derived kinds are tested first, as a weekly schedule is also a daily and
         /// an hourly one.
         /// </summary>
         public static Scheduler GetVIScheduler(Vmomi.Scheduler.TaskScheduler taskScheduler)
         {
            Scheduler scheduler;
            if (taskScheduler is Vmomi.Scheduler.MonthlyByDayTaskScheduler)
            {
               Vmomi.Scheduler.MonthlyByDayTaskScheduler monthly = (Vmomi.Scheduler.MonthlyByDayTaskScheduler)taskScheduler;
               MonthlyByDayScheduler result = new MonthlyByDayScheduler();
               result.Day = monthly.Day;
               CopyDaily(monthly, result);
               scheduler = result;
            }
            else if (taskScheduler is Vmomi.Scheduler.WeeklyTaskScheduler)
            {
               Vmomi.Scheduler.WeeklyTaskScheduler weekly = (Vmomi.Scheduler.WeeklyTaskScheduler)taskScheduler;
               WeeklyScheduler result = new WeeklyScheduler();
               result.Sunday = weekly.Sunday;
               result.Monday = weekly.Monday;
               result.Tuesday = weekly.Tuesday;
               result.Wednesday = weekly.Wednesday;
               result.Thursday = weekly.Thursday;
               result.Friday = weekly.Friday;
               result.Saturday = weekly.Saturday;
               CopyDaily(weekly, result);
               scheduler = result;
            }
            else if (taskScheduler is Vmomi.Scheduler.DailyTaskScheduler)
            {
               DailyScheduler result = new DailyScheduler();
               CopyDaily((Vmomi.Scheduler.DailyTaskScheduler)taskScheduler, result);
               scheduler = result;
            }
            else if (taskScheduler is Vmomi.Scheduler.HourlyTaskScheduler)
            {
               Vmomi.Scheduler.HourlyTaskScheduler hourly = (Vmomi.Scheduler.HourlyTaskScheduler)taskScheduler;
               HourlyScheduler result = new HourlyScheduler();
               result.Interval = hourly.Interval;
               result.Minute = hourly.Minute;
               scheduler = result;
            }
            else if (taskScheduler is Vmomi.Scheduler.AfterStartupTaskScheduler)
            {
               AfterStartupScheduler result = new AfterStartupScheduler();
               result.Minute = ((Vmomi.Scheduler.AfterStartupTaskScheduler)taskScheduler).Minute;
               scheduler = result;
            }
            else if (taskScheduler is Vmomi.Scheduler.OnceTaskScheduler)
            {
               OnceScheduler result = new OnceScheduler();
               result.RunAt = ((Vmomi.Scheduler.OnceTaskScheduler)taskScheduler).RunAt;
               scheduler = result;
            }
            else
            {
               return null;
            }

            scheduler.ActiveTime = taskScheduler.ActiveTime;
            scheduler.ExpireTime = taskScheduler.ExpireTime;
            return scheduler;
         }

         private static void CopyDaily(Vmomi.Scheduler.DailyTaskScheduler from, DailyScheduler to)
         {
            to.Interval = from.Interval;
            to.Hour = from.Hour;
            to.Minute = from.Minute;
         }

         /// <summary>
         /// Shows the schedule wizard filled from the current configuration and task; returns the
         /// configuration the wizard built, or null when cancelled.
         /// </summary>
         private static NewUpdateConfigSpec RunScheduleWizard(ScheduleType scheduleType, NewUpdateConfigSpec current,
                                                              Vmomi.Scheduler.ScheduledTaskInfo taskInfo)
         {
            using (SchedulePatchDownloadWizardForm wizard = new SchedulePatchDownloadWizardForm(scheduleType))
            {
               if (current != null)
               {
                  wizard.UpdateConfig = current;
               }
               wizard.SetTaskScheduler(taskInfo);
               if (ShowDialog(wizard) != DialogResult.OK)
               {
                  return null;
               }
               return wizard.UpdateConfig;
            }
         }
      }

      #endregion
   }
}
