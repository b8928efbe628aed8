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
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Notification;
using VimIntegrityClient.Patches;
using VimIntegrityClient.Settings;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>
   /// The home view's admin jobs as the host program starts them: the configuration panels read and
   /// write the update server's settings, the notifications tab lists what a check fetched, and a
   /// repository patch opens its details.
   /// </summary>
   public class HomeJobTests
   {
      /// <summary>The download schedule panel with its enable box and Apply button in reach.</summary>
      private class DownloadSchedule : SchedulePatchDownloadSettingsControl
      {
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
            get { return mConfigLoader.Config; }
         }
      }

      /// <summary>Starts the host with the plug-in on a UI context and activates its update server.</summary>
      private static void Run(Action<HostSession> job)
      {
         SynchronizationContext old = SynchronizationContext.Current;
         SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
         DialogBox.AutoAnswer = request => DialogResult.OK;
         try
         {
            using (HostSession session = HostSession.Start(Settings()))
            {
               Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");
               Globals.ActivateServer(session.ServerInfo.ServiceInstance.ServerUuid);
               Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected &&
                          Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate &&
                          Globals.ActiveVumServer.EnumDescriptions.LoaderStatus == LoaderStatus.UpToDate, "the update server's settings");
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
      public void HostClusterPanelShowsTheServersRetryDelayInMinutes()
      {
         Run(session =>
         {
            using (HostClusterSettingsControl panel = new HostClusterSettingsControl())
            {
               panel.SetIntegrityServer(Globals.ActiveVumServer);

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
               Wait(() => panel.Controls.Find("mNameValueLabel", true)[0].Text == Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig().Name,
                    "the download schedule");
               // The server keeps a scheduled task for the download; it runs while enabled.
               Assert.True(panel.Enable.Checked);

               panel.Enable.Checked = false;
               panel.Apply.PerformClick();
               Wait(() => !panel.Loaded.Enabled, "the panel's reload of the stored schedule");

               Assert.False(panel.Enable.Checked);
               Assert.Contains(session.ManagementServer.GetScheduledTasks(),
                               t => t.Name == Globals.ActiveVumServer.IntegrityInstance.GetNewUpdateConfig().Name && !t.Enabled && t.NextRunTime == null);
            }
         });
      }

      [Fact]
      public void DownloadSourceAddedAndAppliedIsStoredOnTheServer()
      {
         Run(session =>
         {
            string depot = new Uri(Path.GetDirectoryName(Path.GetFullPath(session.Settings.RepositoryFile)) + "/offline-bundle/").AbsoluteUri;
            PatchSourcesLoader loader = new PatchSourcesLoader(Globals.ActiveVumServer);
            Wait(() => loader.LoaderStatus == LoaderStatus.UpToDate, "the download sources");

            loader.AddPatchSource("bundle depot", depot, PatchSourceConnectivity.Validating, new VirtualInfrastructure.StringArray());
            loader.Save();

            // The server's own repository folder is sent again with the new source.
            Wait(() => Globals.ActiveVumServer.IntegrityContent.OptionManager.GetUpdateURLs().Count == 2, "the stored sources");
            Assert.Contains(Globals.ActiveVumServer.IntegrityContent.OptionManager.GetUpdateURLs().Cast<Integrity.SoftwareUpdateURL>(),
                            u => u.Url == depot);
            loader.Dispose();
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
               DataGridView grid = (DataGridView)view.Controls.Find("mNotificationGridViewEx", true)[0];

               // Two notices from the download source and the recall of a recalled patch.
               Wait(() => grid.Rows.Count == 3, "the notifications in the grid");
            }
         });
      }

      [Fact]
      public void RepositoryPatchOpensItsDetails()
      {
         Run(session =>
         {
            Wait(() => Globals.ActiveVumServer.HostPatchLoader.LoaderStatus == LoaderStatus.UpToDate, "the repository");
            Integrity.SoftwareUpdateInfo patch = VUMUtils.GetPatchInfo(1);
            using (PatchDetailsForm form = new PatchDetailsForm(1, null, null))
            {
               form.Show();
               Control title = form.Controls.Find("mPatchTitle", true)[0];
               Wait(() => title.Text == patch.Title, "the patch details");
            }
         });
      }
   }
}
