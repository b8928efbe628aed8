/*
 * Edits the guest remediation rollback options held in the server's configuration spec: whether
 * remediation creates a snapshot, and whether that snapshot is kept indefinitely or for a number
 * of hours. DoSetIntegrityServer must run first, since every other step reads
 * mIntegrityServerContext; it then loads the spec into the controls through LoadSpec, either at
 * once or when the configuration loader turns up to date. Save writes the control values back into
 * the loader's spec and sends it with SetConfig. Three flags coordinate edits: mHasUnsavedChanges
 * drives the Apply button, mIsChangedInternally swallows the update echo of a local save, and
 * mHasChangesFromAnotherClient marks a conflicting remote change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;

using VpxClientCommon.Util;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Settings
{
   public partial class GuestSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Hours shown in the up-down when the spec keeps snapshots indefinitely, so switching to the
      /// timed option starts from a known number; it starts at the designer's initial value and
      /// follows each saved timed value.
      /// </summary>
      decimal mHoursToKeepSnapshotLastValue;
      
      public GuestSettingsControl() : base()
      {
         InitializeComponent();
         // Wired here rather than in the designer file, so typing into the up-down marks the page
         // dirty just as the radio buttons do.
         mRemediationKeepSnapshotByTimeUpDown.TextChanged += new EventHandler(OnGuestSettingsChanged);
         // Read after InitializeComponent, so it captures the designer's initial value.
         mHoursToKeepSnapshotLastValue = mRemediationKeepSnapshotByTimeUpDown.Value;
      }
      
      #region Properties

      /// <summary>
      /// Returns -1 as the keep-always marker, otherwise the up-down value cast to int, which
      /// truncates any fraction (12.7 becomes 12).
      /// </summary>
      public int RemediationSnapshotDuration
      {
         get {
            if (mRemediationKeepSnapshotAlwaysBtn.Checked) {
               return -1;
            }
            else {
               return (int)mRemediationKeepSnapshotByTimeUpDown.Value;
            }
         }
      }
      #endregion

      private void InitializeControls()
      {
         mPicInformationIcon.Image = SystemIcons.Information.ToBitmap();

         // When the spec is already loaded it is shown at once; otherwise the status control
         // displays the loader, and OnConfigLoaderStatusChanged loads the spec once it turns up to
         // date.
         if(mIntegrityServerContext.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate) {
            LoadSpec();
         }
         else {
            mStatusControl.Loaders = new ILoader[] { mIntegrityServerContext.ConfigurationLoader };
            mIntegrityServerContext.ConfigurationLoader.LoaderStatusChanged += new LoaderStatusChangedEventHandler(OnConfigLoaderStatusChanged);
         }

         // Runs in both branches, so the enabled state matches the checkbox even before data
         // arrives.
         UpdateGuestControlState();
      }

      #region ISettingsControl Members

      public override void Save()
      {
         // Set before SetConfig so that OnIntegrityConfigurationUpdated ignores the one update
         // event this save produces, instead of treating it as another client's change.
         mIsChangedInternally = true;
         VpxDebug.Assert(mIntegrityServerContext.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate);

         SaveGuestSettings(mIntegrityServerContext.ConfigurationLoader.ConfigSpec);
         // Saving overwrites whatever another client changed, so the conflict no longer applies.
         mHasChangesFromAnotherClient = false;
      }

      public override void RevertChanges()
      {
         // Reloads from the loader's cached spec and discards the values in the controls.
         InitializeControls();
         mHasChangesFromAnotherClient = false;
      }
      #endregion

      protected override string PromptSaveMessage
      {
         get {
            // Uses the outside-changes warning when a remote change conflicts with local edits.
            return mHasChangesFromAnotherClient ?
               StringResources.GuestSettings_OutsideChangesWarningText : StringResources.ConfigurationView_GuestChangesMade;
         }
      }

      #region SettingsSpecLoader Support

      protected override void DetachFromIntegrityServerEvents()
      { 
         base.DetachFromIntegrityServerEvents();
         // Removing a freshly created delegate works because delegates compare equal by target and
         // method.
         mIntegrityServerContext.ConfigurationLoader.DataUpdated -= new EventHandler(OnIntegrityConfigurationUpdated);
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         // The base call comes first because InitializeControls reads the context that it stores.
         base.DoSetIntegrityServer(context);
         
         InitializeControls();
         mIntegrityServerContext.ConfigurationLoader.DataUpdated += new EventHandler(OnIntegrityConfigurationUpdated);
      }


      #endregion

      #region UI Methods
      private void LoadSpec()
      {
         Integrity.ConfigSpec cfgSpec = mIntegrityServerContext.ConfigurationLoader.ConfigSpec;
         // Setting Checked in code does not raise the checkbox's Click event, so the enabled state
         // is refreshed explicitly.
         mRemediationSnapshotCheckbox.Checked = cfgSpec.GuestRemediationRollbackOption.CreateSnapshot;
         UpdateGuestControlState();

         // A null hour count means the snapshot is kept indefinitely; the up-down then shows the
         // remembered value.
         if (cfgSpec.GuestRemediationRollbackOption.HoursToKeepSnapshot == null) {
            mRemediationKeepSnapshotAlwaysBtn.Checked = true;
            mRemediationKeepSnapshotByTimeUpDown.Value = mHoursToKeepSnapshotLastValue;
         }
         else {
            mRemediationKeepSnapshotByTimeBtn.Checked = true;
            mRemediationKeepSnapshotByTimeUpDown.Value = cfgSpec.GuestRemediationRollbackOption.HoursToKeepSnapshot.Value;
         }
         // Setting the radio buttons and the up-down above raises CheckedChanged and TextChanged,
         // which mark the page dirty, so the flag is cleared only after them.
         mHasUnsavedChanges = false;
         EnableApplyButton();

      }

      private void UpdateGuestControlState()
      {
         // The checkbox gates the radio buttons and their label, while the up-down follows only
         // whether the timed radio button is checked.
         bool enableControls = mRemediationSnapshotCheckbox.Checked;
         mRemediationKeepSnapshotByTimeBtn.Enabled = enableControls;
         mRemediationKeepSnapshotByTimeUpDown.Enabled = mRemediationKeepSnapshotByTimeBtn.Checked;
         mRemediationKeepSnapshotByTimeLabel.Enabled  = enableControls;
         mRemediationKeepSnapshotAlwaysBtn.Enabled = enableControls;
      }

      private void SaveGuestSettings(Integrity.ConfigSpec spec)
      {
         // Changes the spec's option object in place, so the loader's cached spec holds the new
         // values before they are sent.
         Integrity.GuestRemediationRollbackOption grv = spec.GuestRemediationRollbackOption;
         grv.CreateSnapshot = mRemediationSnapshotCheckbox.Checked;
          
         int remediationSnapshotDuration = RemediationSnapshotDuration;
         // Maps the -1 marker back to null; a timed value such as 24 is stored as 24 and
         // remembered for later keep-always loads.
         if (remediationSnapshotDuration == -1) {
            grv.HoursToKeepSnapshot = null;
         }
         else {
            grv.HoursToKeepSnapshot = remediationSnapshotDuration;
            // We want to keep revised value after click "Save"
            mHoursToKeepSnapshotLastValue = remediationSnapshotDuration;
         }

         mIntegrityServerContext.IntegrityInstance.SetConfig(spec);
         mHasUnsavedChanges = false;
         EnableApplyButton();
      }

      private void EnableApplyButton()
      {
         mGuestApplyButton.Enabled = mHasUnsavedChanges;
      }
      #endregion

      #region Event Handlers

      private void OnConfigLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
      {
         // Only the transition to UpToDate matters; other statuses leave the controls as they are.
         if(eventArgs.NewStatus == LoaderStatus.UpToDate) {
            LoadSpec();
         }
      }

      private void OnIntegrityConfigurationUpdated(object sender, EventArgs e)
      {
         // Three cases: the echo of this page's own save is consumed once; with pending local
         // edits the remote change is only flagged and never loaded over them; otherwise the new
         // spec is shown.
         if(mIsChangedInternally) {
            mIsChangedInternally = false;
            return;
         }

         if(mHasUnsavedChanges) {
            mHasChangesFromAnotherClient = true;
            return;
         }

         LoadSpec();
         mHasChangesFromAnotherClient = false;
      }

      private void OnGuestSettingsApply(object sender, EventArgs e)
      {
         // On a conflict the user chooses: OK overwrites the other client's change, while Cancel
         // drops the local edits and reloads the server's values.
         if(mHasChangesFromAnotherClient) {
            DialogResult retVal = 
               Dialogs.ShowWarning(StringResources.GuestSettings_OutsideChangesWarningText,
                                   StringResources.WarningCaption,
                                   MessageBoxButtons.OKCancel,
                                   MessageBoxDefaultButton.Button1);

            if(retVal == DialogResult.OK) {
               Save();
            }
            else {
               RevertChanges();
            }
         }
         else {
            Save();
         }
      }

      /// <summary>
      /// Clicking the checkbox changes which controls are usable and always counts as an edit.
      /// </summary>
      private void OnRemediationSnapshotCheckboxClick(object sender, EventArgs e)
      {
         UpdateGuestControlState();
         mHasUnsavedChanges = true;
         EnableApplyButton();
      }
      
      /// <summary>
      /// Raised by both radio buttons and by the up-down text. Switching radio buttons raises it
      /// twice, once per button, with the same result; the last line re-syncs the up-down with the
      /// timed radio button.
      /// </summary>
      private void OnGuestSettingsChanged(object sender, EventArgs e)
      {
         mHasUnsavedChanges = true;
         EnableApplyButton();
         mRemediationKeepSnapshotByTimeUpDown.Enabled = mRemediationKeepSnapshotByTimeBtn.Checked;
      }
      #endregion
   }
}
