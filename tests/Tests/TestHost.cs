using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvteTo.VIClient.Plugins2;
using Host;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;
using Xunit;

namespace Tests
{
   /// <summary>What the tests that start the program share: its settings on free loopback ports, and
   /// waiting with the UI pumped.</summary>
   internal static class TestHost
   {
      public static HostSettings Settings()
      {
         for (DirectoryInfo d = new DirectoryInfo(Path.GetDirectoryName(typeof(TestHost).Assembly.Location)); d != null; d = d.Parent)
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

      public static int FreePort()
      {
         TcpListener l = new TcpListener(IPAddress.Loopback, 0);
         l.Start();
         int port = ((IPEndPoint)l.LocalEndpoint).Port;
         l.Stop();
         return port;
      }

      /// <summary>The UI context of the thread a test runs on (Wait pumps it). Mono's WindowsFormsSynchronizationContext
      /// posts to the thread that made the first one, and xunit runs tests on changing threads.</summary>
      public sealed class UiContext : SynchronizationContext
      {
         private readonly Control mControl = new Control();

         public UiContext()
         {
            mControl.CreateControl();
         }

         public override void Post(SendOrPostCallback d, object state)
         {
            mControl.BeginInvoke(d, new object[] { state });
         }

         public override void Send(SendOrPostCallback d, object state)
         {
            mControl.Invoke(d, new object[] { state });
         }

         public override SynchronizationContext CreateCopy()
         {
            return this;
         }
      }

      /// <summary>Starts the host with the settings on a UI context of this thread, with dialogs answered OK, and runs
      /// the job once the plug-in has made its registrations.</summary>
      public static void WithPlugin(HostSettings settings, Action<HostSession> job)
      {
         SynchronizationContext old = SynchronizationContext.Current;
         SynchronizationContext.SetSynchronizationContext(new UiContext());
         DialogBox.AutoAnswer = request => DialogResult.OK;
         try
         {
            using (HostSession session = HostSession.Start(settings))
            {
               Wait(() => session.App.GetExtensions(ExtensionPoints.ScheduledTask.EditTask).Count > 0, "the plug-in's registrations");
               job(session);
            }
         }
         finally
         {
            DialogBox.AutoAnswer = null;
            SynchronizationContext.SetSynchronizationContext(old);
         }
      }

      /// <summary>Runs the job in the modal loop of the first form of type T the program opens.</summary>
      public static void InDialog<T>(Action<T> job) where T : Form
      {
         System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
         watch.Interval = 100;
         watch.Tick += delegate
         {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (form != null)
            {
               watch.Stop();
               job(form);
            }
         };
         watch.Start();
      }

      /// <summary>Clicks the link label as the user does.</summary>
      public static void ClickLink(Control root, string name)
      {
         LinkLabel label = (LinkLabel)root.Controls.Find(name, true).Single();
         Assert.True(label.Enabled, name + " enabled");
         typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
      }

      /// <summary>The wizard's Next button (Finish on its last page).</summary>
      public static Button NextButton(TocWizard wizard)
      {
         return (Button)typeof(TocWizard).GetField("btnNext", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
      }

      public static void Wait(Func<bool> done, string what)
      {
         DateTime end = DateTime.Now.AddSeconds(30);
         while (!done())
         {
            Assert.True(DateTime.Now < end, "Timed out waiting: " + what);
            Application.DoEvents();
            Thread.Sleep(10);
         }
      }
   }
}
