/*
 * Tests that open the plug-in's forms, wizard pages and views against a live host session and
 * check that users can see their texts whole and in order, plus three small checks on grid columns
 * and visuals. Shown is the shared measure: a control counts as shown when it is visible, at least
 * as wide as its preferred width, and its screen rectangle fits inside every ancestor's client
 * area. WithServer runs a test once the active update server is connected and its baselines are up
 * to date; tests that also need patches do their own waiting. Server-side tests assign a baseline
 * and scan before opening a form, so the form has compliance data to show.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Settings;
using VirtualInfrastructure;
using Xunit;
using static Tests.TestHost;
using Flags = System.Reflection.BindingFlags;

namespace Tests
{
   /// <summary>
   /// Screens laid out from the designer classes' resources, opened as the program opens them,
   /// checked for what the user can see of them.
   /// </summary>
   public class LayoutTests
   {
      /// <summary>Whether the control lies whole inside each of its containers, at least as wide as its text.</summary>
      private static bool Shown(Control control)
      {
         // Screen coordinates let the control be compared with ancestors at any nesting depth,
         // since each client rectangle is otherwise relative to its own parent.
         Rectangle r = control.RectangleToScreen(control.ClientRectangle);
         // Walks every ancestor up to the top-level form, so clipping by any scroll panel, group
         // box or form edge fails the check.
         for (Control p = control.Parent; p != null; p = p.Parent)
         {
            if (!p.RectangleToScreen(p.ClientRectangle).Contains(r))
               return false;
         }
         // Visible is true only if every ancestor is visible too, and the width test catches a
         // label or button cut short of its own text.
         return control.Visible && control.Width >= control.PreferredSize.Width;
      }

      /// <summary>Runs the job with the plug-in loaded and its update server active with its baselines.</summary>
      private static void WithServer(System.Action<HostSession> job)
      {
         // The job runs inside the host session's callback, so the plug-in stays loaded for the
         // whole job.
         WithPlugin(Settings(), session =>
         {
            // Assert.Single fails unless exactly one Applications home view is registered; that
            // view is opened on the root folder before the wait.
            session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
            // The wait covers all three conditions the jobs rely on: a non-null active server, its
            // connection, and its baseline loader reporting UpToDate.
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines");
            job(session);
         });
      }

      [Fact]
      public void AVmsUpgradeDetailsShowEachRowsValue()
      {
         WithServer(session =>
         {
            IntegrityServerContext server = Globals.ActiveVumServer;
            BaselineManager baselines = server.IntegrityContent.BaselineManager;
            // Single throws unless exactly one baseline has this name, so a renamed or duplicated
            // baseline fails here rather than later.
            IntArray hardware = new IntArray(new int[] { baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "VM Hardware Upgrade to Match Host").Key });
            Vmomi.ManagedEntity vApp = server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.VirtualApp>("resgroup-v40");
            baselines.AssignToEntity(vApp, hardware);
            // The vApp is scanned after the assignment so the VM's row has a compliance status to
            // show.
            server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { vApp }), new UpdateManager.ScanSpec());

            // The VM's row of the vApp's compliance view, as its "Not compliant" link opens it.
            using (UpgradeDetailsForm form = new UpgradeDetailsForm())
            {
               // The form is opened for the VM under the scanned vApp, with the hardware baseline
               // key as its context.
               form.Initialize(hardware, new ContainerComplianceStatusPO(server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>("vm-41")));
               form.Show();
               ScrollableControl summary = (ScrollableControl)form.Controls["mSummaryControl"];
               // Only the value labels are checked, picked by name prefix from the summary's table
               // layout.
               Control[] values = summary.Controls["mTableLayoutPanel"].Controls.Cast<Control>().Where(c => c.Name.StartsWith("valueLabel")).ToArray();
               // The values first read "Unknown" and fill in as data arrives; checking before the
               // wait would measure placeholder text.
               Wait(() => values.All(v => v.Text != "Unknown"), "the compliance status and hardware versions");
               // Six values are expected; a missing row would otherwise let the loop pass over
               // fewer labels.
               Assert.Equal(6, values.Length);
               foreach (Control value in values)
               {
                  // The summary scrolls, so a value below the visible area would fail the
                  // containment test without this scroll.
                  summary.ScrollControlIntoView(value);
                  Assert.True(Shown(value), "hidden value: " + value.Text);
               }
            }
         });
      }

      [Fact]
      public void PatchAndConflictDialogsShowTheirWholeTexts()
      {
         WithPlugin(Settings(), session =>
         {
            // The server is activated directly here because the wait must also cover the host
            // patch loader, which WithServer does not wait for.
            Globals.ActivateServer(session.ServerInfo.ServiceInstance.ServerUuid);
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                       Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
            // Looks baselines up by name on the active server's loader; Single throws if the name
            // matches none or several.
            BaselineInfo Named(string name) => Globals.ActiveVumServer.BaselineLoader.AllBaselines.Values.Single(b => b.Spec.Name == name);

            // A repository patch as its row opens it: the caption ends in its title, no status or reason stands in the values.
            SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo(1);
            using (PatchDetailsForm form = new PatchDetailsForm(1, null, null))
            {
               form.Show();
               // The form fills in its title after opening, so the caption is compared only once
               // the title label holds the patch's title.
               Wait(() => form.Controls.Find("mPatchTitle", true)[0].Text == patch.Title, "the patch details");
               Assert.Equal("Patch details - " + patch.Title, form.Text);
               // Concatenating both label texts checks that both are empty with one assertion.
               Assert.Equal("", form.Controls.Find("mStatusLabel", true)[0].Text + form.Controls.Find("mComplianceReasonLabel", true)[0].Text);
            }
            // A patch baseline's content link: the filter's caption.
            using (BaselineUpdateDetailsForm form = new BaselineUpdateDetailsForm())
            {
               form.Initialize(Named("Critical Host Patches"), BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch);
               form.Show();
               // Find searches all nested controls; index 0 throws if the filter label is missing.
               Assert.True(Shown(form.Controls.Find("mFilterLabel", true)[0]));
            }
            // A second appliance upgrade baseline added to a group.
            using (BaselineConflictForm form = new BaselineConflictForm(new BaselineInfoPO(Named("Appliance Upgrade to Latest")),
                                                                        new BaselineInfoPO(Named("VM Hardware Upgrade to Match Host"))))
            {
               form.Show();
               // The conflict form is opened with an appliance upgrade baseline as the existing
               // one and a VM hardware baseline as the new one.
               Control keep = form.Controls.Find("mExistingBaselineRadioButton", true)[0];
               // A radio button that does not size itself gives its set size as preferred: measured as one that does.
               Assert.True(Shown(keep) && keep.Width >= new RadioButton { AutoSize = true, Text = keep.Text, Font = keep.Font }.PreferredSize.Width);
            }
            // A download source's URL typed again.
            PatchSourcesLoader loader = new PatchSourcesLoader(Globals.ActiveVumServer);
            // The URL form reads the loader's sources, so it is opened only after they load;
            // PatchSources[0] would fail on an empty list.
            Wait(() => loader.LoaderStatus == LoaderStatus.UpToDate, "the download sources");
            using (PatchSourceURLForm form = new PatchSourceURLForm(loader))
            {
               form.Show();
               // Typing a URL that already exists is what should bring up the existing-entry
               // label, and Shown also requires it to be visible.
               form.Controls.Find("mSourceURLTextBox", true)[0].Text = loader.PatchSources[0].Url;
               Assert.True(Shown(form.Controls.Find("mExistingEntryLabel", true)[0]));
            }
            // Disposed only after the form that reads from it has closed.
            loader.Dispose();
         });
      }

      [Fact]
      public void AClustersComplianceViewNamesTheOneStatusPicked()
      {
         WithServer(session =>
         {
            IntegrityServerContext server = Globals.ActiveVumServer;
            // The cluster is found by its inventory name, and its MoRef id then fetches the
            // matching managed object from the server.
            InventoryItem item = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Cluster");
            Vmomi.ManagedEntity cluster = server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.ClusterComputeResource>(item.MoRef.Id);
            server.IntegrityContent.BaselineManager.AssignToEntity(cluster, new IntArray(new int[] { server.IntegrityContent.BaselineManager.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "Critical Host Patches").Key }));
            server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { cluster }), new UpdateManager.ScanSpec());

            Control view = session.ShowView(Assert.Single(session.GetExtensions(item.ViewPoint)), item.MoRef);
            DataGridView summary = view.Controls.Find("mComplianceStatusSummaryList", true).Cast<DataGridView>().Single();
            // The view loads five status rows and picks row 1 on its own; changing the selection
            // before then could be overridden by that initial pick.
            Wait(() => summary.Rows.Count == 5 && summary.Rows[1].Selected, "the statuses loaded and picked");

            // Only the Compliant row picked: the bread crumb names it, as tall as its text.
            summary.ClearSelection();
            // Clearing first leaves row 4, the Compliant row, as the only selection.
            summary.Rows[4].Selected = true;
            // The status panel is a private field read by reflection; if it is renamed, GetField
            // returns null and GetValue throws.
            Control statuses = (Control)typeof(VimIntegrityClient.Controls.BreadCrumbLabel).GetField("mStatusLayoutPanel", Flags.NonPublic | Flags.Instance)
               .GetValue(view.Controls.Find("mBreadCrumbLabel", true).Single());
            Label label = null;
            // The label is assigned inside the wait so the assertion below uses the same label the
            // wait found.
            Wait(() => (label = statuses.Controls.OfType<Label>().FirstOrDefault(l => l.Text == "Compliant Hosts")) != null, "the status's label");
            // Height, not width, is checked here because a label cut vertically still passes a
            // width test.
            Assert.True(label.Height >= label.PreferredSize.Height, "the label cut to " + label.Height);
         });
      }

      [Fact]
      public void TheRemediationCountTheGroupUpgradesAndTheVAppSettingShowWholeAndInOrder()
      {
         WithServer(session =>
         {
            IntegrityServerContext server = Globals.ActiveVumServer;
            Vmomi.ManagedEntity host = server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.HostSystem>("host-10");
            BaselineInfo critical = server.BaselineLoader.AllBaselines.Values.Single(b => b.Spec.Name == "Critical Host Patches");
            server.IntegrityContent.BaselineManager.AssignToEntity(host, new IntArray(new int[] { critical.Key }));
            server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host }), new UpdateManager.ScanSpec());

            // The remediation wizard's patches page: its count under the title docked above it, over the filter bar.
            using (var wizard = new VimIntegrityClient.Remediation.RemediationWizard.RemediationWizardForm(host, null, new BaselineInfoArray(new BaselineInfo[] { critical })))
            {
               wizard.Show();
               Button next = NextButton(wizard);
               // Next becomes enabled asynchronously; clicking earlier would leave the wizard on
               // its first page.
               Wait(() => next.Enabled, "Next enabled");
               next.PerformClick();
               // The page is taken as the count label's parent, so the title and grid are looked
               // up among the same page's controls.
               Control page = wizard.Controls.Find("mLblPatches", true).Single().Parent, count = page.Controls["mLblPatches"];
               // The count is only meaningful once it is visible and reads like "3 of 5"; earlier
               // it may be blank or hidden.
               Wait(() => count.Visible && count.Text.Contains(" of "), "the patch count");
               Assert.True(Shown(count), "cut count: " + count.Text);
               Assert.True(count.Top >= page.Controls["mDynamicBaselineTitleLabel"].Bottom, "count under the title");
               // The grid's parent is compared rather than the grid, so the filter bar above the
               // grid counts as part of what the count must stay over.
               Assert.True(count.Bottom <= page.Controls.Find("mPatchGridViewEx", true).Single().Parent.Top, "count over the filter bar");
            }

            // The group wizard's upgrades page for VMs: its intro's two lines and each baseline's whole name.
            using (Form form = new Form())
            {
               // The page is built for VM upgrades and placed on a shown form before OnActivate,
               // so it is laid out at a real size when it fills in.
               var upgrades = new VimIntegrityClient.Baseline.NewBaselineGroupWizard.UpgradeBaselinePage(new VimIntegrityClient.Baseline.Data.BaselineGroupWizardData(SoftwareUpdateInfo.TargetType.VM));
               form.Controls.Add(upgrades);
               form.Show();
               upgrades.OnActivate();
               Control intro = upgrades.Controls["mTitleLabel"];
               // Asking for the preferred size at the label's current width with no height limit
               // gives the height its wrapped text needs; a two-line intro cut to one line fails.
               Assert.True(intro.GetPreferredSize(new Size(intro.Width, 0)).Height <= intro.Height, "cut intro: " + intro.Text);
               DataGridView grid = (DataGridView)upgrades.Controls["mUpgradeBaselinesList"];
               // Every upgrade baseline on the server is measured, not just the rows in the grid,
               // using the grid's default cell font against the first column's width.
               foreach (string name in server.BaselineLoader.UpgradeBaselines.Values.Select(b => b.Spec.Name))
                  Assert.True(TextRenderer.MeasureText(name, grid.DefaultCellStyle.Font).Width <= grid.Columns[0].Width, "cut name: " + name);
            }

            // Configuration, vApp settings: the check box under its heading.
            var vApp = new VServiceSettingsControl();
            // The settings control is never shown, so this checks the designer layout's positions
            // as constructed.
            Assert.True(vApp.Controls["mEnableRebootCheckBox"].Top >= vApp.Controls["sLegend1Label"].Bottom, "Enable reboot above its heading");
         });
      }

      [Fact]
      public void ACopiedMeterColumnsCellsFollowTheCopy()
      {
         var original = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLoadMeterColumn { MaxValue = 100 };
         // Clone gives a separate column whose MaxValue is then changed; the original keeps 100.
         var copy = (EvteTo.Presentation.GridViewEx.Columns.GridViewExLoadMeterColumn)original.Clone();
         copy.MaxValue = 200;
         using (DataGridView grid = new DataGridView())
         {
            grid.Columns.Add(copy);
            grid.Rows.Add((object)50);
            // The cell's formatted value must carry the copy's 200; a cell still tied to the
            // original column would report 100.
            Assert.Equal(200, ((EvteTo.Presentation.GridViewEx.Columns.GridViewExMeterData)grid.Rows[0].Cells[0].FormattedValue).MaximumValue);
         }
      }

      [Fact]
      public void AnExpandButtonShowsAnImageSetForItsState()
      {
         var button = new EvteTo.Presentation.GridViewEx.Visuals.ExpandCollapseButton();
         // Two distinct bitmaps let Assert.Same tell which image the button shows.
         Bitmap collapse = new Bitmap(9, 9), expand = new Bitmap(9, 9);
         button.CollapseImage = collapse;
         // The collapse image is set while the button is collapsed, so it must appear at once
         // without a state change.
         Assert.Same(collapse, button.Image);
         button.Expanded = true;
         // The expand image is set after the state changes, so the button must also refresh its
         // image when an image property is set.
         button.ExpandImage = expand;
         Assert.Same(expand, button.Image);
      }

      [Fact]
      public void AVisualIsAddedToItsCompositeOnce()
      {
         var composite = new EvteTo.Presentation.GridViewEx.Visuals.VisualComposite();
         var child = new EvteTo.Presentation.GridViewEx.Visuals.ImageElement();
         composite.AddChild(child);
         Assert.Same(composite, child.Parent);
         // A second add of the same child must throw and leave the child list at one entry.
         Assert.Throws<System.ArgumentException>(() => composite.AddChild(child));
         Assert.Single(composite.Children);
      }
   }
}
