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
using static Tests.TestHost;

namespace Tests
{
   /// <summary>The reconnect job: the update server goes away, the keep-alive fails, the plug-in shows its
   /// reconnect dialog; the server comes back and the plug-in loads the update server again.</summary>
   public class ReconnectJobTests
   {
      [Fact]
      public void UpdateServerGoneShowsTheReconnectDialogAndItsReturnReloadsTheServer()
      {
         WithPlugin(Settings(), session =>
         {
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
            InventoryItem cluster = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Cluster");
            session.ShowView(Assert.Single(session.GetExtensions(cluster.ViewPoint)), cluster.MoRef);

            Wait(() => !lost.Connected, "the lost session");
            Wait(() => Globals.GetVumServer(serverUuid) != lost && Globals.GetVumServer(serverUuid).Connected, "the reloaded update server");
            watch.Dispose();

            Assert.True(shown);
            Assert.False(session.IsPluginUnloaded);
            Assert.Empty(session.UnloadRequests);
         });
      }
   }
}
