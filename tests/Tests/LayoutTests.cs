using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using Integrity;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity;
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
   }
}
