/*
 * Edits the host remediation options held in the server's configuration spec: LoadHostSpec copies
 * spec values into the checkboxes, power-action combo box, retry count and delay picker, and
 * SaveHostSettings writes them back and sends the spec with SetConfig. DoSetIntegrityServer
 * combines the enum-description loader and the configuration loader, and loads the controls only
 * once both are up to date. The combo box must be filled from the descriptions before a spec is
 * loaded, because selection is by matching index. Three flags tie the handlers together:
 * mIsChangedInternally drops the update that follows this control's own save, mHasUnsavedChanges
 * drives the Apply button, and mHasChangesFromAnotherClient records outside updates that arrive
 * while edits are pending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Resources;
using Integrity;
using VimIntegrityClient.Common;
using VpxClientCommon.Util;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Controls;

namespace VimIntegrityClient.Settings {
   public partial class HostClusterSettingsControl : SettingsControlBase {
      public HostClusterSettingsControl() {
         InitializeComponent();

         this.mInfoIcon.Image = SystemIcons.Information.ToBitmap();

         // Replaces the designer's interval list, which starts with a default entry, so only
         // Minutes and Hours are offered.
         this.mRetryDelayPicker.IntervalTypes =
            new TimeSpanPicker.DisplayIntervalType[] {TimeSpanPicker.DisplayIntervalType.Minutes,
                        TimeSpanPicker.DisplayIntervalType.Hours,
            };

         mRetryDelayPicker.ValueChanged += OnHostSettingsChanged;
         // TextChanged also marks edits that are typed into the retry count box, not only changes
         // to its value.
         mNumRetries.TextChanged += OnHostSettingsChanged;
      }

      #region Public overridden properties and methods
      public override void Save() {
         // Set before SetConfig so OnCompositeLoader_DataUpdated ignores the update this save
         // causes, rather than reloading the controls or flagging an outside change.
         mIsChangedInternally = true;

         // SaveHostSettings edits the loader's current ConfigSpec in place and sends it, so that
         // spec is expected to be loaded and current.
         VpxDebug.Assert(mIntegrityServerContext.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate);
         SaveHostSettings(mIntegrityServerContext.ConfigurationLoader.ConfigSpec);
         mHasChangesFromAnotherClient = false;
      }

      public override void RevertChanges() {
         // Reloading also clears mHasUnsavedChanges and disables Apply, which discards the local
         // edits.
         LoadHostSpec(mIntegrityServerContext.ConfigurationLoader.ConfigSpec);
         mHasChangesFromAnotherClient = false;
      }

      protected override string PromptSaveMessage {
         get {
            if (!mHasChangesFromAnotherClient) {
               return StringResources.ConfigurationView_HostChangesMade;
            } else {
               return StringResources.HostSettings_OutsideChangesWarningText;
            }
         }
      }
      #endregion

      #region Protected overridden properties and methods
      protected override void DoSetIntegrityServer(IntegrityServerContext context) {
         base.DoSetIntegrityServer(context);

         // create the loader composite that will load the configuration spec as well as enum descriptions
         this.mCompositeLoader = new CompositeLoader();
         this.mCompositeLoader.Add(mIntegrityServerContext.EnumDescriptions);
         this.mCompositeLoader.Add(mIntegrityServerContext.ConfigurationLoader);

         // If the data is not ready yet, OnCompositeLoader_DataUpdated fills and loads the
         // controls when it arrives.
         if (this.mCompositeLoader.LoaderStatus == LoaderStatus.UpToDate) {
            InitializePreRemediationActions();
            LoadHostSpec(mIntegrityServerContext.ConfigurationLoader.ConfigSpec);
         }

         this.mCompositeLoader.DataUpdated += OnCompositeLoader_DataUpdated;
         mStatusControl.Loaders = this.mCompositeLoader.ToArray();

         // LoadHostSpec also disables Apply, so this line covers the case where nothing has loaded
         // yet.
         mHostApplyButton.Enabled = false;
      }

      protected override void DetachFromIntegrityServerEvents() {
         base.DetachFromIntegrityServerEvents();
         this.mCompositeLoader.Clear();
      }
      #endregion

      #region Private Instance Methods
      private void UpdateHostControlState() {
         // Retry count and delay can be edited only when the failure action is Retry.
         mRetryOptionsPanel.Enabled = mRetryMmodeCheckbox.Checked;
      }

      private void InitializePreRemediationActions() {
         if (mCompositeLoader.LoaderStatus == LoaderStatus.UpToDate) {
            // Clearing first keeps repeated loads from adding duplicate items; the items stay in
            // the same order as Values(), which LoadHostSpec relies on.
            this.mPreRemediationPowerActionComboBox.Items.Clear();
            foreach (string s in mIntegrityServerContext.EnumDescriptions.PreRemediationPowerAction.Values()) {
               this.mPreRemediationPowerActionComboBox.Items.Add(s);
            }
         }
      }

      private void LoadHostSpec(ConfigSpec spec) {
         // Selection is by position, so the combo items must match the description order. Setting
         // it raises OnPowerStateComboBoxSelectedIndexChanged, which marks unsaved changes, and
         // the end of this method clears that mark again.
         this.mPreRemediationPowerActionComboBox.SelectedIndex =
            mIntegrityServerContext.EnumDescriptions.PreRemediationPowerAction.IndexOf(spec.HostRemediationScheduleOption.PreRemediationPowerAction_);

         var action = Common.Utils.EnumUtils.ConvertStringToEnum<HostRemediationScheduleOption.FailureAction>(spec.HostRemediationScheduleOption.FailureAction_);
         // Any action other than Retry leaves the box unchecked, and saving then writes FailTask.
         this.mRetryMmodeCheckbox.Checked = action == HostRemediationScheduleOption.FailureAction.Retry;

         // A null value keeps whatever the control already shows, such as the designer's 2 retries
         // or 30-minute delay.
         if (spec.HostRemediationScheduleOption.NumberOfRetries != null) {
            this.mNumRetries.Value = (decimal)spec.HostRemediationScheduleOption.NumberOfRetries;
         }
         if (spec.HostRemediationScheduleOption.RetryDelay != null) {
            // The delay is stored in seconds and cut to whole minutes by integer division: 150 s
            // becomes 2 minutes, and saving then writes 120.
            int minutes = (int)spec.HostRemediationScheduleOption.RetryDelay / 60;
            this.mRetryDelayPicker.Value = new TimeSpan(0, minutes, 0);
         }

         this.mDisableCDROMCheckBox.Checked = spec.HostRemediationScheduleOption.DisconnectRemovableDevices ?? false;
         // Called directly because CheckedChanged, and with it the panel update, does not fire
         // when the checkbox value is unchanged.
         this.UpdateHostControlState();

         this.mDisableDPMCheckBox.Checked = spec.HostRemediationScheduleOption.DisableDpm ?? false;
         this.mDisableHACCheckBox.Checked = spec.HostRemediationScheduleOption.DisableHac ?? false;
         this.mDisableFTCheckBox.Checked = spec.HostRemediationScheduleOption.DisableFt ?? false;
         this.mPatchStatelessESXCheckBox.Checked = spec.HostRemediationScheduleOption.AllowStatelessRemediation ?? false;
         this.mParallelRemediationCheckBox.Checked = spec.HostRemediationScheduleOption.ConcurrentRemediationInCluster ?? false;
         this.mMovePoweredOffVMsCheckBox.Checked = spec.HostRemediationScheduleOption.EvacuateOfflineVMs ?? false;

         // Reset only after every assignment, because each one fired a change handler that set the
         // flag.
         this.mHasUnsavedChanges = false;
         this.mHostApplyButton.Enabled = mHasUnsavedChanges;
      }

      private void SaveHostSettings(ConfigSpec spec) {

         // With no item selected the spec keeps its current action. Otherwise the display string
         // is mapped back to its enum key through the same descriptions used to fill the list.
         if (mPreRemediationPowerActionComboBox.SelectedItem != null) {
            // GetEnumKey reverses the description lookup that filled the list.
            HostRemediationScheduleOption.PreRemediationPowerAction enumPowerAction = mIntegrityServerContext.EnumDescriptions.PreRemediationPowerAction.GetEnumKey(mPreRemediationPowerActionComboBox.SelectedItem.ToString());
            spec.HostRemediationScheduleOption.PreRemediationPowerAction_ = Common.Utils.EnumUtils.ConvertEnumToString(enumPowerAction);
         }

         if (this.mRetryMmodeCheckbox.Checked) {
            spec.HostRemediationScheduleOption.FailureAction_ = Common.Utils.EnumUtils.ConvertEnumToString<HostRemediationScheduleOption.FailureAction>(HostRemediationScheduleOption.FailureAction.Retry);
         } else {
            spec.HostRemediationScheduleOption.FailureAction_ = Common.Utils.EnumUtils.ConvertEnumToString<HostRemediationScheduleOption.FailureAction>(HostRemediationScheduleOption.FailureAction.FailTask);
         }
         // Count and delay are written even when retry is off, so they are kept for later.
         spec.HostRemediationScheduleOption.NumberOfRetries = (int)this.mNumRetries.Value;
         spec.HostRemediationScheduleOption.RetryDelay = this.mRetryDelayPicker.TotalSeconds;

         spec.HostRemediationScheduleOption.DisconnectRemovableDevices = this.mDisableCDROMCheckBox.Checked;

         spec.HostRemediationScheduleOption.DisableDpm = this.mDisableDPMCheckBox.Checked;
         spec.HostRemediationScheduleOption.DisableHac = this.mDisableHACCheckBox.Checked;
         spec.HostRemediationScheduleOption.DisableFt = this.mDisableFTCheckBox.Checked;
         spec.HostRemediationScheduleOption.AllowStatelessRemediation = this.mPatchStatelessESXCheckBox.Checked;
         spec.HostRemediationScheduleOption.ConcurrentRemediationInCluster = this.mParallelRemediationCheckBox.Checked;
         spec.HostRemediationScheduleOption.EvacuateOfflineVMs = this.mMovePoweredOffVMsCheckBox.Checked;

         mIntegrityServerContext.IntegrityInstance.SetConfig(spec);
         // Cleared only after SetConfig returns; if it throws, the edits stay marked as unsaved.
         this.mHasUnsavedChanges = false;
         this.mHostApplyButton.Enabled = mHasUnsavedChanges;
      }

      #endregion

      #region Private Instance Methods - event handlers
      private void OnCompositeLoader_DataUpdated(object sender, EventArgs e) {
         if (mIsChangedInternally) {
            // If the update was caused by issuing SetConfig from this control, ignore this event
            mIsChangedInternally = false;
         } else {
            if (mHasUnsavedChanges == true) {
               // Edits are pending in the UI, so flag the outside change instead of reloading.
               this.mHasChangesFromAnotherClient = true;
            } else {
               // The list is refilled before loading because the descriptions may have changed
               // too, and the selected index must match them.
               InitializePreRemediationActions();
               LoadHostSpec(mIntegrityServerContext.ConfigurationLoader.ConfigSpec);
               this.mHasChangesFromAnotherClient = false;
            }
         }
      }

      private void OnHostSettingsApply(object sender, EventArgs e) {
         // The warning appears only when local edits and an outside change are both pending. OK
         // overwrites the server values with the local edits, and Cancel drops the local edits and
         // shows the server's spec.
         if (this.mHasUnsavedChanges && this.mHasChangesFromAnotherClient) {
            var dlgResult = Dialogs.ShowWarning(StringResources.HostSettings_OutsideChangesWarningText, StringResources.WarningCaption, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
            if (dlgResult == DialogResult.OK) {
               this.Save();
            } else {
               this.RevertChanges();
            }
         } else {
            this.Save();
         }
      }

      private void OnRetryMmodeCheckbox_CheckedChanged(object sender, EventArgs e) {
         UpdateHostControlState();
         // Also sets the unsaved flag, since this handler is wired in place of
         // OnHostSettingsChanged.
         this.mHasUnsavedChanges = true;
         this.mHostApplyButton.Enabled = mHasUnsavedChanges;
      }

      private void OnHostSettingsChanged(object sender, EventArgs e) {
         this.mHasUnsavedChanges = true;
         this.mHostApplyButton.Enabled = mHasUnsavedChanges;
      }

      private void OnPowerStateComboBoxSelectedIndexChanged(object sender, EventArgs e) {
         // The change is marked before the null check, so clearing the selection still enables
         // Apply.
         OnHostSettingsChanged(sender, e);
         if (mPreRemediationPowerActionComboBox.SelectedItem == null) {
            return;
         }
         HostRemediationScheduleOption.PreRemediationPowerAction selectedAction =
             mIntegrityServerContext.EnumDescriptions.PreRemediationPowerAction.GetEnumKey(mPreRemediationPowerActionComboBox.SelectedItem.ToString());
         // Removable devices can only be disconnected when the chosen action is PowerOffVMs, so the
         // checkbox is disabled for any other action.
         mDisableCDROMCheckBox.Enabled = selectedAction == HostRemediationScheduleOption.PreRemediationPowerAction.PowerOffVMs;
      }
      #endregion
   }
}
