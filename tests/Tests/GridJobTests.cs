/*
 * Drives the client's grids and wizards inside a shown form with the plug-in loaded, and checks
 * what a user would see after clicks, selections and filters. Show starts the plug-in through
 * TestHost.WithPlugin, opens the home Applications view and waits until the active update server
 * is connected and its baseline and host patch loaders are UpToDate. It then docks the control in
 * a new form and runs the job, and the form is disposed when the job returns. Find locates a named
 * control anywhere under a root, Click calls a DataGridView's mouse handlers by reflection, and
 * FirstDrawn reads pixels to find where an expand or radio button sits. Modal dialogs are handled
 * either with TestHost.InDialog or with a WinForms timer whose ticks run inside the dialog's
 * message loop.
 */
using System;
using System.Drawing;
using System.Reflection;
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
using VimIntegrityClient.Baseline;
using VimIntegrityClient.Baseline.AttachBaseline;
using VimIntegrityClient.Baseline.BaselineGroups;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VimIntegrityClient.UpgradeReleases;
using VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard;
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
         // Each test that calls Show gets its own plug-in run, so the tests share no loaded server
         // state beyond the statics in Globals.
         WithPlugin(Settings(), session =>
         {
            using (Form form = new Form())
            {
               // The view is shown first and the wait follows it, so the server and both loaders
               // are ready before the control is added and the job starts.
               session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
               Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                          Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                          Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
               // Fill gives the control the form's client area, so grid cells are on screen and
               // GetCellDisplayRectangle returns real rectangles for Click and FirstDrawn.
               control.Dock = DockStyle.Fill;
               form.Controls.Add(control);
               // The form is shown before the job so that handles exist and the grids lay out; the
               // using block disposes it once the job returns or throws.
               form.Show();
               job();
            }
         });
      }

      private static T Find<T>(Control root, string name) where T : Control
      {
         // Searches all descendants, and Single throws unless exactly one control has the name, so
         // a renamed or duplicated control fails the test here rather than later.
         return (T)root.Controls.Find(name, true).Single();
      }

      /// <summary>Presses and releases the left button at a point of the grid, as the user clicks.</summary>
      private static void Click(DataGridView grid, Point point)
      {
         // One left-button press at the point, with a click count of 1 and no wheel delta.
         MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
         foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
         {
            // The non-public handlers are invoked directly, in press, release, click order, so the
            // grid reacts as to a real click without needing the mouse or focus.
            typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
         }
         // Lets queued window messages from the handlers run before the caller checks the grid.
         Application.DoEvents();
      }

      /// <summary>The leftmost point drawn on a cell's middle line in other than its background, a
      /// little inside what is drawn there (where the user clicks it); null when nothing is drawn.</summary>
      private static Point? FirstDrawn(DataGridView grid, int column, int row)
      {
         // With cutOverflow false the whole cell rectangle is returned, in grid coordinates, which
         // are the same as the bitmap's pixel coordinates.
         Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
         using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
         {
            // Renders the grid as it is displayed, so the pixel reads below see the colors the
            // user sees.
            grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
            int y = cell.Y + cell.Height / 2;
            // The background is taken as the most frequent color along the cell's middle line: for
            // a 100-pixel line with 80 white pixels and 20 of a button glyph, white wins.
            Color back = Enumerable.Range(cell.X, cell.Width).Select(x => bitmap.GetPixel(x, y)).GroupBy(c => c).OrderByDescending(g => g.Count()).First().Key;
            // The scan leaves out the cell's first and last pixel column; since it starts at
            // cell.X + 1, a found x is never 0, so FirstOrDefault's 0 can safely mean that every
            // pixel matched.
            int first = Enumerable.Range(cell.X + 1, cell.Width - 2).FirstOrDefault(x => bitmap.GetPixel(x, y) != back);
            // Three pixels right of the first drawn pixel lands inside the glyph: a first pixel at
            // x = 42 gives the point (42 + 3, y) = (45, y).
            return first == 0 ? (Point?)null : new Point(first + 3, y);
         }
      }

      [Fact]
      public void ReleasesListHidesTheNoItemsMessageOnceItsRowsAreFilled()
      {
         UpgradeReleaseList list = new UpgradeReleaseList();
         Show(list, () =>
         {
            // InitProviders binds the list to the active server; the grid is expected to be filled
            // by the time it returns, since no wait follows.
            list.InitProviders(Globals.ActiveVumServer);
            DataGridView grid = Find<DataGridView>(list, "mReleasesGridView");

            Assert.True(grid.Rows.Count > 0);
            // None of the grid's child labels, which include its no-items message, may remain
            // visible once rows exist.
            Assert.DoesNotContain(grid.Controls.OfType<Label>(), label => label.Visible);
         });
      }

      [Fact]
      public void PatchesPageSelectsTheCustomizedRowClickedAfterAnAvailablePatch()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            // Three empty IntArrays, so the page starts with no patches picked; the removal test
            // relies on this when it expects exactly two customized rows.
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            DataGridView customized = Find<DataGridView>(page, "mCustomizedGridView");
            Wait(() => patches.Rows.Count > 1, "the patches");
            patches.Rows[0].Selected = true;
            // Add moves the selected available patch into the customized grid, so
            // customized.Rows[0] exists for the next step.
            Find<Button>(page, "mAddBtn").PerformClick();

            // First a row is selected in the available grid, then a customized cell is made
            // current; the page is expected to leave only the customized row selected and to
            // enable Remove.
            patches.Rows[1].Selected = true;
            customized.CurrentCell = customized.Rows[0].Cells[1];

            Assert.Equal(1, customized.SelectedRows.Count);
            Assert.Equal(0, patches.SelectedRows.Count);
            Assert.True(Find<Button>(page, "mRemoveBtn").Enabled);
         });
      }

      [Fact]
      public void PatchesPageRemovesTheCurrentIncludedPatch()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            DataGridView customized = Find<DataGridView>(page, "mCustomizedGridView");
            // More than two rows are waited for, although only rows 0 and 1 are used.
            Wait(() => patches.Rows.Count > 2, "the patches");
            patches.Rows[0].Selected = true;
            patches.Rows[1].Selected = true;
            Find<Button>(page, "mAddBtn").PerformClick();
            // Both selected patches were added, so the customized grid holds exactly two rows.
            Assert.Equal(2, customized.Rows.Count);

            // Remove acts on the customized grid's current row, here row 0, leaving one row.
            customized.CurrentCell = customized.Rows[0].Cells[1];
            Find<Button>(page, "mRemoveBtn").PerformClick();

            Assert.Equal(1, customized.Rows.Count);
         });
      }

      [Fact]
      public void PatchesPageShowsEveryPatchAgainWhenTheAdvancedFilterAppliedTwiceIsCleared()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            Wait(() => patches.Rows.Count > 1, "the patches");
            // The unfiltered row count, to compare with once the filter is cleared.
            int all = patches.Rows.Count;

            // Two passes apply the advanced filter twice; as with the group wizard below, InDialog
            // gets its action (press Find) before the click that opens FilterPatchesForm.
            for (int i = 0; i < 2; i++)
            {
               InDialog<FilterPatchesForm>(form => Find<Button>(form, "mFindButton").PerformClick());
               Find<Button>(page, "mAdvancedButton").PerformClick();
            }
            // Clearing after two applications is expected to empty the filter text box and show
            // all the first rows again.
            page.ClearFilter();

            Assert.Equal("", Find<TextBox>(page, "mFilterTextBox").Text);
            Assert.Equal(all, patches.Rows.Count);
         });
      }

      [Fact]
      public void PatchesPageKeepsTheSelectedPatchesWhenSortedByTitle()
      {
         SelectPatchesControl page = new SelectPatchesControl();
         Show(page, () =>
         {
            page.Init(new IntArray(), new IntArray(), new IntArray());
            page.Activate(false, false, true, SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
            DataGridView patches = Find<DataGridView>(page, "mPatchesGridView");
            Wait(() => patches.Rows.Count > 2, "the patches");
            // The test expects a current cell in row 0 plus row 2 selected to give two selected
            // rows, recorded by bound item because sorting moves rows to new indexes.
            patches.CurrentCell = patches.Rows[0].Cells[1];
            patches.Rows[2].Selected = true;
            object[] selected = patches.SelectedRows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem).ToArray();

            // Row index -1 gives the header cell of column 1; Click hits its middle, where a
            // header click sorts the column.
            Rectangle header = patches.GetCellDisplayRectangle(1, -1, false);
            Click(patches, new Point(header.X + header.Width / 2, header.Y + header.Height / 2));

            // After the sort the same two items must still be the only selected ones, wherever
            // their rows ended up.
            Assert.Equal(2, patches.SelectedRows.Count);
            Assert.All(patches.SelectedRows.Cast<DataGridViewRow>(), row => Assert.Contains(row.DataBoundItem, selected));
         });
      }

      [Fact]
      public void BaselineContentLinkOpensTheDetailsWithTheBaselinesUpdates()
      {
         BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
         Show(tab, () =>
         {
            tab.SetIntegrityServer(Globals.ActiveVumServer);
            DataGridView grid = Find<DataGridView>(Find<BaselinesView>(tab, "mBaselinesView"), "mGridViewEx");
            Wait(() => grid.Rows.Count > 0, "the host baselines");
            // Kept before the click so its Content text can be compared with what the details form
            // lists.
            BaselineInfoPO baseline = (BaselineInfoPO)grid.Rows[0].DataBoundItem;

            // The details form is modal: a timer in its loop reads its list and closes it.
            int shown = -1;
            // A WinForms timer ticks on the UI thread in whatever message loop is running, here
            // the modal details form's, which is how the test reaches the form while Click is
            // still blocked.
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
            watch.Interval = 100;
            // Each tick waits until the form's content grid has rows, records their count and
            // closes the form, which ends the modal loop.
            watch.Tick += delegate
            {
               foreach (BaselineUpdateDetailsForm form in Application.OpenForms.OfType<BaselineUpdateDetailsForm>().ToList())
               {
                  DataGridView updates = Find<DataGridView>(form, "mContentGridViewEx");
                  if (updates.Rows.Count > 0)
                  {
                     shown = updates.Rows.Count;
                     form.Close();
                  }
               }
            };
            watch.Start();
            Rectangle content = grid.GetCellDisplayRectangle(grid.Columns["mContentColumn"].Index, 0, false);
            // The handlers run synchronously, so Click returns only after the details form closes;
            // a point 5 pixels in from the cell's left edge at mid-height is used.
            Click(grid, new Point(content.X + 5, content.Y + content.Height / 2));
            // Disposed only after Click has returned, that is, after the form was closed.
            watch.Dispose();

            // The Content cell's text is expected to equal the number of updates listed; shown
            // stays -1 if the form never showed rows.
            Assert.Equal(baseline.Content, shown.ToString());
         });
      }

      [Fact]
      public void GroupWizardUpgradesPageShowsAndKeepsAVmUpgradeBaseline()
      {
         // Group wizard data for a VM target, passed to the page, which is expected to write its
         // choices back into the same object.
         BaselineGroupWizardData data = new BaselineGroupWizardData(SoftwareUpdateInfo.TargetType.VM);
         UpgradeBaselinePage page = new UpgradeBaselinePage(data);
         Show(page, () =>
         {
            DataGridView grid = Find<DataGridView>(page, "mUpgradeBaselinesList");
            // The first row of Baseline type is taken; other rows of the list have other POType
            // values.
            UpgradePageBaselinePO row = grid.Rows.Cast<DataGridViewRow>().Select(r => (UpgradePageBaselinePO)r.DataBoundItem)
               .First(po => po.POType == UpgradePageBaselinePO.UpgradePOType.Baseline);

            // Setting CheckState on the bound row object, not through the grid, is expected to
            // make its baseline the only entry in data.UpgradeBaselines.
            row.CheckState = CheckState.Checked;

            Assert.Same(row.Baseline, Assert.Single(data.UpgradeBaselines));
         });
      }

      [Fact]
      public void GroupWizardFromTheCreateLinkListsTheNewGroupWithItsUpgradeAndPatchBaselines()
      {
         BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
         Show(tab, () =>
         {
            tab.SetIntegrityServer(Globals.ActiveVumServer);
            // The repository is expected to hold exactly one host upgrade release; Single on the
            // next line depends on it.
            Wait(() => Globals.ActiveVumServer.UpgradeReleaseLoader.UpgradeReleases.Count == 1, "the repository's host upgrade release");
            ImportUpgradeReleaseWizardData release = new ImportUpgradeReleaseWizardData();
            release.UpgradeRelease = Globals.ActiveVumServer.UpgradeReleaseLoader.UpgradeReleases.Values.Single();
            release.BaselineName = "Host upgrade";
            // The upgrade baseline is created on the server directly, and the wait is on the
            // baseline loader picking it up, so the wizard's list can show it.
            int upgrade = Globals.ActiveVumServer.BaselineManager.Create(release.CreateBaselineSpec());
            Wait(() => Globals.ActiveVumServer.BaselineLoader.UpgradeBaselines.ContainsKey(upgrade), "the upgrade baseline");

            // The wizard is modal: in its loop it is named, the upgrade baseline's radio button (the first
            // thing drawn in its row) is clicked, a patch baseline's box ticked and Finish clicked.
            int patch = -1;
            InDialog<NewBaselineGroupWizard>(wizard =>
            {
               Find<TextBox>(wizard, "mGroupNameTxt").Text = "Host updates";
               Find<Button>(wizard, "mButtonNext").PerformClick();
               DataGridView upgrades = Find<DataGridView>(wizard, "mUpgradeBaselinesList");
               // Exactly one Baseline-type row is expected; its index tells FirstDrawn which row
               // to look in.
               int row = upgrades.Rows.Cast<DataGridViewRow>().Single(r => ((UpgradePageBaselinePO)r.DataBoundItem).POType == UpgradePageBaselinePO.UpgradePOType.Baseline).Index;
               // Value throws if FirstDrawn finds nothing drawn in column 0 of that row, failing
               // the test before any click.
               Click(upgrades, FirstDrawn(upgrades, 0, row).Value);
               Find<Button>(wizard, "mButtonNext").PerformClick();
               DataGridView patches = Find<DataGridView>(wizard, "mPatchBaselinesList");
               Rectangle box = patches.GetCellDisplayRectangle(0, 0, false);
               Click(patches, new Point(box.X + box.Width / 2, box.Y + box.Height / 2));
               // The key of the ticked patch baseline, kept to check the new group's children and
               // their order.
               patch = ((BaselineInfoPO)patches.Rows[0].DataBoundItem).BaselineInfo.Key;
               Find<Button>(wizard, "mButtonFinish").PerformClick();
            });
            // The create link opens the modal wizard; InDialog was given its action first, so the
            // action runs while the wizard is shown.
            ClickLink(Find<BaselineGroupView>(tab, "mBaselineGroupView"), "mCreateLinkLabel");

            DataGridView groups = Find<DataGridView>(tab, "mBaselineGroupGridView");
            Wait(() => groups.Rows.Count == 1, "the new group");
            BaselineGroupsAdapter.BaselineOrGroupNode group = (BaselineGroupsAdapter.BaselineOrGroupNode)groups.Rows[0].DataBoundItem;
            Assert.Equal("Host updates", group.BaselineGroupPO.Name);
            // The group's children are expected in order: the upgrade baseline first, then the
            // ticked patch baseline.
            Assert.Equal(new int[] { upgrade, patch }, group.Children.Cast<BaselineGroupsAdapter.BaselineOrGroupNode>().Select(b => b.BaselineInfo.Key).ToArray());
         });
      }

      [Fact]
      public void GroupRowExpandsToItsBaselinesAndOneIsRemovedFromTheGroup()
      {
         BaselinesAndGroupsView tab = new BaselinesAndGroupsView();
         Show(tab, () =>
         {
            tab.SetIntegrityServer(Globals.ActiveVumServer);
            DataGridView baselines = Find<DataGridView>(Find<BaselinesView>(tab, "mBaselinesView"), "mGridViewEx");
            DataGridView groups = Find<DataGridView>(tab, "mBaselineGroupGridView");
            Wait(() => baselines.Rows.Count > 1, "the host baselines");
            BaselineGroupManager.BaselineGroupSpec spec = new BaselineGroupManager.BaselineGroupSpec();
            spec.Name = "Host patches";
            spec.TargetType = SoftwareUpdateInfo.TargetType.HOST.ToString();
            // Every listed host baseline goes into the group; the wait above ensures there are at
            // least two.
            spec.Baseline = new IntArray(baselines.Rows.Cast<DataGridViewRow>().Select(r => ((BaselineInfoPO)r.DataBoundItem).BaselineInfo.Key).ToArray());
            // The group is created on the server directly; the next wait is for the groups grid to
            // show it.
            int key = Globals.ActiveVumServer.BaselineGroupManager.Create(spec);
            Wait(() => groups.Rows.Count == 1, "the group");

            // The group's expand button is the first thing drawn in its row; its baselines follow it.
            groups.Rows[0].Selected = true;
            // Row 0 is selected first; Value throws if the group row draws nothing in column 0.
            Click(groups, FirstDrawn(groups, 0, 0).Value);
            // Three rows are expected after expanding: the group row and the baseline rows under
            // it.
            Assert.Equal(3, groups.Rows.Count);
            Assert.NotNull(FirstDrawn(baselines, 0, 0));

            groups.Rows[1].Selected = true;
            Find<Button>(tab, "mRemoveBaselineFromGroupButton").PerformClick();

            // Row 1 is the group's first baseline; after Remove, the server's copy of the group,
            // read through BaselineGroupManager.Get, must list one baseline.
            Wait(() => Globals.ActiveVumServer.BaselineGroupManager.Get(new IntArray(new int[] { key }))[0].Baseline.Count == 1, "the group with one baseline");
         });
      }

      [Fact]
      public void AttachDialogsPatchBaselinesRowCollapsesOnItsExpandButton()
      {
         Show(new Panel(), () =>
         {
            // Show gives only the loaded plug-in and server here; the attach form for managed
            // object host-10 is shown on its own, not in Show's form.
            using (AttachBaselineOrGroupForm form = new AttachBaselineOrGroupForm(Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.HostSystem>("host-10"), false, false))
            {
               form.Show();
               DataGridView grid = Find<DataGridView>(form, "mBaselinesGridViewEx");
               Wait(() => grid.Rows.Count > 2, "the host baselines");
               int rows = grid.Rows.Count;
               // Exactly one row is expected whose text is the patch baseline group label from
               // StringResources.
               int patches = grid.Rows.Cast<DataGridViewRow>().Single(r => ((AttachBaselinePO)r.DataBoundItem).TextImage.Text == StringResources.BaselineGroupView_PatchBaselineGroup).Index;

               // Clicking the first drawn point of that row, its expand button, is expected to
               // hide its child rows, so the count drops.
               Click(grid, FirstDrawn(grid, 0, patches).Value);

               Assert.True(grid.Rows.Count < rows);
            }
         });
      }
   }
}
