using System;
using System.Collections.Generic;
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
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Baseline.NewBaseLineWizard;
using VimIntegrityClient.Baseline.NewBaselineGroupWizard;
using VimIntegrityClient.Common;
using VirtualInfrastructure;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The home view's baseline jobs as the host program starts them: the Baselines and Groups tab
   /// and the new-baseline wizard's criteria page, against the stand-in servers.
   /// </summary>
   public class BaselineJobTests
   {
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
                          Globals.ActiveVumServer.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                          Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the baselines and patches");
               job(session);
            }
         }
         finally
         {
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(old);
         }
      }

      [Fact]
      public void BaselinesAndGroupsTabOpensOnHostBaselinesAndHostGroups()
      {
         WithServer(session =>
         {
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
               page.OnActivate();

               // With no criteria set every host patch matches, and the later pages list them.
               int hostPatches = Globals.ActiveVumServer.HostPatchLoader.Patches.Count;
               Assert.True(hostPatches > 0);
               Wait(() => data.DynamicFilteredPatchIds.Count == hostPatches, "the patches matching the criteria");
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
               List<SoftwareUpdateInfo> patches = Globals.ActiveVumServer.HostPatchLoader.Patches.Values.ToList();
               int[] critical = patches.Where(p => p.Severity == "Critical").Select(p => p.Key).ToArray();
               BaselineWizardData data = new BaselineWizardData();
               data.BaselineName = "Critical and two more";
               data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.HOST, BaselineAttribute.BaselineType.Patch);
               data.IsFixedBaseline = false;
               data.SearchSpec.Severity.Append("Critical");
               data.DynamicIncludedPatchIds = new IntArray(patches.Where(p => p.Severity != "Critical").Take(2).Select(p => p.Key).ToArray());
               data.ExcludedPatchIds = new IntArray(critical.Take(1).ToArray());
               Globals.ActiveVumServer.BaselineManager.Create(data.CreateBaselineSpec());

               // The list shows it as dynamic, holding the matching patches less one, plus two.
               DataGridView grid = (DataGridView)tab.Controls.Find("mGridViewEx", true).Single();
               BaselineInfoPO row = null;
               Wait(() => (row = grid.Rows.Cast<DataGridViewRow>().Select(r => (BaselineInfoPO)r.DataBoundItem)
                                          .FirstOrDefault(po => po.BaselineName == data.BaselineName)) != null, "the new baseline's row");
               Assert.Equal("Dynamic", row.StringContentType);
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
            data.SetBaselineTargetAndType(SoftwareUpdateInfo.TargetType.VA, BaselineAttribute.BaselineType.Upgrade);
            using (NWzVAUpgradeOptionsPage page = new NWzVAUpgradeOptionsPage(data))
            {
               page.OnActivate();

               // The rules dialog is modal: a timer in its loop checks every vendor and product, then
               // presses OK.
               Exception error = null;
               System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
               watch.Interval = 100;
               watch.Tick += delegate
               {
                  foreach (VAUpgradeAddMultipleRulesForm form in Application.OpenForms.OfType<VAUpgradeAddMultipleRulesForm>().ToList())
                  {
                     Button ok = (Button)form.Controls.Find("mOkButton", true).Single();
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
                        continue;
                     }
                     try
                     {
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
               watch.Dispose();

               Assert.Null(error);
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
            Globals.ActiveVumServer.BaselineManager.Create(made.CreateBaselineSpec());
            Wait(() => Globals.ActiveVumServer.BaselineLoader.VAUpgradeBaselines.Values.Any(b => b.Spec.Name == made.BaselineName), "the new baseline");

            using (Form form = new Form())
            {
               UpgradeBaselinePage page = new UpgradeBaselinePage(new BaselineGroupWizardData(SoftwareUpdateInfo.TargetType.VM));
               form.Controls.Add(page);
               form.Show();

               // The group wizard's upgrades page lists it among the appliance upgrades.
               DataGridView grid = (DataGridView)page.Controls.Find("mUpgradeBaselinesList", true).Single();
               Assert.Contains(grid.Rows.Cast<DataGridViewRow>().Select(r => (UpgradePageBaselinePO)r.DataBoundItem),
                               po => po.POType == UpgradePageBaselinePO.UpgradePOType.Baseline && po.Baseline.Spec.Name == made.BaselineName);
            }
         });
      }
   }
}
