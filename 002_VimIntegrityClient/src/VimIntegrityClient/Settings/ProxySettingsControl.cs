/*
 * Shows and edits the update server's proxy settings, filled from a proxy settings loader that is
 * rebuilt for each server context. InitLoader fills the controls right away when the loader is
 * already up to date; otherwise the status control shows the loader, and the DataUpdated handler
 * fills them later. User edits set the unsaved flag and enable Apply, while refills from the
 * loader are ignored through mIsChangedInternally. Save checks the port, hands the values to the
 * loader and then raises SettingsChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.Presentation.DataLoaders;

using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Settings
{
   /// <summary>
   /// Shows and edits the proxy the update server uses to download updates. Apply writes the
   /// settings through the proxy settings loader and raises SettingsChanged.
   /// </summary>
   public partial class ProxySettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Raised after the proxy settings were sent to the server.
      /// </summary>
      public event EventHandler SettingsChanged;

      /// <summary>
      /// Initializes a new instance of the ProxySettingsControl class
      /// </summary>
      public ProxySettingsControl()
      {
         InitializeComponent();
         // The check box starts unchecked and no loader exists yet, so this disables the proxy
         // fields and sets Apply from the unsaved flag.
         UpdateEnabledState();
      }

      #region Loader

      private void InitLoader()
      {
         ReleaseLoader();

         mProxyLoader = new ProxySettingsLoader();
         // The handler is attached before the server is set, so no update from that point on is
         // missed.
         mProxyLoader.DataUpdated += OnProxyLoaderDataUpdated;
         mProxyLoader.SetIntegrityServer(mIntegrityServerContext);

         if (mProxyLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            mStatusControl.Loaders = new ILoader[] { mProxyLoader };
         }
         else
         {
            InitializeControls();
         }
      }

      private void ReleaseLoader()
      {
         if (mProxyLoader == null)
         {
            return;
         }
         mProxyLoader.DataUpdated -= OnProxyLoaderDataUpdated;
         mProxyLoader.Dispose();
         mProxyLoader = null;
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         base.DoSetIntegrityServer(context);
         InitLoader();
      }

      protected override void DetachFromIntegrityServerEvents()
      {
         ReleaseLoader();
      }

      #endregion

      #region Settings control members

      public override void Save()
      {
         if (mProxyLoader == null)
         {
            return;
         }

         int port;
         if (!TryGetPort(out port))
         {
            // An invalid port returns here without clearing the unsaved flag, so Apply stays
            // enabled and the user's edits remain.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProxySettingsControl));
            Dialogs.ShowError(resources.GetString("InvalidPortMessage"), StringResources.WarningCaption);
            return;
         }

         // Only the server name is trimmed; the user name and password are sent exactly as typed.
         mProxyLoader.SetProxySettings(mUseProxyCheckBox.Checked,
                                       mProxyServerTextBox.Text.Trim(), port,
                                       mUserNameTextBox.Text, mPasswordTextBox.Text);
         SetUnsavedChanges(false);

         if (SettingsChanged != null)
         {
            SettingsChanged(this, EventArgs.Empty);
         }
      }

      public override void RevertChanges()
      {
         // Refills the controls from the loader's last values, which also clears the unsaved flag.
         InitializeControls();
      }

      public override void RefreshData()
      {
         if (mProxyLoader != null)
         {
            mProxyLoader.Reload();
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            ReleaseLoader();
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Helpers

      /// <summary>
      /// Fills the controls from the loader; the change handlers ignore these internal changes.
      /// </summary>
      private void InitializeControls()
      {
         if (mProxyLoader == null)
         {
            return;
         }

         // Setting Text and Checked fires the change handlers; the flag stops OnSettingChanged
         // from marking these loader values as user edits.
         mIsChangedInternally = true;
         mUseProxyCheckBox.Checked = mProxyLoader.UseProxy;
         mProxyServerTextBox.Text = mProxyLoader.ProxyServer;
         // A port of zero or less is shown as an empty box rather than "0".
         mPortTextBox.Text = mProxyLoader.ProxyPort > 0 ? mProxyLoader.ProxyPort.ToString() : string.Empty;
         mUserNameTextBox.Text = mProxyLoader.ProxyUsername;
         mPasswordTextBox.Text = mProxyLoader.ProxyPassword;
         mIsChangedInternally = false;

         SetUnsavedChanges(false);
         UpdateEnabledState();
      }

      /// <summary>
      /// With the proxy off the port is not sent, so any text passes; with it on the port must be
      /// a number from 1 to 65535.
      /// </summary>
      private bool TryGetPort(out int port)
      {
         port = 0;
         if (!mUseProxyCheckBox.Checked)
         {
            // The parse result is ignored: "abc" leaves port 0 and still passes.
            int.TryParse(mPortTextBox.Text.Trim(), out port);
            return true;
         }
         // With the proxy on, "8080" gives true with port 8080, while "0", "70000" or "abc" give
         // false.
         return int.TryParse(mPortTextBox.Text.Trim(), out port) && port > 0 && port <= 65535;
      }

      private void SetUnsavedChanges(bool hasChanges)
      {
         mHasUnsavedChanges = hasChanges;
         mApplyButton.Enabled = hasChanges;
      }

      private void UpdateEnabledState()
      {
         bool useProxy = mUseProxyCheckBox.Checked;
         mProxyServerTextBox.Enabled = useProxy;
         mPortTextBox.Enabled = useProxy;
         mUserNameTextBox.Enabled = useProxy;
         mPasswordTextBox.Enabled = useProxy;
         // Apply is set again from the flag, so this method also works after SetUnsavedChanges.
         mApplyButton.Enabled = mHasUnsavedChanges;
      }

      #endregion

      #region Event handlers

      private void OnProxyLoaderDataUpdated(object sender, EventArgs e)
      {
         // Each loader update refills the controls, so any edits not yet applied are replaced and
         // the unsaved flag is cleared.
         InitializeControls();
      }

      private void OnUseProxyCheckBoxCheckedChanged(object sender, EventArgs e)
      {
         // Runs even during internal refills, so the fields follow the loaded UseProxy value; the
         // unsaved flag is still left to OnSettingChanged.
         UpdateEnabledState();
         OnSettingChanged(sender, e);
      }

      private void OnSettingChanged(object sender, EventArgs e)
      {
         if (mIsChangedInternally)
         {
            return;
         }
         SetUnsavedChanges(true);
      }

      private void OnApplyButtonClick(object sender, EventArgs e)
      {
         Save();
      }

      #endregion
   }
}
