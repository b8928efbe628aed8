// Stand-in: the host program's entry point (Host.exe [settings file]): reads the settings, starts the stand-in servers,
// logs in, loads the plug-in and runs the window.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Host
{
   public static class Program
   {
      [STAThread]
      public static int Main(string[] args)
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
         HostSettings settings = HostSettings.Load(args.Length > 0 ? args[0] : HostSettings.DefaultPath);

         using (MainForm form = new MainForm())
         {
            // The plug-in's server calls complete on this thread's context, pumped by Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            ThreadExceptionEventHandler report = delegate(object sender, ThreadExceptionEventArgs e)
            {
               Console.Error.WriteLine(e.Exception);
               form.ShowStatus("Error: " + e.Exception.Message);
            };
            Application.ThreadException += report;

            using (HostSession session = HostSession.Open(settings))
            {
               form.Attach(session);
               try
               {
                  session.LoadPlugin();
                  form.ShowStatus("Plug-in loaded.");
               }
               catch (Exception e)
               {
                  Console.Error.WriteLine(e);
                  form.ShowStatus("The plug-in could not be loaded: " + e.Message);
               }
               // A menu item chosen with the keyboard runs outside the message handling that raises ThreadException:
               // its error ends Application.Run, and is reported as the others while the window runs on.
               while (!form.IsDisposed)
               {
                  try
                  {
                     Application.Run(form);
                     break;
                  }
                  catch (Exception e)
                  {
                     report(form, new ThreadExceptionEventArgs(e));
                  }
               }
            }
         }
         return 0;
      }
   }
}
