/*
 * Shows one shared help window that displays an HTML page loaded from a resource DLL. ShowWindow
 * creates the form only when none exists, restores it if it is minimized, and brings it to the
 * front. Dispose clears the static reference, so the next ShowWindow call builds a fresh window.
 */
using System;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.TopLevelViews
{
   public partial class ComplianceHelpView : Form
   {
      private static readonly string sHtmlFile = "gs_compliance_view_help.html";
      private static readonly string sResDllURL = @"res://VUMHtmlResources.dll/";
      private static ComplianceHelpView sHelpWindow = null;

      public static void ShowWindow()
      {
         if (sHelpWindow == null)
         {
            sHelpWindow = new ComplianceHelpView();
         }
         if (sHelpWindow.WindowState == FormWindowState.Minimized)
         {
            sHelpWindow.WindowState = FormWindowState.Normal;
         }
         sHelpWindow.Show();
         sHelpWindow.BringToFront();
      }

      public ComplianceHelpView()
      {
         InitializeComponent();
         Icon = ImageResources.PluginIcon;
      }

      protected override void OnLoad(EventArgs e)
      {
         LoadHtml();
      }
      
      private void LoadHtml()
      {
         try
         {
            mHtmlView.NavigateToURL(sResDllURL + sHtmlFile);
         }
         catch (Exception e)
         {
            Log.Trace(e, "An exception occurred whilst trying to navigate to html file " + sHtmlFile);
         }
      }
      
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
         // Clearing the static field here stops ShowWindow from reusing a disposed form.
         sHelpWindow = null;
      }
   }
}
