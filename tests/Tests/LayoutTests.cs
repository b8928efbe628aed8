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
         Rectangle r = control.RectangleToScreen(control.ClientRectangle);
         for (Control p = control.Parent; p != null; p = p.Parent)
         {
            if (!p.RectangleToScreen(p.ClientRectangle).Contains(r))
               return false;
         }
         return control.Visible && control.Width >= control.PreferredSize.Width;
      }

      [Fact]
      public void AVmsUpgradeDetailsShowEachRowsValue()
      {
         WithPlugin(Settings(), session =>
         {
            session.ShowView(Assert.Single(session.GetExtensions(ExtensionPoints.Views.Home.Applications)), session.RootFolder);
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines");
            IntegrityServerContext server = Globals.ActiveVumServer;
            BaselineManager baselines = server.IntegrityContent.BaselineManager;
            IntArray hardware = new IntArray(new int[] { baselines.GetBaseline().Cast<BaselineInfo>().Single(b => b.Spec.Name == "VM Hardware Upgrade to Match Host").Key });
            Vmomi.ManagedEntity vApp = server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.VirtualApp>("resgroup-v40");
            baselines.AssignToEntity(vApp, hardware);
            server.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { vApp }), new UpdateManager.ScanSpec());

            // The VM's row of the vApp's compliance view, as its "Not compliant" link opens it.
            using (UpgradeDetailsForm form = new UpgradeDetailsForm())
            {
               form.Initialize(hardware, new ContainerComplianceStatusPO(server.VCServerContext.VcService.ManagedObjects.GetObject<Vmomi.VirtualMachine>("vm-41")));
               form.Show();
               ScrollableControl summary = (ScrollableControl)form.Controls["mSummaryControl"];
               Control[] values = summary.Controls["mTableLayoutPanel"].Controls.Cast<Control>().Where(c => c.Name.StartsWith("valueLabel")).ToArray();
               Wait(() => values.All(v => v.Text != "Unknown"), "the compliance status and hardware versions");
               Assert.Equal(6, values.Length);
               foreach (Control value in values)
               {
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
            Globals.ActivateServer(session.ServerInfo.ServiceInstance.ServerUuid);
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                       Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
            BaselineInfo Named(string name) => Globals.ActiveVumServer.BaselineLoader.AllBaselines.Values.Single(b => b.Spec.Name == name);

            // A repository patch as its row opens it: the caption ends in its title, no status or reason stands in the values.
            SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo(1);
            using (PatchDetailsForm form = new PatchDetailsForm(1, null, null))
            {
               form.Show();
               Wait(() => form.Controls.Find("mPatchTitle", true)[0].Text == patch.Title, "the patch details");
               Assert.Equal("Patch details - " + patch.Title, form.Text);
               Assert.Equal("", form.Controls.Find("mStatusLabel", true)[0].Text + form.Controls.Find("mComplianceReasonLabel", true)[0].Text);
            }
            // A patch baseline's content link: the filter's caption.
            using (BaselineUpdateDetailsForm form = new BaselineUpdateDetailsForm())
            {
               form.Initialize(Named("Critical Host Patches"), BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch);
               form.Show();
               Assert.True(Shown(form.Controls.Find("mFilterLabel", true)[0]));
            }
            // A second appliance upgrade baseline added to a group.
            using (BaselineConflictForm form = new BaselineConflictForm(new BaselineInfoPO(Named("Appliance Upgrade to Latest")),
                                                                        new BaselineInfoPO(Named("VM Hardware Upgrade to Match Host"))))
            {
               form.Show();
               Control keep = form.Controls.Find("mExistingBaselineRadioButton", true)[0];
               // A radio button that does not size itself gives its set size as preferred: measured as one that does.
               Assert.True(Shown(keep) && keep.Width >= new RadioButton { AutoSize = true, Text = keep.Text, Font = keep.Font }.PreferredSize.Width);
            }
            // A download source's URL typed again.
            PatchSourcesLoader loader = new PatchSourcesLoader(Globals.ActiveVumServer);
            Wait(() => loader.LoaderStatus == LoaderStatus.UpToDate, "the download sources");
            using (PatchSourceURLForm form = new PatchSourceURLForm(loader))
            {
               form.Show();
               form.Controls.Find("mSourceURLTextBox", true)[0].Text = loader.PatchSources[0].Url;
               Assert.True(Shown(form.Controls.Find("mExistingEntryLabel", true)[0]));
            }
            loader.Dispose();
         });
      }
   }
}
