using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using StandInServers.Management;
using StandInServers.Update;
using VIIntegrity;
using Xunit;
using static Tests.TestHost;

namespace Tests
{
   /// <summary>IntegrityConnection.Init against the update-server stand-in: content retrieved, or the
   /// retrieval error kept when the update server cannot reach its management server.</summary>
   public class IntegrityConnectionTests
   {
      private static string DataFolder()
      {
         // Walks up from the test assembly's folder, so the data is found at any build output
         // depth.
         for (DirectoryInfo d = new DirectoryInfo(Path.GetDirectoryName(typeof(IntegrityConnectionTests).Assembly.Location)); d != null; d = d.Parent)
         {
            string data = Path.Combine(d.FullName, "stubs", "Host", "Data");
            if (File.Exists(Path.Combine(data, "repository.xml")))
               return data;
         }
         throw new DirectoryNotFoundException("stubs/Host/Data not found above " + AppDomain.CurrentDomain.BaseDirectory);
      }

      private static UpdateServer StartUpdateServer(string managementUrl)
      {
         UpdateServerSettings settings = new UpdateServerSettings();
         // A free port per server keeps servers of different tests from colliding.
         settings.Url = "http://127.0.0.1:" + FreePort() + "/vci/sdk";
         settings.ManagementUrl = managementUrl;
         settings.RepositoryFile = Path.Combine(DataFolder(), "repository.xml");
         UpdateServer server = new UpdateServer(settings);
         server.Start();
         return server;
      }

      /// <summary>Runs Init and waits for ConnectionInitialized (on the caller's context or a worker thread).</summary>
      private static IntegrityConnection Connect(string url)
      {
         IntegrityConnection connection = new IntegrityConnection();
         // A ManualResetEvent stays set, so a raise before WaitOne is not missed.
         ManualResetEvent raised = new ManualResetEvent(false);
         connection.ConnectionInitialized += delegate { raised.Set(); };
         connection.Init(url);
         // Fails after 20 seconds rather than hanging the run.
         Assert.True(raised.WaitOne(TimeSpan.FromSeconds(20)), "ConnectionInitialized was not raised");
         return connection;
      }

      [Fact]
      public void InitRetrievesTheContentWithItsManagers()
      {
         ManagementServerSettings vcSettings = new ManagementServerSettings();
         vcSettings.Url = new Uri("http://127.0.0.1:" + FreePort() + "/sdk");
         vcSettings.ServerUuid = Guid.NewGuid().ToString();
         vcSettings.UserName = "administrator";
         vcSettings.DataFile = Path.Combine(DataFolder(), "inventory.xml");
         ManagementServer vc = new ManagementServer(vcSettings);
         // Registered before the update server starts, so the update server can reach it.
         vc.Register();
         UpdateServer server = StartUpdateServer(vcSettings.Url.ToString());
         try
         {
            IntegrityConnection connection = Connect(server.Settings.Url);

            Assert.Null(connection.RetrieveContentError);
            Assert.NotNull(connection.IntegrityContent);
            Assert.NotNull(connection.IntegrityContent.BaselineManager);
            Assert.NotNull(connection.IntegrityContent.SessionManager);
            Assert.NotNull(connection.IntegrityContent.PropertyCollector);
            // Logging in with the management server's session key must yield the administrator
            // user.
            Assert.Equal("administrator", connection.IntegrityContent.SessionManager.Login("administrator", vc.SessionKey, "en").UserName);
            connection.Dispose();
         }
         finally
         {
            // The servers are released even when an assert fails.
            server.Dispose();
            vc.Unregister();
         }
      }

      [Fact]
      public void InitKeepsTheErrorWhenTheUpdateServerHasNoManagementServer()
      {
         // Nothing is registered at this free port, so the update server has no management server
         // to reach.
         UpdateServer server = StartUpdateServer("http://127.0.0.1:" + FreePort() + "/sdk");
         try
         {
            IntegrityConnection connection = Connect(server.Settings.Url);

            // Init still raises ConnectionInitialized and keeps the fault instead of throwing it.
            Assert.IsType<Integrity.Fault.NoVcConnection>(connection.RetrieveContentError);
            Assert.Null(connection.IntegrityContent);
            connection.Dispose();
         }
         finally
         {
            server.Dispose();
         }
      }
   }
}
