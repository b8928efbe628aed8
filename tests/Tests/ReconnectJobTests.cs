using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.VIClient.Plugins2;
using Host;
using VimIntegrityClient;
using VimIntegrityClient.Common;
using VpxClientCommon.Util;
using Xunit;

namespace Tests
{
   /// <summary>The reconnect job: the update server goes away, the keep-alive fails, the plug-in shows its
   /// reconnect dialog; the server comes back and the plug-in loads the update server again.</summary>
   public class ReconnectJobTests
   {
      private static HostSettings Settings()
      {
         for (DirectoryInfo d = new DirectoryInfo(Path.GetDirectoryName(typeof(ReconnectJobTests).Assembly.Location)); d != null; d = d.Parent)
         {
            string path = Path.Combine(d.FullName, "stubs", "Host", "host.settings.xml");
            if (File.Exists(path))
            {
               HostSettings s = HostSettings.Load(path);
               s.ManagementUrl = "http://127.0.0.1:" + FreePort() + "/sdk";
               s.UpdateSoapUrl = "http://127.0.0.1:" + FreePort() + "/vci/sdk";
               s.FileUploadUrl = "http://127.0.0.1:" + FreePort() + "/vci/fileupload";
               return s;
            }
         }
         throw new FileNotFoundException("stubs/Host/host.settings.xml not found above the test assembly");
      }

      private static int FreePort()
      {
         TcpListener l = new TcpListener(IPAddress.Loopback, 0);
         l.Start();
         int port = ((IPEndPoint)l.LocalEndpoint).Port;
         l.Stop();
         return port;
      }

      private static void Wait(Func<bool> done, string what)
      {
         DateTime end = DateTime.Now.AddSeconds(30);
         while (!done())
         {
            Assert.True(DateTime.Now < end, "Timed out waiting: " + what);
            Application.DoEvents();
            Thread.Sleep(10);
         }
      }

      [Fact]
      public void UpdateServerGoneShowsTheReconnectDialogAndItsReturnReloadsTheServer()
      {
         SynchronizationContext old = SynchronizationContext.Current;
         int keepAlive = VmomiSupport.Service.KeepAliveIntervalSecs;
         SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
         DialogBox.AutoAnswer = delegate(DialogRequest r) { return DialogResult.OK; };
         VmomiSupport.Service.KeepAliveIntervalSecs = 1;
         try
         {
            using (HostSession session = HostSession.Start(Settings()))
            {
               Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");
               InventoryItem host = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
               session.ShowView(Assert.Single(session.GetExtensions(host.ViewPoint)), host.MoRef);
               Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected, "the active update server");
               IntegrityServerContext lost = Globals.ActiveVumServer;
               string serverUuid = lost.VCServerContext.ServerUuid;

               // The reconnect dialog is modal: a timer in its loop records it and brings the server back.
               bool shown = false;
               System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
               watch.Interval = 100;
               watch.Tick += delegate
               {
                  foreach (Form f in Application.OpenForms)
                  {
                     if (f is ReconnectDialog && !shown)
                     {
                        shown = true;
                        session.UpdateServer.Start();
                     }
                  }
               };
               watch.Start();
               session.UpdateServer.Dispose();

               Wait(() => !lost.Connected, "the lost session");
               Wait(() => Globals.GetVumServer(serverUuid) != lost && Globals.GetVumServer(serverUuid).Connected, "the reloaded update server");
               watch.Dispose();

               Assert.True(shown);
               Assert.False(session.IsPluginUnloaded);
               Assert.Empty(session.UnloadRequests);
            }
         }
         finally
         {
            VmomiSupport.Service.KeepAliveIntervalSecs = keepAlive;
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(old);
         }
      }
   }
}
