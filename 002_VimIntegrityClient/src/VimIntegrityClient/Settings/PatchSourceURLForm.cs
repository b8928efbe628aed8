/*
 * Collects a patch source URL and description in a dialog, blocks URLs the loader already holds,
 * and has the URL's connectivity tested before the dialog closes with OK. Each URL edit reruns the
 * duplicate check and passes the new URL to the embedded test control. The OK click either closes
 * at once, asks the user about a URL already found invalid, or starts an asynchronous test whose
 * completion handler finishes the close. Callers read SourceDescription, SourceURL,
 * ConnectivityStatus and URLTypes after the dialog returns.
 */
using System;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using Integrity;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Settings
{
   public partial class PatchSourceURLForm : Form
   {
      /// <summary>
      /// Entry being edited, handed to every duplicate check; null until Initialize runs.
      /// </summary>
      PatchSourcePO mPOToEdit;
      private readonly PatchSourcesLoader mPatchSourceLoader;
      /// <summary>
      /// Set by the OK click so that an asynchronous test result closes the dialog. It is cleared
      /// when the user declines to keep an invalid URL, so later tests started from the test
      /// control leave the dialog open.
      /// </summary>
      private bool mCloseFormAfterValidation;
      public string SourceDescription { get { return mDescriptionTextBox.Text.Trim(); } }
      /// <summary>
      /// Trimmed, so a URL of only spaces counts as empty and leaves OK disabled.
      /// </summary>
      public string SourceURL  { get { return mSourceURLTextBox.Text.Trim(); } }

      public PatchSourceConnectivity ConnectivityStatus { get { return mPatchSourceConnectionTestControl.ConnectivityStatus; } }

      public VirtualInfrastructure.StringArray URLTypes
      {
         get
         {
            if (mPatchSourceConnectionTestControl.URLTestResult != null)
            {
               return mPatchSourceConnectionTestControl.URLTestResult.UrlTypes;
            }
            // With no test result yet, an empty array is returned instead of null.
            return new VirtualInfrastructure.StringArray();
         }
      }

      public PatchSourceURLForm()
      {
         InitializeComponent();
         Icon = VimIntegrityClient.Resources.ImageResources.PluginIcon;
         mPatchSourceConnectionTestControl.UrlTestResultStarted += new EventHandler(OnUrlTestResultStarted);
         mPatchSourceConnectionTestControl.UrlTestResultReturned += new EventHandler(OnUrlTestResultReturned);
      }

      public PatchSourceURLForm(PatchSourcesLoader loader) : this()
      {
         mPatchSourceLoader = loader;
         // Runs the duplicate check once with empty fields, so OK starts disabled and the test
         // control starts with an empty URL.
         OnTextEntered(this, EventArgs.Empty);
      }

      /// <summary>
      /// Setting the URL text raises TextChanged when it differs from the current text, which
      /// reruns the duplicate check now that mPOToEdit is set.
      /// </summary>
      public void Initialize(PatchSourcePO po)
      {
         mPOToEdit = po;
         mDescriptionTextBox.Text = po.Description;
         mSourceURLTextBox.Text = po.Url;
      }
      
      void OnTextEntered(object sender, EventArgs e)
      {
         bool b = mPatchSourceLoader.PatchSourceExists(mPOToEdit, SourceURL);
         // OK needs a non-empty URL that the loader does not already report as existing.
         mOKButton.Enabled = !string.IsNullOrEmpty(SourceURL) && !b;
         if (b)
            mExistingEntryLabel.Text = StringResources.Settings_PatchSourceExisting_ErrorLabel;
         else
            mExistingEntryLabel.Text = string.Empty;
         // Each edit passes the current URL to the test control together with the active server's
         // option manager.
         UpdateSourceValidationControl();
      }

      void WarnUserForInvalidUrl() {
         string message = String.Format(StringResources.PatchSourceUrlForm_InvalidUrl_Warning, SourceURL);
         DialogResult result = DialogBox.ShowDialog(MessageBoxIcon.Warning, MessageBoxButtons.YesNo,
            MessageBoxDefaultButton.Button1, message, StringResources.WarningCaption);

         // Yes keeps the invalid URL and closes with OK; No leaves the dialog open for editing.
         if (result == DialogResult.Yes) {
            DialogResult = DialogResult.OK;
            Close();
         } else {
            mCloseFormAfterValidation = false;
         }
      }

      private void UpdateSourceValidationControl()
      {
         mPatchSourceConnectionTestControl.Initialize(SourceURL, VimIntegrityClient.Common.Globals.ActiveVumServer.IntegrityContent.OptionManager, false);
      }
      
      void OnOKButtonClick(object sender, EventArgs e)
      {
         mCloseFormAfterValidation = true;
         // A null IsUrlValid starts an asynchronous test; because mCloseFormAfterValidation is now
         // set, OnUrlTestResultReturned closes or warns once the result arrives.
         if (! mPatchSourceConnectionTestControl.IsUrlValid.HasValue) {
            mPatchSourceConnectionTestControl.TestConnectivityAsync();
         }
         else if (!mPatchSourceConnectionTestControl.IsUrlValid.Value)
         {
            WarnUserForInvalidUrl();
         }
         else {
            DialogResult = DialogResult.OK;
            Close();
         }
      }

      /// <summary>
      /// Locks the URL box, OK and the test control while a test runs, so the URL cannot change
      /// under it.
      /// </summary>
      void OnUrlTestResultStarted(object sender, EventArgs e)
      {
         mSourceURLTextBox.Enabled = false;
         mOKButton.Enabled = false;
         mPatchSourceConnectionTestControl.Enabled = false;
      }

      void OnUrlTestResultReturned(object sender, EventArgs e)
      {
         // Recomputed from the current URL rather than restored, using the same rule as
         // OnTextEntered.
         mOKButton.Enabled = !string.IsNullOrEmpty(SourceURL) && !mPatchSourceLoader.PatchSourceExists(mPOToEdit, SourceURL);
         mSourceURLTextBox.Enabled = true;
         mPatchSourceConnectionTestControl.Enabled = true;
         if (mCloseFormAfterValidation) {
            if (!mPatchSourceConnectionTestControl.IsUrlValid.Value)
            {
               WarnUserForInvalidUrl();
            }
            else {
               DialogResult = DialogResult.OK;
               Close();
            }
         }
      }

      void OnHelpButtonClick(object sender, EventArgs e)
      {
         VUMUtils.OpenHelp("VUM_0001", this);
      }
   }
}
