using System;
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
using VirtualInfrastructure;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using VimIntegrityClient.Common;
using VimIntegrityClient.UpgradeReleases;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// Grid jobs of the home view and the baseline wizards as the host program starts them: the
   /// releases list's status overlay, the patches page's two grids and the group wizard's upgrades.
   /// </summary>
   public class GridJobTests
   {
      /// <summary>Shows the control in a form with the plug-in loaded and its update server loaded.</summary>
      private static void Show(Control control, Action job)
      {
         SynchronizationContext old = SynchronizationContext.Current;
         SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
         DialogBox.AutoAnswer = request => DialogResult.OK;
         try
         {
            using (HostSession session = HostSession.Start(Settings()))
            using (Form form = new Form())
            {
               Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");
               session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
               Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                          Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                          Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
               control.Dock = DockStyle.Fill;
               form.Controls.Add(control);
               form.Show();
               job();
            }
         }
         finally
         {
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(old);
         }
      }

      private static T Find<T>(Control root, string name) where T : Control
      {
         return (T)root.Controls.Find(name, true).Single();
      }

      [Fact]
      public void ReleasesListHidesTheNoItemsMessageOnceItsRowsAreFilled()
      {
         UpgradeReleaseList list = new UpgradeReleaseList();
         Show(list, () =>
         {
            list.InitProviders(Globals.ActiveVumServer);
            DataGridView grid = Find<DataGridView>(list, "mReleasesGridView");

            Assert.True(grid.Rows.Count > 0);
            Assert.DoesNotContain(grid.Controls.OfType<Label>(), label => label.Visible);
         });
      }

      [Fact]
      public void PatchesPageSelectsTheCustomizedRowClickedAfterAnAvailablePatch()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            DataGridView customized = Find<DataGridView>(page, "mCustomizedGridView");
            Wait(() => patches.Rows.Count > 1, "the patches");
            patches.Rows[0].Selected = true;
            Find<Button>(page, "mAddBtn").PerformClick();

            patches.Rows[1].Selected = true;
            customized.CurrentCell = customized.Rows[0].Cells[1];

            Assert.Equal(1, customized.SelectedRows.Count);
            Assert.Equal(0, patches.SelectedRows.Count);
            Assert.True(Find<Button>(page, "mRemoveBtn").Enabled);
         });
      }

      [Fact]
      public void PatchesPageRemovesTheIncludedPatchesSelected()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            DataGridView customized = Find<DataGridView>(page, "mCustomizedGridView");
            Wait(() => patches.Rows.Count > 2, "the patches");
            patches.Rows[0].Selected = true;
            patches.Rows[1].Selected = true;
            Find<Button>(page, "mAddBtn").PerformClick();
            Assert.Equal(2, customized.Rows.Count);

            customized.CurrentCell = customized.Rows[0].Cells[1];
            Find<Button>(page, "mRemoveBtn").PerformClick();

            Assert.Equal(1, customized.Rows.Count);
         });
      }

      [Fact]
      public void GroupWizardUpgradesPageShowsAndKeepsAVmUpgradeBaseline()
      {
         BaselineGroupWizardData data = new BaselineGroupWizardData(SoftwareUpdateInfo.TargetType.VM);
         UpgradeBaselinePage page = new UpgradeBaselinePage(data);
         Show(page, () =>
         {
            DataGridView grid = Find<DataGridView>(page, "mUpgradeBaselinesList");
            UpgradePageBaselinePO row = grid.Rows.Cast<DataGridViewRow>().Select(r => (UpgradePageBaselinePO)r.DataBoundItem)
               .First(po => po.POType == UpgradePageBaselinePO.UpgradePOType.Baseline);

            row.CheckState = CheckState.Checked;

            Assert.Same(row.Baseline, Assert.Single(data.UpgradeBaselines));
         });
      }
   }
}
