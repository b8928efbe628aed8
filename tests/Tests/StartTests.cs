using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteTo.VIClient.Plugins2;
using Host;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus;
using VpxClientCommon.Util;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>The start as the host program runs it: the stand-in servers, the VIApp, the plug-in's Load; then the
   /// plug-in's registrations and its update-server context, or its connect error and unload when the update server
   /// does not answer.</summary>
   public class StartTests
   {
      /// <summary>Runs the test on a UI context whose posted completions are pumped by Wait; dialogs are answered and
      /// recorded.</summary>
      private sealed class UiThread : IDisposable
      {
         private readonly SynchronizationContext mOld = SynchronizationContext.Current;
         public readonly List<DialogRequest> Dialogs = new List<DialogRequest>();

         public UiThread()
         {
            SynchronizationContext.SetSynchronizationContext(new TestHost.UiContext());
            DialogBox.AutoAnswer = delegate(DialogRequest r) { Dialogs.Add(r); return DialogResult.OK; };
         }

         public void Wait(Func<bool> done, string what)
         {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
               Assert.True(DateTime.Now < end, "Timed out waiting: " + what);
               Application.DoEvents();
               Thread.Sleep(10);
            }
         }

         public void Dispose()
         {
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(mOld);
         }
      }

      [Fact]
      public void LoadRegistersTheExtensionsAndTheHostViewActivatesTheUpdateServer()
      {
         using (UiThread ui = new UiThread())
         using (HostSession session = HostSession.Start(Settings()))
         {
            ui.Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");

            Assert.Single(session.App.GetExtensions(ExtensionPoints.Views.Home.Applications));
            Assert.Equal(2, session.App.GetExtensions(ExtensionPoints.Views.Inventory.VirtualMachine).Count);
            Assert.Equal(4, session.App.GetExtensions(ExtensionPoints.Menus.Inventory.Host).Count);
            Assert.Equal(3, session.App.GetExtensions(ExtensionPoints.Toolbars.Host).Count);
            Assert.Equal(2, session.App.GetExtensions(ExtensionPoints.Menus.Main.Help).Count);
            Assert.Equal(2, session.App.GetExtensions(ExtensionPoints.ScheduledTask.NewTask).Count);
            Assert.Equal(4, session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count);

            // The host shows a host's view: the plug-in makes its compliance view and activates the update server.
            InventoryItem host = session.GetInventory(InventoryStyles.HostsAndClusters).Find("Host");
            Extension view = Assert.Single(session.GetExtensions(host.ViewPoint));
            Assert.IsType<LeafComplianceStatusView>(session.ShowView(view, host.MoRef));
            ui.Wait(() => Globals.ActiveVumServer != null && Globals.ActiveVumServer.Connected, "the active update server");

            Assert.Equal(session.Settings.UpdateSoapUrl, Globals.ActiveVumServer.ServiceUrl);
            Assert.Equal(session.ServerInfo.ServiceInstance.ServerUuid, Globals.ActiveVcServer.ServerUuid);
            Assert.Empty(ui.Dialogs);
            Assert.False(session.IsPluginUnloaded);
         }
      }

      [Fact]
      public void UpdateServerNotAnsweringShowsTheConnectErrorAndUnloadsThePlugin()
      {
         using (UiThread ui = new UiThread())
         using (HostSession session = HostSession.Open(Settings()))
         {
            session.UpdateServer.Dispose();
            session.LoadPlugin();
            ui.Wait(() => session.IsPluginUnloaded, "the plug-in's unload");

            DialogRequest error = Assert.Single(ui.Dialogs);
            Assert.Equal(MessageBoxIcon.Error, error.Icon);
            Assert.Contains(new Uri(session.Settings.ManagementUrl).Authority, error.Text);
            // No server was loaded: the plug-in asks to be unloaded as a whole and registered nothing.
            Assert.Null(Assert.Single(session.UnloadRequests));
            Assert.Empty(session.App.GetExtensions(ExtensionPoints.Views.Home.Applications));
         }
      }
   }
}
