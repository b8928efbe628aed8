/*
 * Shows the server's SOAP and web ports read-only and lets the user choose which host IP the
 * server publishes. Two loaders feed it: PortSettingsLoader supplies the ports and the stored IP,
 * HostIPAddressesLoader supplies the IP choices, and their DataUpdated events refill the labels
 * and the combo box. Unsaved state is derived by comparing the combo text with the loader's stored
 * IP, and Save sends only that IP, through SetPatchStoreIP.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using VmwPresentationData = EvteTo.Presentation.DataLoaders;

using VimIntegrityClient;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// A port management page in the server settings
   /// </summary>
   public partial class PortSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Initializes a new instance of the PortSettingsControl class
      /// </summary>
      public PortSettingsControl()
      {
         // The controls exist only after InitializeComponent, so the text and icon are set
         // afterwards.
         InitializeComponent();

         this.mWariningLabel.Text = StringResources.PortSettinsControl_WarningLabelText;
         this.mWarningPictureBox.Image = SystemIcons.Warning.ToBitmap();
      }

      private void InitLoaders() {
         // Loaders are created once and reused; on later calls the old handlers are removed first,
         // so repeated calls do not stack duplicate subscriptions.
         if (mPortLoader == null) {
            mPortLoader = new PortSettingsLoader();
         }
         else {
            mPortLoader.DataUpdated -= new EventHandler(OnPortSettingsLoaded);
         }

         if (mHostIPsLoader == null) {
            mHostIPsLoader = new HostIPAddressesLoader();
         }
         else {
            mHostIPsLoader.DataUpdated -= new EventHandler(OnHostIPsLoaderDataUpdated);
         }

         // Both loaders are pointed at the current context on every call, which lets RefreshData
         // re-bind them.
         mPortLoader.SetIntegrityServer(mIntegrityServerContext);
         mPortLoader.DataUpdated += OnPortSettingsLoaded;

         mHostIPsLoader.SetIntegrityServer(mIntegrityServerContext);
         mHostIPsLoader.DataUpdated += OnHostIPsLoaderDataUpdated;

         // Show the loading status for loaders which are not up to date yet
         List<VmwPresentationData.ILoader> loaders = new List<VmwPresentationData.ILoader>();

         if (mPortLoader.LoaderStatus != VmwPresentationData.LoaderStatus.UpToDate) {
            loaders.Add(mPortLoader);
         }

         if (mHostIPsLoader.LoaderStatus != VmwPresentationData.LoaderStatus.UpToDate) {
            loaders.Add(mHostIPsLoader);
         }

         // If both loaders are already up to date, the status control's loader list is left
         // unchanged.
         if (loaders.Count > 0) {
            mStatusControl.Loaders = loaders.ToArray();
         }
      }

      private void InitializeControls()
      {
         mSoapPortNumericTextBox.Text = mPortLoader.SoapPort.ToString();
         mServerPortNumericTextBox.Text = mPortLoader.WebPort.ToString();

         // Without the host list the combo is empty, so the selection waits for PopulateHostIPs.
         if (mHostIPsLoader.LoaderStatus == VmwPresentationData.LoaderStatus.UpToDate) {
            SetSelectedHostIP(mPortLoader.PatchStoreIP);
         }

         // Cleared after the selection, because setting SelectedIndex raises SelectedIndexChanged,
         // which may set the flag.
         mHasUnsavedChanges = false;
         mPortsApplyButton.Enabled = mHasUnsavedChanges;
      }

      private void PopulateHostIPs() {
         // BeginUpdate and EndUpdate suppress redrawing while the list is rebuilt.
         mIPCombo.BeginUpdate();
         mIPCombo.Items.Clear();

         string hostIP = string.Empty;
         foreach (string ip in mHostIPsLoader.HostIPs) {
            mIPCombo.Items.Add(ip);

            // SelectedHostIPEquals returns false until the port loader is up to date, so hostIP
            // stays empty in that case and InitializeControls selects the stored IP later. With
            // several matches, the last one wins.
            if (mPortLoader.SelectedHostIPEquals(ip)) {
               hostIP = ip;
            }
         }

         mIPCombo.EndUpdate();
         
         SetSelectedHostIP(hostIP);
      }

      /// <summary>
      /// Selects the first item equal to ip, ignoring case; for items "a" and "B" and ip "b", the
      /// index becomes 1. Without a match, the current selection is kept.
      /// </summary>
      private void SetSelectedHostIP(string ip) {
         int index = 0;

         foreach (string hostIP in mIPCombo.Items) {
            if (string.Compare(hostIP, ip, true) == 0) {
               mIPCombo.SelectedIndex = index;
               break;
            }

            index++;
         }
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context) {
         // The base stores the context before InitLoaders passes it on to the loaders.
         base.DoSetIntegrityServer(context);
         InitLoaders();
      }

      public override void PromptForSaveChanges() {
         if (!ShouldPromptForSaveChanges())
            return;

         // Yes saves and No reverts; the base flags are reset either way.
         DialogResult res = Dialogs.ShowWarning(this.PromptSaveMessage, StringResources.WarningCaption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1);

         if (res == DialogResult.Yes) {
            Save();
         }
         else {
            RevertChanges();
         }
         ResetFlags();
      }

      #region ISettingsControl Members

      public override void Save()
      {
         // The loader sends the IP only when it differs from its stored value.
         mPortLoader.SetPatchStoreIP(mIPCombo.Text);

         mHasUnsavedChanges = false;
         mPortsApplyButton.Enabled = mHasUnsavedChanges;
      }

      public override void RevertChanges()
      {
         // Re-reads the loader's cached values; no server query is made.
         InitializeControls();
      }

      public override void RefreshData()
      {
         // Before any server context is set there is nothing to bind the loaders to.
         if (mIntegrityServerContext != null) {
            InitLoaders();
         }
      }
      #endregion

      protected override string PromptSaveMessage
      {
         get
         {
            return StringResources.Settings_PortSettingsControl_PromptSaveMessage;
         }
      }

      #region EventHandler
      private void OnPortSettingsLoaded(object sender, EventArgs e)
      {
         InitializeControls();
      }

      private void OnHostIPsLoaderDataUpdated(object sender, EventArgs e) {
         PopulateHostIPs();
      }

      private void OnPortsApplyButtonClick(object sender, EventArgs e) {
         Save();
      }

      private void IPCombo_SelectedIndexChanged(object sender, EventArgs e) {
         UpdateApplyButtonOnIPComboChange();
      }

      private void IPCombo_TextUpdate(object sender, EventArgs e) {
         UpdateApplyButtonOnIPComboChange();
      }

      private void UpdateApplyButtonOnIPComboChange() {
         string newValue = mIPCombo.Text;

         // The page is dirty when the combo text differs from the stored IP, ignoring case. While
         // the port loader is not up to date, or the text is empty, SelectedHostIPEquals returns
         // false, so the page also counts as dirty.
         mHasUnsavedChanges = !mPortLoader.SelectedHostIPEquals(newValue);
         mPortsApplyButton.Enabled = mHasUnsavedChanges;
      }

      #endregion
   }
}
