using System;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VpxClientCommon.Localization;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// HtmlView with resource file load
   /// </summary>
   public class VumHtmlView : HtmlView
   {
      #region private fields
      // flag used to load resource file only once per process
      private static bool sIsResourceFileLoaded = false;

      // resource file name
      private static string sResourceFileName = "VUMHtmlResources.dll";
      #endregion

      #region Overridden Methods

      /// <summary>
      /// Loads the resource file, then calls base OnLoad so Load event subscribers are raised.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         // Load resource file
         if (!sIsResourceFileLoaded && !Utils.IsControlInDesignMode(this))
         {
            LoadResourceFile();
         }
         base.OnLoad(e);
      }
      #endregion

      #region private methods

      /// <summary>
      /// Loads resource file
      /// Used to load resource dll before a window handle is created
      /// </summary>
      private static void LoadResourceFile()
      {
         if (!sIsResourceFileLoaded)
         {
            try
            {
               string appPath = Assembly.GetExecutingAssembly().Location;
               // Strips the file name to get the directory of the executing assembly, used as the
               // root for the localized lookup.
               appPath = System.IO.Path.GetDirectoryName(appPath);
               string subpath = I18N.FindLocalizedDir(sResourceFileName, appPath);
               // The DLL search directory is set only for this load and reset right after with
               // null, restoring the default search order.
               WinUserCall.SetDllDirectory(subpath);
               IntPtr hModule = WinUserCall.LoadLibrary(sResourceFileName);
               WinUserCall.SetDllDirectory(null);
               // The flag is set only on success, so a failed load is retried on the next view
               // load.
               sIsResourceFileLoaded = hModule != IntPtr.Zero;
               VpxDebug.Assert(sIsResourceFileLoaded, "Warning, could not load the HTML resources dll (VUMHtmlResources.dll)");
            }
            catch (Exception ex)
            {
               Log.Trace(ex);
               // Exceptions are logged and rethrown, so a failure here aborts the control's load.
               throw;
            }
         }
      }
      #endregion
   }
}
