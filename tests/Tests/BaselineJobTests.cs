/*
 * Drives the plug-in's baseline screens the way the host does and checks what they show or leave
 * on the server: the Baselines and Groups tab, the new and edit baseline wizards, the group
 * wizard, the patch repository, the patch picker and the upgrade details form. Each test runs
 * inside WithServer, which loads the plug-in, opens the home view and waits until
 * Globals.ActiveVumServer is connected with its baselines and host patches loaded. Tests then
 * create baselines through that server's managers, often with Create, and wait on the bound grids,
 * read back with Rows. Modal dialogs get their job through InDialog before the click that opens
 * them, and confirmations are answered through DialogBox.AutoAnswer; both depend on the statics
 * that keep the test classes from running in parallel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Baseline;
using VimIntegrityClient.Baseline.BaselineGroups;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
using VimIntegrityClient.Patches.Data;
using VimIntegrityClient.Patches.RepositoryView;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Flags = System.Reflection.BindingFlags;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The home view's baseline jobs as the host program starts them: the Baselines and Groups tab
   /// and the new-baseline wizard with its pages, against the stand-in servers.
   /// </summary>
   public class BaselineJobTests
   {
      /// <summary>
      /// Depth-first search for the first control of type T below root, not counting root itself. A
      /// child that is a T is returned at once without looking inside it; otherwise its own subtree
      /// is searched before the next sibling. Null comes back only when no control in the whole
      /// tree is a T.
      /// </summary>
      private static T FindChild<T>(Control root) where T : Control
      {
         foreach (Control c in root.Controls)
         {
            T found = c as T ?? FindChild<T>(c);
            if (found != null)
            {
               return found;
            }
         }
         return null;
      }

      /// <summary>Shows the control in a form, as the host shows its tab.</summary>
      private static Form Show(Control control)
      {
         // The returned form owns the control and is disposed by the caller's using block, which
         // also disposes the docked control with it.
         Form form = new Form();
         control.Dock = DockStyle.Fill;
         form.Controls.Add(control);
         form.Show();
         return form;
      }

      /// <summary>The rows of a grid bound to presentation objects of type T.</summary>
      private static List<T> Rows<T>(DataGridView grid)
      {
         // Casts each row's DataBoundItem to T, so a row bound to another type throws
         // InvalidCastException. The list is a snapshot in grid order, so an index found in it
         // with FindIndex is the matching grid row index, as the rename and repository tests use.
         return grid.Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
      }

      /// <summary>
      /// Makes a fixed host patch baseline holding exactly one patch and returns the key the server
      /// gives it. Every call uses the same patch, the first key of HostPatchLoader.Patches, so
      /// several baselines made here share it; the repository test therefore picks a different
      /// patch.
      /// </summary>
      private static int Create(string name)
      {
         BaselineWizardData data = new BaselineWizardData();
         data.BaselineName = name;
         data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
         data.IsFixedBaseline = true;
         // Keys.First() throws InvalidOperationException when no host patch is loaded, so this
         // needs at least one patch in the loader.
         data.FixedIncludedPatchIds = new IntArray(new int[] { Globals.ActiveVumServer.HostPatchLoader.Patches.Keys.First() });
         return Globals.ActiveVumServer.BaselineManager.Create(data.CreateBaselineSpec());
      }

      /// <summary>Runs the job with the plug-in loaded and its update server active and loaded.</summary>
      private static void WithServer(Action<HostSession> job)
      {
         // The job only runs once the plug-in's home view is shown and the server's data is ready,
         // so tests can read loaders without waiting themselves.
         WithPlugin(Settings(), session =>
         {
            // Assert.Single fails the test unless exactly one home application extension is
            // registered; that view is shown on the session's root folder.
            session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
            // The null and Connected checks come first so that, by short-circuit, the loaders are
            // only read on a connected server; both loaders must reach UpToDate before the job
            // starts.
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                       Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
            job(session);
         });
      }

      [Fact]
      public void BaselinesAndGroupsTabOpensOnHostBaselinesAndHostGroups()
      {
         WithServer(session =>
         {
            // The groups list's target type is read straight after SetIntegrityServer, with no
            // wait, so it must already be Host at that point.
            using (BaselinesAndGroupsView tab = new BaselinesAndGroupsView())
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);

               // The tab opens with its Host button down and its baselines list on hosts: the groups
               // list, and so a group created from the tab, is for hosts too.
               Assert.Equal(SoftwareUpdateInfo.TargetType.HOST, FindChild<BaselineGroupView>(tab).TargetType);
            }
         });
      }

      [Fact]
      public void DynamicBaselineCriteriaPageCountsTheMatchingPatchesWhenShown()
      {
         WithServer(session =>
         {
            BaselineWizardData data = new BaselineWizardData();
            data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            using (DynamicBaselineCriteriaPage page = new DynamicBaselineCriteriaPage(data))
            {
               // OnActivate starts the match; the count is then polled with Wait because it need
               // not be set when OnActivate returns.
               page.OnActivate();

               // With no criteria set every host patch matches, and the later pages list them.
               int hostPatches = Globals.ActiveVumServer.HostPatchLoader.Patches.Count;
               // The test only means something with at least one host patch, since an empty filter
               // list would also equal zero.
               Assert.True(hostPatches > 0);
               Wait(() => data.DynamicFilteredPatchIds.Count == hostPatches, "the patches matching the criteria");
            }
         });
      }

      [Fact]
      public void DynamicBaselineCriteriaPageTakesNewCriteriaWhoseDatesLieAfterTheOldOnes()
      {
         WithServer(session =>
         {
            BaselineWizardData data = new BaselineWizardData();
            data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            // The first criteria cover January 2020, from midnight of the first to 23:59:59 of the
            // thirty-first.
            data.SearchSpec.StartTime = new DateTime(2020, 1, 1);
            data.SearchSpec.EndTime = new DateTime(2020, 1, 31, 23, 59, 59);
            using (DynamicBaselineCriteriaPage page = new DynamicBaselineCriteriaPage(data))
            {
               // The first activation takes in the January criteria before they are replaced.
               page.OnActivate();

               // The page is shown again with criteria for a later month.
               BaselineWizardData later = new BaselineWizardData();
               // This second wizard data only serves to build a search spec set up for a host
               // patch baseline; its spec object is then handed to data.
               later.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
               later.SearchSpec.StartTime = new DateTime(2021, 3, 1);
               later.SearchSpec.EndTime = new DateTime(2021, 3, 31, 23, 59, 59);
               data.SearchSpec = later.SearchSpec;
               // Activating again with the March 2021 spec must leave its dates as given, both
               // lying after the January ones.
               page.OnActivate();

               // Start and end are compared exactly, down to the 23:59:59 end of the thirty-first
               // of March.
               Assert.Equal(new DateTime(2021, 3, 1), data.SearchSpec.StartTime);
               Assert.Equal(new DateTime(2021, 3, 31, 23, 59, 59), data.SearchSpec.EndTime);
            }
         });
      }

      [Fact]
      public void DynamicBaselineWithAddedAndExcludedPatchesIsListedAsDynamicWithAllItsUpdates()
      {
         WithServer(session =>
         {
            using (BaselinesAndGroupsView tab = new BaselinesAndGroupsView())
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);
               // The patch list is a snapshot of the loader, split below into critical and other
               // patches.
               List<SoftwareUpdateInfo> patches = Globals.ActiveVumServer.HostPatchLoader.Patches.Values.ToList();
               int[] critical = patches.Where(p => p.Severity == "Critical").Select(p => p.Key).ToArray();
               BaselineWizardData data = new BaselineWizardData();
               data.BaselineName = "Critical and two more";
               data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
               data.IsFixedBaseline = false;
               data.SearchSpec.Severity.Append("Critical");
               // Two non-critical patches are added by hand on top of the criteria; Take returns
               // fewer when fewer exist.
               data.DynamicIncludedPatchIds = new IntArray(patches.Where(p => p.Severity != "Critical").Take(2).Select(p => p.Key).ToArray());
               // One critical patch is excluded. Worked example: with 5 critical patches the
               // baseline holds 5 − 1 + 2 = 6 updates, so the row's Content is "6".
               data.ExcludedPatchIds = new IntArray(critical.Take(1).ToArray());
               Globals.ActiveVumServer.BaselineManager.Create(data.CreateBaselineSpec());

               // The list shows it as dynamic, holding the matching patches less one, plus two.
               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               BaselineInfoPO row = null;
               // The row is assigned inside the lambda, so once Wait returns it holds the matching
               // presentation object found on the last poll.
               Wait(() => (row = grid.Rows.Cast<DataGridViewRow>().Select(r => (BaselineInfoPO)r.DataBoundItem)
                                          .FirstOrDefault(po => po.BaselineName == data.BaselineName)) != null, "the new baseline's row");
               Assert.Equal("Dynamic", row.StringContentType);
               // Content is compared as text with the count of critical patches, less the one
               // excluded, plus the two added.
               Assert.Equal((critical.Length - 1 + 2).ToString(), row.Content);
            }
         });
      }

      [Fact]
      public void AddMultipleRulesGivesTheApplianceUpgradeBaselineItsRules()
      {
         WithServer(session =>
         {
            BaselineWizardData data = new BaselineWizardData();
            // An upgrade baseline for appliances, the target whose options page carries the
            // add-multiple-rules button.
            data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.VA, BaselineAttribute.BaselineType.Upgrade);
            using (NWzVAUpgradeOptionsPage page = new NWzVAUpgradeOptionsPage(data))
            {
               page.OnActivate();

               // The rules dialog is modal: a timer in its loop checks every vendor and product, then
               // presses OK.
               Exception error = null;
               // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the rules
               // dialog's modal loop while PerformClick below has not returned.
               System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
               watch.Interval = 100;
               watch.Tick += delegate
               {
                  // ToList takes a copy first, because closing a form inside the loop changes
                  // Application.OpenForms.
                  foreach (VAUpgradeAddMultipleRulesForm form in Application.OpenForms.OfType<VAUpgradeAddMultipleRulesForm>().ToList())
                  {
                     Button ok = (Button)form.Controls.Find("mOkButton", true).Single();
                     // While OK is disabled every item of both lists is checked and the form is
                     // skipped; a later tick presses OK once the checks have enabled it.
                     if (!ok.Enabled)
                     {
                        foreach (string list in new[] { "mVendorsListBox", "mProductsListBox" })
                        {
                           CheckedListBox box = (CheckedListBox)form.Controls.Find(list, true).Single();
                           for (int i = 0; i < box.Items.Count; i++)
                           {
                              box.SetItemChecked(i, true);
                           }
                        }
                        // OK is not pressed on the tick that checks the items; it waits for a tick
                        // that finds it enabled.
                        continue;
                     }
                     try
                     {
                        // An exception from OK is kept in error and the form closed, so the modal
                        // loop ends and the add button's click returns to the test.
                        ok.PerformClick();
                     }
                     catch (Exception e)
                     {
                        error = e;
                        form.Close();
                     }
                  }
               };
               watch.Start();
               ((Button)page.Controls.Find("mAddMultipleRulesBtn", true).Single()).PerformClick();
               // Disposing stops the timer once the dialog has closed and the click has returned.
               watch.Dispose();

               Assert.Null(error);
               // Next is enabled only once the page holds rules, which the dialog's OK gave it.
               Assert.True(page.GetNextEnabled());
            }
         });
      }

      [Fact]
      public void AnApplianceUpgradeBaselineMadeInTheWizardIsOfferedForAGroup()
      {
         WithServer(session =>
         {
            BaselineWizardData made = new BaselineWizardData();
            made.BaselineName = "Appliances to latest";
            made.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.VA, BaselineAttribute.BaselineType.Upgrade);
            // Made straight through the manager, then waited for in VAUpgradeBaselines so the
            // group wizard page sees it when built.
            Globals.ActiveVumServer.BaselineManager.Create(made.CreateBaselineSpec());
            Wait(() => Globals.ActiveVumServer.BaselineLoader.VAUpgradeBaselines.Values.Any(b => b.Spec.Name == made.BaselineName), "the new baseline");

            using (Form form = new Form())
            {
               // The page is built for a VM group, yet must list appliance upgrades; disposing the
               // form at the end disposes the page too.
               UpgradeBaselinePage page = new UpgradeBaselinePage(new BaselineGroupWizardData(SoftwareUpdateInfo.TargetType.VM));
               form.Controls.Add(page);
               form.Show();

               // The group wizard's upgrades page lists it among the appliance upgrades.
               DataGridView grid = (DataGridView)page.Controls.Find("mUpgradeBaselinesList", true).Single();
               // Only rows whose POType is Baseline count, and the match is by the spec's name.
               Assert.Contains(grid.Rows.Cast<DataGridViewRow>().Select(r => (UpgradePageBaselinePO)r.DataBoundItem),
                               po => po.POType == UpgradePageBaselinePO.UpgradePOType.Baseline && po.Baseline.Spec.Name == made.BaselineName);
            }
         });
      }

      [Fact]
      public void ABaselineRenamedInTheEditWizardShowsItsNewNameInTheList()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);
               Create("Monthly host patches");
               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               Wait(() => Rows<BaselineInfoPO>(grid).Any(po => po.BaselineName == "Monthly host patches"), "the baseline's row");
               // Clearing first leaves the new baseline as the only selected row, the one the edit
               // link acts on.
               grid.ClearSelection();
               // The index from Rows is the grid row index, since Rows keeps grid order.
               grid.Rows[Rows<BaselineInfoPO>(grid).FindIndex(po => po.BaselineName == "Monthly host patches")].Selected = true;

               // The edit wizard is modal: in its loop the name is changed and the wizard finished.
               InDialog<NWz>(wizard =>
               {
                  wizard.Controls.Find("mNameTextBox", true).Single().Text = "Quarterly host patches";
                  Button next = NextButton(wizard);
                  // Next is pressed until its text reads Finish, at most 8 times so the loop
                  // always ends; the following click finishes the wizard.
                  for (int i = 0; i < 8 && next.Text != "Finish"; i++)
                  {
                     next.PerformClick();
                  }
                  next.PerformClick();
                  // Closing the wizard ends its modal loop so ClickLink returns.
                  wizard.Close();
               });
               // The edit link opens the wizard on the selected baseline; the InDialog job above
               // runs inside it.
               ClickLink(tab.Controls.Find("mBaselinesView", true).Single(), "mEditLinkLabel");

               // The old name is checked only after the new one appears, so it is not found merely
               // because the list has yet to refresh.
               Wait(() => Rows<BaselineInfoPO>(grid).Any(po => po.BaselineName == "Quarterly host patches"), "the new name in the list");
               Assert.DoesNotContain(Rows<BaselineInfoPO>(grid), po => po.BaselineName == "Monthly host patches");
            }
         });
      }

      [Fact]
      public void ABaselineMadeInTheWizardOfTheCreateLinkIsListedWithItsTypeAndUpdateCount()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);

               // The wizard is modal: in its loop a name and the host patch type are given, the fixed
               // kind picked, one patch added, and the wizard finished.
               InDialog<NWz>(wizard =>
               {
                  Button next = NextButton(wizard);
                  wizard.Controls.Find("mNameTextBox", true).Single().Text = "Storage patches";
                  ((RadioButton)wizard.Controls.Find("mHostPatchRadioButton", true).Single()).Checked = true;
                  // The first Next leaves the name and type page; the fixed kind is chosen on the
                  // page after.
                  next.PerformClick();
                  ((RadioButton)wizard.Controls.Find("mFixedRadioButton", true).Single()).Checked = true;
                  next.PerformClick();
                  DataGridView patches = (DataGridView)wizard.Controls.Find("mPatchesGridView", true).Single();
                  // The first patch row is selected and added, so the baseline holds one update.
                  patches.Rows[0].Selected = true;
                  ((Button)wizard.Controls.Find("mAddBtn", true).Single()).PerformClick();
                  // Two more Next clicks are expected to reach and then press Finish.
                  next.PerformClick();
                  next.PerformClick();
                  wizard.Close();
               });
               // The create link opens the wizard, in which the InDialog job above runs.
               ClickLink(tab.Controls.Find("mBaselinesView", true).Single(), "mCreateLinkLabel");

               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               BaselineInfoPO row = null;
               Wait(() => (row = Rows<BaselineInfoPO>(grid).FirstOrDefault(po => po.BaselineName == "Storage patches")) != null, "the new baseline's row");
               Assert.Equal(BaselineAttribute.BaselineType.Patch, row.BaselineType);
               // Content is "1" because exactly one patch was added.
               Assert.Equal("1", row.Content);
            }
         });
      }

      [Fact]
      public void UnpickingTheReleaseOnTheHostUpgradePageDisablesNext()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);

               // The wizard is modal: in its loop the host upgrade type is given and, on the next
               // page, the release picked as it opens is unpicked (a ctrl-click).
               bool picked = false, nextAfterUnpick = true;
               // The results are kept in locals and asserted after ClickLink returns, outside the
               // modal loop.
               InDialog<NWz>(wizard =>
               {
                  Button next = NextButton(wizard);
                  ((RadioButton)wizard.Controls.Find("mHostUpgradeRadioButton", true).Single()).Checked = true;
                  next.PerformClick();
                  DataGridView releases = (DataGridView)wizard.Controls.Find("mReleasesGridView", true).Single();
                  // True only when the releases page opens with exactly one release selected and
                  // Next enabled.
                  picked = releases.SelectedRows.Count == 1 && next.Enabled;
                  // Next is read again right after the release is unselected.
                  releases.SelectedRows[0].Selected = false;
                  nextAfterUnpick = next.Enabled;
                  wizard.Close();
               });
               ClickLink(tab.Controls.Find("mBaselinesView", true).Single(), "mCreateLinkLabel");

               Assert.True(picked);
               // nextAfterUnpick starts true, so this also fails if the wizard job never ran.
               Assert.False(nextAfterUnpick);
            }
         });
      }

      [Fact]
      public void TwoSelectedBaselinesAreDeletedAtOnce()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);
               string[] names = { "First to delete", "Second to delete" };
               // Each name becomes its own one-patch host baseline.
               names.ToList().ForEach(name => Create(name));
               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               // Both rows must be present before they are selected, since selection reads the
               // grid as it is now.
               Wait(() => Rows<BaselineInfoPO>(grid).Count(po => names.Contains(po.BaselineName)) == 2, "both rows");
               grid.ClearSelection();
               // Rows are matched by name so only the two new baselines are selected for deletion.
               foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => names.Contains(((BaselineInfoPO)r.DataBoundItem).BaselineName)))
               {
                  row.Selected = true;
               }

               // Every confirmation is answered Yes; this static setting stays in place after the
               // test.
               DialogBox.AutoAnswer = request => DialogResult.Yes;
               ClickLink(tab.Controls.Find("mBaselinesView", true).Single(), "mDeleteLinkLabel");

               // The wait ends when neither name is left in the grid.
               Wait(() => !Rows<BaselineInfoPO>(grid).Any(po => names.Contains(po.BaselineName)), "both rows gone");
            }
         });
      }

      [Fact]
      public void ASelectedGroupIsDeleted()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);
               // The target type is passed as the enum's name, and the group holds one new
               // baseline.
               BaselineGroupManager.BaselineGroupSpec spec = new BaselineGroupManager.BaselineGroupSpec();
               spec.Name = "Hosts to delete";
               spec.TargetType = SoftwareUpdateInfo.TargetType.HOST.ToString();
               spec.Baseline = new IntArray(new int[] { Create("In the group") });
               Globals.ActiveVumServer.BaselineGroupManager.Create(spec);
               DataGridView groups = (DataGridView)tab.Controls.Find("mBaselineGroupGridView", true).Single();
               // Exactly one row is expected, so the group list must show no other group.
               Wait(() => groups.Rows.Count == 1, "the group's row");
               groups.Rows[0].Selected = true;

               DialogBox.AutoAnswer = request => DialogResult.Yes;
               // The delete link here is the group view's own, not the baselines view's.
               ClickLink(tab.Controls.Find("mBaselineGroupView", true).Single(), "mDeleteLinkLabel");

               // The confirmation is answered Yes by AutoAnswer, and the row must go.
               Wait(() => groups.Rows.Count == 0, "the group's row gone");
            }
         });
      }

      [Fact]
      public void ARepositoryPatchIsIncludedIntoTwoBaselines()
      {
         WithServer(session =>
         {
            // Both baselines already hold the patch that Create always uses.
            int[] keys = { Create("Gets the patch"), Create("Gets it too") };
            // The loader must know both keys so the include dialog can list them.
            Wait(() => keys.All(Globals.ActiveVumServer.BaselineLoader.AllBaselines.ContainsKey), "the new baselines");
            PatchRepositoryView view = new PatchRepositoryView();
            using (Form form = Show(view))
            {
               view.SetIntegrityServer(Globals.ActiveVumServer);
               DataGridView grid = (DataGridView)view.Controls.Find("mPatchGridViewEx", true).Single();
               // More than one row is needed, since the patch chosen below must differ from the
               // first host patch.
               Wait(() => grid.Rows.Count > 1, "the repository's patches");
               // A host patch other than the one Create put in; FindIndex gives -1 when none
               // exists, and indexing grid.Rows with it throws.
               int row = Rows<PatchPO>(grid).FindIndex(p => p.Key != Globals.ActiveVumServer.HostPatchLoader.Patches.Keys.First() && p.TargetType == SoftwareUpdateInfo.TargetType.HOST);
               PatchPO patch = (PatchPO)grid.Rows[row].DataBoundItem;

               // The baselines dialog is modal: in its loop both new baselines are ticked and OK pressed.
               InDialog<IncludePatchForm>(dialog =>
               {
                  DataGridView baselines = (DataGridView)dialog.Controls.Find("mBaselinesGridViewEx", true).Single();
                  // Only the two new baselines are ticked, by their keys, before OK is pressed.
                  Rows<BaselineData>(baselines).Where(b => keys.Contains(b.Key)).ToList().ForEach(b => b.Checked = true);
                  ((Button)dialog.Controls.Find("mOkButton", true).Single()).PerformClick();
               });
               // The click lands 5 pixels right of the left edge of the show-baselines cell,
               // halfway down it; for a cell at X 300, Y 40, height 22 that is (305, 51).
               Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["mShowBaselinesColumn"].Index, row, false);
               MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0);
               foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
               {
                  // The protected mouse handlers are invoked by reflection in the order a real
                  // click raises them: down, up, then click, which opens the dialog.
                  typeof(DataGridView).GetMethod(name, Flags.NonPublic | Flags.Instance).Invoke(grid, new object[] { click });
               }

               // Read back from the server, each of the two baselines must now list the patch
               // among its updates.
               foreach (BaselineInfo baseline in Globals.ActiveVumServer.BaselineManager.Get(new IntArray(keys)))
               {
                  Assert.Contains(patch.Key, ((UpdateBaselineSpec)baseline.Spec).Updates.UpdateId.Cast<int>());
               }
            }
         });
      }

      [Fact]
      public void ABaselineMadeAfterTheGroupWizardIsCancelledOnItsPatchesPageIsListed()
      {
         WithServer(session =>
         {
            BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
            using (Form form = Show(tab))
            {
               tab.SetIntegrityServer(Globals.ActiveVumServer);

               // The group wizard is modal: in its loop it is named, taken to its patches page and
               // cancelled there.
               InDialog<NewBaselineGroupWizard>(wizard =>
               {
                  ((TextBox)wizard.Controls.Find("mGroupNameTxt", true).Single()).Text = "Not made";
                  Button next = (Button)wizard.Controls.Find("mButtonNext", true).Single();
                  next.PerformClick();
                  next.PerformClick();
                  // Single fails unless this page holds the patch baselines list, which shows the
                  // two Next clicks reached it.
                  Assert.Single(wizard.Controls.Find("mPatchBaselinesList", true));
                  ((Button)wizard.Controls.Find("mButtonCancel", true).Single()).PerformClick();
               });
               ClickLink(tab.Controls.Find("mBaselineGroupView", true).Single(), "mCreateLinkLabel");

               // Made through the manager after the cancelled wizard; the tab must still pick it
               // up.
               int key = Create("Made after the wizard");
               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               // The row is matched by key rather than by name.
               Wait(() => Rows<BaselineInfoPO>(grid).Any(po => po.BaselineInfo.Key == key), "the new baseline's row");
            }
         });
      }

      [Fact]
      public void APatchListAskedToReloadRebuildsItsRowsUnmarked()
      {
         WithServer(session =>
         {
            // The patch list is only built once the descriptions loader is up to date.
            Wait(() => Globals.ActiveVumServer.EnumDescriptions.LoaderStatus == LoaderStatus.UpToDate, "the descriptions");
            SelectPatchesControl control = new SelectPatchesControl();
            using (Form form = Show(control))
            {
               // Starts with nothing included, excluded or chosen.
               control.Init(new IntArray(), new IntArray(), new IntArray());
               control.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
               DataGridView patches = (DataGridView)control.Controls.Find("mPatchesGridView", true).Single();
               patches.ClearSelection();
               patches.Rows[0].Selected = true;
               ((Button)control.Controls.Find("mAddBtn", true).Single()).PerformClick();
               PatchPO added = (PatchPO)patches.Rows[0].DataBoundItem;
               // Adding marks the presentation object of the added patch.
               Assert.True(added.IsExcludedOrIncluded);

               // The baseline changed: the page is asked to reload, with nothing chosen.
               control.ReloadPatches = true;
               control.Init(new IntArray(), new IntArray(), new IntArray());
               control.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);

               // Single throws unless exactly one row has the added patch's key.
               PatchPO reloaded = Rows<PatchPO>(patches).Single(po => po.Key == added.Key);
               // A different object shows the rows were rebuilt, and it must not carry the old
               // mark.
               Assert.NotSame(added, reloaded);
               Assert.False(reloaded.IsExcludedOrIncluded);
            }
         });
      }

      [Fact]
      public void TheEditWizardOpensOnAnExtensionBaselineWithCriteria()
      {
         WithServer(session =>
         {
            BaselineWizardData made = new BaselineWizardData();
            made.BaselineName = "Drivers by criteria";
            made.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Extension);
            // Only name, target and type are set; the key is read back to fetch the saved
            // baseline.
            int key = Globals.ActiveVumServer.BaselineManager.Create(made.CreateBaselineSpec());
            BaselineInfo baseline = Globals.ActiveVumServer.BaselineManager.Get(new IntArray(new int[] { key }))[0];
            // The server must have stored it with content that is not static.
            Assert.NotEqual(BaselineInfo.ContentType.STATIC.ToString(), baseline.ContentType_);

            // Its name page ticks the extension type, which makes the baseline fixed.
            using (NWz wizard = new NWz(baseline))
            {
               // Showing the form fills its pages, so the name box holds the baseline's name.
               wizard.Show();
               Assert.Equal("Drivers by criteria", wizard.Controls.Find("mNameTextBox", true).Single().Text);
            }
         });
      }

      [Fact]
      public void AVmsUpgradeDetailsShowTheToolsStatusBesideAHardwareBaseline()
      {
         WithServer(session =>
         {
            BaselineManager baselines = Globals.ActiveVumServer.IntegrityContent.BaselineManager;
            // Both baselines are found by exact name; Single throws unless each name matches
            // exactly one baseline.
            IntArray upgrades = new IntArray(new[] { "VM Hardware Upgrade to Match Host", "Guest Tools Upgrade to Match Host" }
               .Select(name => baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == name).Key).ToArray());
            Vmomi.VirtualMachine vm = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>("vm-20");
            // Both upgrades are assigned to the VM and a scan run, so it has upgrade compliance to
            // report.
            baselines.AssignToEntity(vm, upgrades);
            Globals.ActiveVumServer.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { vm }), new UpdateManager.ScanSpec());

            using (UpgradeDetailsForm form = new UpgradeDetailsForm())
            {
               // The form gets both upgrade keys and the VM's compliance object.
               form.Initialize(upgrades, new LeafComplianceStatusPO(vm));
               form.Show();
               Control panel = form.Controls["mSummaryControl"].Controls["mTableLayoutPanel"];
               Control caption = Assert.Single(panel.Controls.Cast<Control>(), c => c.Text == VimIntegrityClient.Resources.StringResources.UpgradeDetailsForm_VMUpgradeVMToolsStatus);
               // Caption and value labels are paired by name: the value label's name is the
               // caption's with keyLabel replaced by valueLabel.
               Control status = panel.Controls[caption.Name.Replace("keyLabel", "valueLabel")];
               // The tools status arrives later, so it is polled until it reads as OK.
               Wait(() => status.Text == VimIntegrityClient.Resources.StringResources.GuestInfo_ToolsStatus_ToolsOk, "the tools status");
            }
         });
      }

      [Fact]
      public void ClosingOneUpgradeDetailsFormLeavesTheOthersFontUsable()
      {
         WithServer(session =>
         {
            BaselineInfo hardware = Globals.ActiveVumServer.BaselineLoader.AllBaselines.Values.Single(b => b.Spec.Name == "VM Hardware Upgrade to Match Host");
            using (UpgradeDetailsForm first = new UpgradeDetailsForm())
            using (UpgradeDetailsForm second = new UpgradeDetailsForm())
            {
               // Both forms show the same baseline, with null for the compliance object.
               first.Initialize(hardware, null);
               second.Initialize(hardware, null);
               first.Show();
               second.Show();
               // The first form is disposed while the second is still open; the using block
               // disposing it again at the end is allowed.
               first.Dispose();

               // The second form's baseline name is still written in a usable bold font.
               Control panel = second.Controls["mSummaryControl"].Controls["mTableLayoutPanel"];
               Control name = panel.Controls.Cast<Control>().First(c => c.Text == hardware.Spec.Name);
               // Bold and a positive height are read from the name label's font after the first
               // form is gone.
               Assert.True(name.Font.Bold && name.Font.GetHeight() > 0);
            }
         });
      }
   }
}
