/*
 * Runs the plug-in's inventory jobs through the host session the way a user starts them: attaching
 * and detaching baselines, scheduling scans, downloads and remediations, staging, tools upgrade
 * settings and version loading. WithServer shows the plug-in's home application, waits until the
 * plug-in's global update server is connected with its baselines loaded, and then passes the
 * session to the test. Tests reach private controls and binding lists through Field and answer
 * modal dialogs with InDialog. They drive wizards to Finish and then wait for the result on the
 * management server or in the plug-in's data. Unlike the compliance tests, these use the plug-in's
 * Globals class directly.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Baseline.AttachBaseline;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Remediation.RemediationWizard;
using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
using VimIntegrityClient.Patches.SchedulePatchDownloadWizard;
using VimIntegrityClient.Remediation.Staging;
using VimIntegrityClient.Scan;
using VimIntegrityClient.Scan.ScheduleScanWizard;
using VimIntegrityClient.SyncCache;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;
using Flags = System.Reflection.BindingFlags;

namespace Tests
{
   /// <summary>
   /// The inventory jobs as the host program starts them: an entity's compliance status in its
   /// compliance view, a scheduled scan and its edit, and the edit of the download task, against the stand-in servers.
   /// </summary>
   public class InventoryJobTests
   {
      /// <summary>Runs the job with the plug-in loaded and its update server active and loaded.</summary>
      private static void WithServer(Action<HostSession> job)
      {
         // Settings() and WithPlugin come from TestHost; the session exists only for the duration
         // of this callback.
         WithPlugin(Settings(), session =>
         {
            // Showing the single home application view on the root folder is what brings the
            // update server up.
            session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
            // All three conditions are needed before the job runs: Baseline() reads the loaded
            // baselines, and Host() reads the active management-server service.
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines");
            job(session);
         });
      }

      private static T Field<T>(object o, Type type, string name)
      {
         // Only NonPublic | Instance fields declared on the given type are found; private fields
         // of a base class are not. Callers therefore pass the declaring type, such as
         // BaseComplianceStatusView or TocWizard. A wrong name yields null and a
         // NullReferenceException; a wrong T throws InvalidCastException.
         return (T)type.GetField(name, Flags.NonPublic | Flags.Instance).GetValue(o);
      }

      private static BaselineInfo Baseline(string name)
      {
         // Looks in the loaded baselines; Single throws unless exactly one has this name.
         return Globals.ActiveVumServer.BaselineLoader.AllBaselines.Values.Single(b => b.Spec.Name == name);
      }

      private static Vmomi.HostSystem Host(string id)
      {
         // Reads the host through the plug-in's active management-server service, the object the
         // plug-in's own calls take.
         return Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.HostSystem>(id);
      }

      /// <summary>The data behind the host's compliance view, shown as the host program shows it.</summary>
      private static BaseComplianceDataProvider ShowHostView(HostSession session)
      {
         // The entry named Host in the hosts-and-clusters inventory, whose view point is the
         // plug-in's compliance view.
         InventoryItem item = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
         Control view = session.ShowView(Assert.Single(session.GetExtensions(item.ViewPoint)), item.MoRef);
         // The data provider is a private field declared on BaseComplianceStatusView, read from
         // the shown view.
         return Field<BaseComplianceDataProvider>(view, typeof(BaseComplianceStatusView), "mBaseDataProvider");
      }

      /// <summary>Clicks Next until the wizard's last page, then Finish.</summary>
      private static void Finish(VpxClientCommon.WizardFramework.TocWizard wizard)
      {
         Button next = NextButton(wizard);
         // At most twelve Next clicks; the loop ends once the button text reads Finish.
         for (int i = 0; i < 12 && next.Text != "Finish"; i++)
         {
            // The failure message names the current page's title from the wizard's lblTitle label,
            // so a page that blocks Next can be identified.
            Wait(() => next.Enabled, "Next enabled on " + Field<Label>(wizard, typeof(VpxClientCommon.WizardFramework.TocWizard), "lblTitle").Text);
            next.PerformClick();
         }
         // Finish waits to be enabled like the Next clicks before it.
         Wait(() => next.Enabled, "Finish enabled");
         next.PerformClick();
      }

      [Fact]
      public void TwoBaselinesAttachedToAHostShowInItsOpenComplianceView()
      {
         WithServer(session =>
         {
            // Same lookup as ShowHostView, written inline because the test also needs the view
            // control for the link click.
            InventoryItem item = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
            Control control = session.ShowView(Assert.Single(session.GetExtensions(item.ViewPoint)), item.MoRef);
            BaseComplianceDataProvider view = Field<BaseComplianceDataProvider>(control, typeof(BaseComplianceStatusView), "mBaseDataProvider");
            // The view has to finish loading first, so the later count reflects the attach and not
            // the initial load.
            Wait(() => !view.IsLoading && view.BaselineComplianceStatusProvider.LoaderStatus == LoaderStatus.UpToDate, "the view loaded");

            // The Attach dialog is modal: in its loop the two baselines are ticked and Attach clicked.
            string[] names = { "Critical Host Patches", "Non-Critical Host Patches" };
            // The handler is passed before ClickLink opens the dialog, because a modal dialog
            // blocks the caller until it closes.
            InDialog<AttachBaselineOrGroupForm>(dialog =>
            {
               DataGridView grid = (DataGridView)dialog.Controls.Find("mBaselinesGridViewEx", true).Single();
               // Rows are filtered by their displayed baseline name; the array is rebuilt on each
               // call as the grid fills.
               Func<AttachBaselinePO[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (AttachBaselinePO)r.DataBoundItem).Where(po => names.Contains(po.TextImage.Text)).ToArray();
               // The dialog loads its baselines asynchronously, so the test waits until both named
               // rows exist.
               Wait(() => rows().Length == 2, "the two baselines in the dialog");
               foreach (AttachBaselinePO po in rows())
                  po.CheckState = CheckState.Checked;
               // Clicking Attach is the last step in the handler.
               Field<Button>(dialog, typeof(AttachBaselineOrGroupForm), "mButtonAttach").PerformClick();
            });
            ClickLink(control, "mAttachBaselineLinkLabel");
            // Only rows with a BaselineInfo count toward the two.
            Wait(() => view.BaselinesBindingList.Count(b => b.BaselineInfo != null) == 2, "both baselines in the open view");
         });
      }

      [Fact]
      public void ABaselineIsDetachedFromTwoHostsAtOnce()
      {
         WithServer(session =>
         {
            BaselineInfo critical = Baseline("Critical Host Patches");
            // The same baseline is assigned to both hosts, so the detach form can offer both.
            foreach (string id in new[] { "host-10", "host-11" })
               Globals.ActiveVumServer.BaselineManager.AssignToEntity(Host(id), new IntArray(new int[] { critical.Key }));

            // The form is opened for host-10; its binding list is expected to include every entity
            // the baseline is attached to.
            using (DetachBaselineOrGroupForm form = new DetachBaselineOrGroupForm(critical, Host("host-10")))
            {
               form.Show();
               // Each row's Selected property is set by reflection, because the row type is
               // private to the form.
               foreach (object entity in Field<IEnumerable>(form, typeof(DetachBaselineOrGroupForm), "mEntitiesBindingList"))
                  entity.GetType().GetProperty("Selected").SetValue(entity, true, null);
               Field<Button>(form, typeof(DetachBaselineOrGroupForm), "mDetachBtn").PerformClick();
            }
            BaselineManager.AssignedEntityGroup assigned = Globals.ActiveVumServer.BaselineManager.QueryAssignedEntity(new IntArray(new int[] { critical.Key }))[0];
            // A null Entity counts as zero, so the test passes whether the server returns no list
            // or an empty one.
            Assert.Equal(0, assigned.Entity == null ? 0 : assigned.Entity.Count);
         });
      }

      [Fact]
      public void AScheduledScanNamesTheObjectPickedInItsTreeAndItsEditRestoresIt()
      {
         WithServer(session =>
         {
            // The VM to be picked in the wizard's tree; GetObject takes the id and the expected
            // type.
            Vmomi.ManagedEntity vm = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>("vm-21");
            // Scheduled tasks > New Scan for Updates, the datacenter selected: the VM is picked in the wizard's tree.
            InDialog<ScheduleScanWizardForm>(wizard =>
            {
               // The first Next leads to the inventory tree page.
               NextButton(wizard).PerformClick();
               // The tree's selection is set directly, in place of a click on its node.
               Field<VimIntegrityClient.Controls.InventoryTreePageBase>(wizard, typeof(ScheduleScanWizardForm), "mInventoryTreePage").InventoryTree.SelectedObject = vm;
               Control schedule = Field<Control>(wizard, typeof(VpxClientCommon.SchedulableWizardFramework.SchedulableTocWizard), "mPageSchedule");
               // The schedule page's name box is a private field of the page's runtime type, hence
               // schedule.GetType() as the declaring type.
               Field<TextBox>(schedule, schedule.GetType(), "mName").Text = "Nightly scan";
               Finish(wizard);
            });
            // The task type is identified by the extension's string Content. Activating it on the
            // datacenter opens the wizard answered by the handler above.
            session.ActivateTask(session.GetExtensions(ExtensionPoints.ScheduledTask.NewTask).Single(e => (string)e.Content == "com.evteto.vcIntegrity.ScanTask"),
                                 session.GetInventory(InventoryStyles.HostsAndClusters).Find("Datacenter").MoRef);
            // The server keeps the VM picked in the tree as the task's entity, not the datacenter
            // the task was started on.
            Assert.Equal("vm-21", session.ManagementServer.GetScheduledTasks().Single(t => t.Name == "Nightly scan").Entity.Id);

            // Scheduled tasks > Edit: the wizard opens with the VM picked in its tree.
            VirtualInfrastructure.ManagedObject restored = null;
            // Captured by the closure so it can be checked after the dialog has closed.
            InDialog<ScheduleScanWizardForm>(edit =>
            {
               NextButton(edit).PerformClick();
               restored = Field<VimIntegrityClient.Controls.InventoryTreePageBase>(edit, typeof(ScheduleScanWizardForm), "mInventoryTreePage").InventoryTree.SelectedObject;
               // Closed without finishing, so the stored task stays unchanged.
               edit.Close();
            });
            // The session lists scheduled tasks keyed by name, with the task reference as the
            // value.
            ManagedObjectReference task = session.GetScheduledTasks().Single(t => t.Key == "Nightly scan").Value;
            session.ActivateTask(session.GetEditPoint(task), task);
            // The edit wizard restored the VM from the stored task.
            Assert.Equal("vm-21", restored.Id);
         });
      }

      [Fact]
      public void TheDownloadTasksEditStoresItsChangedIntervalOnTheServer()
      {
         WithServer(session =>
         {
            // The download task's name comes from the update server's configuration, the key under
            // which it is listed.
            string name = Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig().Name;
            // Scheduled tasks > Edit on the download task: every 3 days instead of every day.
            InDialog<SchedulePatchDownloadWizardForm>(wizard =>
            {
               ((NumericUpDown)wizard.Controls.Find("mIntervalUpDown", true).Single()).Value = 3;
               // The interval is set before Finish; the other pages are left as they come.
               Finish(wizard);
            });
            ManagedObjectReference task = session.GetScheduledTasks().Single(t => t.Key == name).Value;
            // Opens the edit wizard for the task; the handler above answers it.
            session.ActivateTask(session.GetEditPoint(task), task);
            // The change is only accepted once the server holds a daily scheduler whose Interval
            // is 3.
            Wait(() => session.ManagementServer.GetScheduledTasks().Any(t => t.Name == name && t.Scheduler is Vmomi.Scheduler.DailyTaskScheduler &&
                        ((Vmomi.Scheduler.DailyTaskScheduler)t.Scheduler).Interval == 3), "the download every 3 days on the server");
         });
      }

      [Fact]
      public void AScheduledRemediationOfAHostIsCreated()
      {
         WithServer(session =>
         {
            Vmomi.HostSystem host = Host("host-10");
            Globals.ActiveVumServer.BaselineManager.AssignToEntity(host, new IntArray(new int[] { Baseline("Critical Host Patches").Key }));
            Globals.ActiveVumServer.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host }), new UpdateManager.ScanSpec());
            // The parameterless constructor opens the wizard with no entity or baseline passed in,
            // so the first page chooses host or VM remediation.
            using (RemediationWizardForm wizard = new RemediationWizardForm())
            {
               wizard.Show();
               // The host radio button sits on a page that is itself a private field, so two Field
               // calls are chained.
               Field<RadioButton>(Field<HostVmPage>(wizard, typeof(RemediationWizardForm), "mHostVmPage"), typeof(HostVmPage), "mRadioHost").Checked = true;
               Button next = NextButton(wizard);
               // Leaves the host-or-VM page for the tree page.
               next.PerformClick();
               // The host is picked in the tree; on the selection page, which has it preselected, the baseline is ticked.
               Field<VimIntegrityClient.Controls.InventoryTreePageBase>(wizard, typeof(RemediationWizardForm), "mInventoryTreePage").InventoryTree.SelectedObject = host;
               // Moves to the selection page, which fills its lists asynchronously.
               next.PerformClick();
               SelectionPage selection = Field<SelectionPage>(wizard, typeof(RemediationWizardForm), "mSelectionPg");
               IEnumerable baselines = Field<IEnumerable>(selection, typeof(SelectionPage), "mBaselinesBindingList");
               IEnumerable entities = Field<IEnumerable>(selection, typeof(SelectionPage), "mRemediationEntitiesBindingList");
               // Both binding lists must be filled before the baseline row can be ticked.
               Wait(() => baselines.Cast<object>().Any() && entities.Cast<object>().Any(), "the host's baselines and the host");
               // Rows expose BaselineInfo and CheckState only by reflection; Single requires
               // exactly one row for the critical baseline.
               object critical = baselines.Cast<object>().Single(b => ((BaselineInfo)b.GetType().GetProperty("BaselineInfo").GetValue(b, null)).Spec.Name == "Critical Host Patches");
               critical.GetType().GetProperty("CheckState").SetValue(critical, CheckState.Checked, null);
               // Host Options: later, tomorrow.
               HostSchedulePage later = Field<HostSchedulePage>(wizard, typeof(RemediationWizardForm), "mHostSchedulePage");
               // Later instead of now makes the wizard schedule a task rather than remediate at
               // once.
               Field<RadioButton>(later, typeof(HostSchedulePage), "mRadioLater").Checked = true;
               // One day ahead of the local clock, so the chosen time is in the future.
               Field<DateTimePicker>(later, typeof(HostSchedulePage), "mDateTimeRemediate").Value = DateTime.Now.AddDays(1);
               // Finish clicks through the remaining pages with their defaults.
               Finish(wizard);
            }
            // The task is matched on host-10 and on the name of the method its action calls.
            Wait(() => session.ManagementServer.GetScheduledTasks().Any(t => t.Entity != null && t.Entity.Id == "host-10" &&
                        ((Vmomi.Action.MethodAction)t.Action).Name.Name == "Remediate"), "the scheduled remediation on the host");
         });
      }

      [Fact]
      public void AScanFromTheCommandChangesTheStatusInTheOpenView()
      {
         WithServer(session =>
         {
            // The view is opened before the assignment, so the test watches an open view update.
            BaseComplianceDataProvider view = ShowHostView(session);
            Vmomi.HostSystem host = Host(session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host").MoRef.Id);
            Globals.ActiveVumServer.BaselineManager.AssignToEntity(host, new IntArray(new int[] { Baseline("Critical Host Patches").Key }));
            // Before any scan the assigned baseline shows Unknown.
            Wait(() => view.BaselinesBindingList.Any(b => b.BaselineInfo != null && b.Status == BaselineComplianceStatus.Status.Unknown), "the unscanned baseline");

            // The scan dialog is answered with its Scan button, as the user does.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            // A Windows Forms timer ticks only while the message loop runs, and it is started
            // before ScanMulti, which shows the dialog. Each tick looks for a visible
            // ConfirmScanDialog; the timer stops itself before clicking Scan, so it answers only
            // once.
            answer.Tick += delegate
            {
               ConfirmScanDialog dialog = Application.OpenForms.OfType<ConfirmScanDialog>().FirstOrDefault();
               if (dialog != null && dialog.Visible)
               {
                  answer.Stop();
                  Field<Button>(dialog, typeof(ConfirmScanDialog), "mScanButton").PerformClick();
               }
            };
            answer.Start();
            UiCommands.ScanMulti(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host }), null, null);
            // The scan's result reaches the open view without reopening it, which the wait for
            // NotCompliant shows.
            Wait(() => view.BaselinesBindingList.Any(b => b.BaselineInfo != null && b.Status == BaselineComplianceStatus.Status.NotCompliant), "the scanned status in the open view");
         });
      }

      [Fact]
      public void StagedPatchesShowAsStaged()
      {
         WithServer(session =>
         {
            Vmomi.HostSystem host = Host("host-10");
            BaselineInfo critical = Baseline("Critical Host Patches");
            Globals.ActiveVumServer.BaselineManager.AssignToEntity(host, new IntArray(new int[] { critical.Key }));
            // The scan comes before staging, so the wizard has compliance results for the
            // baseline.
            Globals.ActiveVumServer.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host }), new UpdateManager.ScanSpec());
            using (StageRemediationWizard wizard = new StageRemediationWizard(host, new BaselineInfoArray(new BaselineInfo[] { critical })))
            {
               wizard.Show();
               Finish(wizard);
            }
            // Counts staged updates across every update status of the baseline; a null
            // StagedUpdate counts as zero.
            Func<int> staged = () => Globals.ActiveVumServer.ComplianceStatusManager.QueryUpdateStatus(host, new IntArray(new int[] { critical.Key }))
               .Cast<ComplianceStatusManager.BaselineUpdateStatus>().SelectMany(b => b.UpdateStatus.Cast<ComplianceStatusManager.UpdateCompliantStatus>())
               .Sum(u => u.StagedUpdate == null ? 0 : u.StagedUpdate.Count);
            // Staging completes after the wizard closes, so the count is polled until it exceeds
            // zero.
            Wait(() => staged() > 0, "staged patches");
         });
      }

      [Fact]
      public void ToolsUpgradeOnPowerCycleIsSetForTwoVmsAndUnset()
      {
         WithServer(session =>
         {
            // Both VMs are wrapped as compliance rows, the form the settings dialog takes.
            System.Collections.Generic.List<BaseEntityComplianceStatusPO> vms = new System.Collections.Generic.List<BaseEntityComplianceStatusPO>();
            foreach (string id in new[] { "vm-20", "vm-21" })
               vms.Add(new LeafComplianceStatusPO(Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>(id)));
            // Two passes: the first selects both VMs and applies, the second clears both and
            // applies, each with a new form.
            foreach (bool on in new[] { true, false })
            {
               using (EditToolsUpgradeSettingsForm form = new EditToolsUpgradeSettingsForm(vms))
               {
                  form.Show();
                  // Each row's Selected is set to the pass's value by reflection.
                  foreach (object vm in Field<IEnumerable>(form, typeof(EditToolsUpgradeSettingsForm), "mBindingList"))
                     vm.GetType().GetProperty("Selected").SetValue(vm, on, null);
                  Field<Button>(form, typeof(EditToolsUpgradeSettingsForm), "mApplyButton").PerformClick();
               }
               // Selected maps to upgradeAtPowerCycle and cleared maps to manual. Both VMs must
               // reach the policy before the next pass.
               string policy = on ? "upgradeAtPowerCycle" : "manual";
               Wait(() => session.ManagementServer.GetEntity("vm-20").ToolsUpgradePolicy == policy && session.ManagementServer.GetEntity("vm-21").ToolsUpgradePolicy == policy,
                    "the tools upgrade policy " + policy);
            }
         });
      }

      [Fact]
      public void ABaselineNameInTheOpenViewDoesNotEdit()
      {
         WithServer(session =>
         {
            InventoryItem item = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
            Globals.ActiveVumServer.BaselineManager.AssignToEntity(Host(item.MoRef.Id), new IntArray(new int[] { Baseline("Critical Host Patches").Key }));
            Control view = session.ShowView(Assert.Single(session.GetExtensions(item.ViewPoint)), item.MoRef);
            // The view's baseline list is a private grid field declared on
            // BaseComplianceStatusView.
            DataGridView list = Field<DataGridView>(view, typeof(BaseComplianceStatusView), "mBaselineComplianceList");
            // The test waits until the grid has two rows and then works on the second.
            Wait(() => list.Rows.Count == 2, "the baseline in the view");

            // Clicking the selected row again starts no editor: the name has no setter.
            list.CurrentCell = list.Rows[1].Cells[0];
            // BeginEdit returns false when no editing control starts for the current cell.
            Assert.False(list.BeginEdit(false));
         });
      }

      [Fact]
      public void AVmsVersionLoaderReadsItsVersionAndProductName()
      {
         WithServer(session =>
         {
            Vmomi.VirtualMachine vm = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>("vm-20");
            // The loader is built for a single VM with the VM target type and loads
            // asynchronously.
            ManagedEntityVersionLoader loader = new ManagedEntityVersionLoader(Globals.ActiveVumServer, new Vmomi.ManagedEntity[] { vm }, SoftwareUpdateInfo.TargetType.VM);
            Wait(() => loader.LoaderStatus == LoaderStatus.UpToDate, "the VM's version");
            // Versions and product names are keyed by entity id.
            Assert.Equal("vmx-09", loader.EntitiesVersions["vm-20"]);
            Assert.Equal("Windows Server 2008 R2 (64-bit)", loader.ProductNames["vm-20"]);
         });
      }

      [Fact]
      public void TheDetachDialogShowsTheHostsVersion()
      {
         WithServer(session =>
         {
            BaselineInfo critical = Baseline("Critical Host Patches");
            Globals.ActiveVumServer.BaselineManager.AssignToEntity(Host("host-10"), new IntArray(new int[] { critical.Key }));
            using (DetachBaselineOrGroupForm form = new DetachBaselineOrGroupForm(critical, Host("host-10")))
            {
               form.Show();
               // The form was opened for host-10 with the baseline attached only there, so its
               // list has exactly one row.
               object row = Field<IEnumerable>(form, typeof(DetachBaselineOrGroupForm), "mEntitiesBindingList").Cast<object>().Single();
               // Version is filled asynchronously and read by reflection until it equals 5.5.0.
               Wait(() => (string)row.GetType().GetProperty("Version").GetValue(row, null) == "5.5.0", "the host's version");
            }
         });
      }
   }
}
