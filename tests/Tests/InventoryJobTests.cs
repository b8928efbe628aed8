using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
using VimIntegrityClient.Scan.ScheduleScanWizard;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The inventory jobs as the host program starts them: an entity's compliance status in its
   /// compliance view, and the edit of a scheduled scan, against the stand-in servers.
   /// </summary>
   public class InventoryJobTests
   {
      /// <summary>Runs the job with the plug-in loaded and its update server active and loaded.</summary>
      private static void WithServer(Action<HostSession> job)
      {
         SynchronizationContext old = SynchronizationContext.Current;
         SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
         DialogBox.AutoAnswer = request => DialogResult.OK;
         try
         {
            using (HostSession session = HostSession.Start(Settings()))
            {
               Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");
               session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
               Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                          Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines");
               job(session);
            }
         }
         finally
         {
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(old);
         }
      }

      private static ComplianceStatusManager.EntityComplianceStatus Summary(Vmomi.ManagedEntity entity, BaselineComplianceStatus.Status status, int patches)
      {
         ComplianceStatusManager.UpdateStatusSummary s = new ComplianceStatusManager.UpdateStatusSummary();
         s.Status = status.ToString();
         s.PatchCount = patches;
         s.UpgradeCount = s.ExtensionCount = s.StagedPatchCount = s.StagedUpgradeCount = s.StagedExtensionCount = 0;
         ComplianceStatusManager.EntityComplianceStatus e = new ComplianceStatusManager.EntityComplianceStatus();
         e.Entity = entity;
         e.Baseline = new IntArray(new int[] { 1 });
         e.UpdateStatus = new ComplianceStatusManager.UpdateStatusSummaryArray(new ComplianceStatusManager.UpdateStatusSummary[] { s });
         return e;
      }

      [Fact]
      public void AHostsStatusInItsComplianceViewFollowsItsUpdatesStatuses()
      {
         WithServer(session =>
         {
            Vmomi.ManagedEntity host = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.HostSystem>("host-11");
            LeafComplianceStatusPO po = new LeafComplianceStatusPO(host);

            // Not scanned yet: its patches are unknown, and so is the host.
            po.Update(Summary(host, BaselineComplianceStatus.Status.Unknown, 3));
            Assert.Equal(BaselineComplianceStatus.Status.Unknown, po.Status);

            po.Update(Summary(host, BaselineComplianceStatus.Status.Compliant, 3));
            Assert.Equal(BaselineComplianceStatus.Status.Compliant, po.Status);

            po.Update(Summary(host, BaselineComplianceStatus.Status.Incompatible, 2));
            Assert.Equal(BaselineComplianceStatus.Status.Incompatible, po.Status);
         });
      }

      [Fact]
      public void AScheduledScanOpensForEditWithItsTargetAndScanKind()
      {
         WithServer(session =>
         {
            Vmomi.ManagedEntity datacenter = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.Datacenter>("datacenter-2");

            // The task as the scheduled scan wizard builds it: Scan(entities, spec) on the datacenter.
            UpdateManager.ScanSpec scan = new UpdateManager.ScanSpec();
            VcIntegrityScanOption option = new VcIntegrityScanOption();
            option.TargetVm = true;
            scan.Option = option;
            Vmomi.Action.MethodAction action = new Vmomi.Action.MethodAction();
            action.Name = VmomiSupport.MetaTypes.Integrity.UpdateManager.Scan;
            action.Argument = new Vmomi.Action.MethodActionArgumentArray();
            Vmomi.Action.MethodActionArgument entities = new Vmomi.Action.MethodActionArgument();
            entities.Value = new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { datacenter });
            action.Argument.Append(entities);
            Vmomi.Action.MethodActionArgument spec = new Vmomi.Action.MethodActionArgument();
            spec.Value = scan;
            action.Argument.Append(spec);
            Vmomi.Scheduler.ScheduledTaskSpec task = new Vmomi.Scheduler.ScheduledTaskSpec();
            task.Name = "Nightly scan";
            task.Enabled = true;
            task.Scheduler = new Vmomi.Scheduler.DailyTaskScheduler();
            task.Action = action;

            ScheduledTaskManager tasks = Globals.ActiveVumServer.IntegrityContent.ScheduledTaskManager;
            Vmomi.Scheduler.ScheduledTaskInfo info = tasks.Get(tasks.Create(datacenter, task));

            using (ScheduleScanWizardForm wizard = new ScheduleScanWizardForm(true))
            {
               wizard.ScheduledTaskSpec = info;
               Assert.True(wizard.ShowVmBaselines);
            }
         });
      }
   }
}
