/*
 * Exercises the plug-in's home-view jobs against the started host. Each test goes through Run,
 * which starts the plug-in with TestHost.WithPlugin, activates the update server named by the
 * session's server UUID and waits until it is connected and its configuration and enum-description
 * loaders are UpToDate. DownloadSchedule subclasses the schedule panel to expose its enable box,
 * Apply button and config loader, and All walks a control tree so tests can find controls by type
 * or text. Modal forms are caught by a WinForms timer that closes them from inside their loop, and
 * a LinkLabel's protected click handler is called by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;
using Host;
using VimIntegrityClient.Common;
using VimIntegrityClient;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Events;
using VimIntegrityClient.Notification;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Settings;
using VimIntegrityClient.TopLevelViews;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The home view's jobs as the host program starts them: the Getting Started links, the events
   /// tab, the configuration panels that read and write the update server's settings, the
   /// notifications tab and their details, a repository patch's details, and the help.
   /// </summary>
   public class HomeJobTests
   {
      /// <summary>The download schedule panel with its enable box and Apply button in reach.</summary>
      private class DownloadSchedule : SchedulePatchDownloadSettingsControl
      {
         /// <summary>
         /// Exposes the panel's own fields so the test can untick the box and press Apply as a user
         /// would.
         /// </summary>
         public CheckBox Enable
         {
            get { return mTaskEnableCheckBox; }
         }

         public Button Apply
         {
            get { return mApplyButton; }
         }

         /// <summary>The schedule as the panel's loader last read it from the server.</summary>
         public Integrity.NewUpdateConfigSpec Loaded
         {
            // Read after Apply to tell when the panel has reloaded: the wait is on Enabled turning
            // false here.
            get { return mConfigLoader.Config; }
         }
      }

      /// <summary>Starts the host with the plug-in on a UI context and activates its update server.</summary>
      private static void Run(Action<HostSession> job)
      {
         WithPlugin(Settings(), session =>
         {
            // The server is activated directly by the session server's UUID, without showing a
            // view first.
            Globals.ActivateServer(session.ServerInfo.ServiceInstance.ServerUuid);
            Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                       Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate &&
                       Globals.ActiveVumServer.EnumDescriptions.LoaderStatus == LoaderStatus.UpToDate, "the update server's settings");
            job(session);
         });
      }

      /// <summary>The control and all the controls inside it.</summary>
      private static IEnumerable<Control> All(Control c)
      {
         // Pre-order: the control itself, then each child's whole subtree in Controls order, so
         // nested controls of any depth are reached.
         yield return c;
         foreach (Control child in c.Controls)
         {
            foreach (Control d in All(child))
            {
               yield return d;
            }
         }
      }

      [Fact]
      public void GettingStartedNewBaselineLinkOpensTheNewBaselineWizard()
      {
         Run(session =>
         {
            using (Form form = new Form())
            {
               GettingStartedView view = new GettingStartedView();
               view.SetIntegrityServer(Globals.ActiveVumServer);
               form.Controls.Add(view);
               form.Show();
               // The link is found by its LinkData string, not by its text, because the label may
               // carry several links.
               LinkLabel label = All(form).OfType<LinkLabel>().First(l => l.Links.Cast<LinkLabel.Link>().Any(k => (string)k.LinkData == "http://new_baseline"));
               LinkLabel.Link link = label.Links.Cast<LinkLabel.Link>().First(k => (string)k.LinkData == "http://new_baseline");

               // The wizard is modal: a timer in its loop records it and cancels it.
               bool shown = false;
               using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer())
               {
                  watch.Interval = 100;
                  watch.Tick += delegate
                  {
                     // Closing the wizard ends its modal loop, so the reflective call below can
                     // return.
                     foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is VimIntegrityClient.Baseline.NewBaseLineWizard.NWz).ToList())
                     {
                        shown = true;
                        f.Close();
                     }
                  };
                  watch.Start();
                  // OnLinkClicked is protected, so it is invoked by reflection with the chosen
                  // link; it returns only after the timer has closed the wizard.
                  typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                     .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(link) });
               }
               // shown is set only by the timer, so true means the wizard form was open.
               Assert.True(shown);
            }
         });
      }

      [Fact]
      public void EventsTabListsTheEventsOfAScan()
      {
         Run(session =>
         {
            using (EventView view = new EventView())
            {
               view.SetIntegrityServer(Globals.ActiveVumServer);
               Vmomi.ManagedEntity host = Globals.ActiveVcServer.VcService.ManagedObjects.GetObject<Vmomi.HostSystem>("host-10");
               // A scan of host-10 with an empty ScanSpec; the grid is expected to show an event
               // naming host01.lab.local.
               Globals.ActiveVumServer.UpdateManager.Scan(new Vmomi.ManagedEntityArray(new Vmomi.ManagedEntity[] { host }), new Integrity.UpdateManager.ScanSpec());
               DataGridView grid = (DataGridView)view.Controls.Find("mEventsGridViewEx", true)[0];

               // The grid is found after the scan starts; the wait covers both the scan and the
               // view's loading.
               Wait(() => grid.Rows.Cast<DataGridViewRow>().Any(r => ((EventDataPO)r.DataBoundItem).Description.Text.Contains("Scanned host01.lab.local")),
                    "the scan's event in the grid");
            }
         });
      }

      [Fact]
      public void HostClusterPanelShowsTheServersRetryDelayInMinutes()
      {
         Run(session =>
         {
            using (HostClusterSettingsControl panel = new HostClusterSettingsControl())
            {
               panel.SetIntegrityServer(Globals.ActiveVumServer);

               // The value is treated as seconds: the picker is expected to show whole minutes, so
               // 300 gives 5 minutes, and integer division drops any remainder, so 330 gives 5
               // minutes too.
               int seconds = (int)Globals.ActiveVumServer.IntegrityInstance.GetConfig().HostRemediationScheduleOption.RetryDelay;
               VimIntegrityClient.Controls.TimeSpanPicker picker = (VimIntegrityClient.Controls.TimeSpanPicker)panel.Controls.Find("mRetryDelayPicker", true)[0];
               Assert.Equal(TimeSpan.FromMinutes(seconds / 60), picker.Value);
            }
         });
      }

      [Fact]
      public void DownloadScheduleDisabledWithApplyIsStoredAndReadBack()
      {
         Run(session =>
         {
            using (DownloadSchedule panel = new DownloadSchedule())
            {
               panel.SetIntegrityServer(Globals.ActiveVumServer);
               // The name label matching the server's config name shows the panel has loaded the
               // schedule.
               Wait(() => panel.Controls.Find("mNameValueLabel", true)[0].Text == Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig().Name,
                    "the download schedule");
               // The server keeps a scheduled task for the download; it runs while enabled.
               Assert.True(panel.Enable.Checked);

               // Unticking alone is not enough; Apply stores the change on the server.
               panel.Enable.Checked = false;
               panel.Apply.PerformClick();
               // The box is checked only after this reload, so it shows the stored value, not the
               // one just set.
               Wait(() => !panel.Loaded.Enabled, "the panel's reload of the stored schedule");

               Assert.False(panel.Enable.Checked);
               // The management server's scheduled task with the config's name must be disabled
               // and have no next run time.
               Assert.Contains(session.ManagementServer.GetScheduledTasks(),
                               t => t.Name == Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig().Name && !t.Enabled && t.NextRunTime == null);
            }
         });
      }

      [Fact]
      public void NotificationsTabListsTheNotificationsACheckFetched()
      {
         Run(session =>
         {
            using (NotificationView view = new NotificationView())
            {
               view.SetIntegrityServer(Globals.ActiveVumServer);
               Globals.ActiveVumServer.UpdateManager.CheckNotifications(null);
               // The grid is found after the check; the wait below covers the fetch and the view's
               // loading.
               DataGridView grid = (DataGridView)view.Controls.Find("mNotificationGridViewEx", true)[0];

               // Two notices from the download source and the recall of a recalled patch.
               Wait(() => grid.Rows.Count == 3, "the notifications in the grid");
            }
         });
      }

      [Fact]
      public void NotificationDetailsShowTheNotificationsContent()
      {
         Run(session =>
         {
            Globals.ActiveVumServer.UpdateManager.CheckNotifications(null);
            Wait(() => Globals.ActiveVumServer.NotificationLoader.Notifications.Count == 3, "the notifications");
            // The notice titled "New download source"; its content, trimmed, is expected as the
            // text of a LinkLabel on the details form.
            Integrity.NotificationInfo notification = Globals.ActiveVumServer.NotificationLoader.Notifications.Values.First(n => n.Title.StartsWith("New download source"));
            using (NotificationDetailsForm form = new NotificationDetailsForm(notification.Key))
            {
               form.Show();
               // All includes the form itself, and the match needs both the LinkLabel type and the
               // trimmed text.
               Assert.Contains(All(form), c => c is LinkLabel && c.Text == notification.NotificationContent.Trim());
            }
         });
      }

      [Fact]
      public void HelpMenuShowsTheContentsAndAHelpIdItsTopic()
      {
         Run(session =>
         {
            // The first Help menu extension whose content is a ToolStripMenuItem; clicking it is
            // expected to open the help contents.
            Extension help = session.GetExtensions(ExtensionPoints.Menus.Main.Help).First(e => e.Content is ToolStripMenuItem);
            ((ToolStripMenuItem)help.Content).PerformClick();
            // Opening help by id with no owner is expected to open a second window showing that
            // topic.
            VUMUtils.OpenHelp(HelpIDs.VUM_0065, null);

            // Only open forms containing a VumHtmlView count as help windows.
            List<Form> windows = Application.OpenForms.Cast<Form>().Where(f => All(f).Any(c => c is VimIntegrityClient.Controls.VumHtmlView)).ToList();
            Assert.Contains(windows, f => All(f).Any(c => c.Text == "Contents") && All(f).Any(c => c.Text == "VUM Compliance View"));
            Assert.Contains(windows, f => All(f).Any(c => c.Text == "VUM Compliance View") && !All(f).Any(c => c.Text == "Contents"));
            // The help windows are disposed here because nothing else closes them, and they would
            // stay in Application.OpenForms for later tests.
            windows.ForEach(f => f.Dispose());
         });
      }

      [Fact]
      public void RepositoryPatchOpensItsDetails()
      {
         Run(session =>
         {
            Wait(() => Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the repository");
            // Patch id 1 is read once the repository loader is UpToDate; the form for the same id
            // must show this title.
            Integrity.SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo(1);
            using (PatchDetailsForm form = new PatchDetailsForm(1, null, null))
            {
               form.Show();
               Control title = form.Controls.Find("mPatchTitle", true)[0];
               // The title label is filled after the form is shown, so the test waits rather than
               // reading it at once.
               Wait(() => title.Text == patch.Title, "the patch details");
            }
         });
      }
   }
}
