using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Remediation.Data;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   /// <summary>
   /// Host remediation page for what happens around maintenance mode: the power action for the
   /// host's virtual machines, whether a failed entry into maintenance mode is retried (how often
   /// and after which delay), removable devices and stateless hosts. It starts from the update
   /// server's host settings and writes the choices into mWizardData.HostRemediateScheduleOption.
   /// </summary>
   public partial class HostFailureResponsePage : TocWzPage
   {
      private readonly RemediationWizardData mWizardData;

      public HostFailureResponsePage(TocWizard parent, RemediationWizardData wizardData)
         : base(parent)
      {
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }
         InitializeComponent();

         mWizardData = wizardData;

         ComponentResourceManager resources = new ComponentResourceManager(typeof(HostFailureResponsePage));
         mTitle = resources.GetString("PageTitle");
         mSubtitle = resources.GetString("PageSubtitle");
         mTocEntry = resources.GetString("TocEntry");
      }

      /// <summary>
      /// Like the pre-remediation page, the options can be changed only with the configuration
      /// privilege; this is checked again on every visit.
      /// </summary>
      public override void OnActivate()
      {
         bool enabled = mWizardData.ConfigurationEnabled;
         mPowerActionComboBox.Enabled = enabled;
         mRetryCheckBox.Enabled = enabled;
         mDisableRemovableDevicesCheckBox.Enabled = enabled;
         mStatelessCheckBox.Enabled = enabled;
         UpdateRetryControlsState();
         base.OnActivate();
      }

      /// <summary>
      /// The choices are copied into the wizard data; the end page and the Remediate call read them
      /// from there.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         HostRemediationScheduleOption option = mWizardData.HostRemediateScheduleOption;

         // The list holds the server's descriptions, mapped back to their enum keys.
         if (mPowerActionComboBox.SelectedItem != null)
         {
            HostRemediationScheduleOption.PreRemediationPowerAction powerAction =
               Globals.ActiveVumServer.EnumDescriptions.PreRemediationPowerAction.GetEnumKey(mPowerActionComboBox.SelectedItem.ToString());
            option.PreRemediationPowerAction_ = EnumUtils.ConvertEnumToString(powerAction);
         }

         HostRemediationScheduleOption.FailureAction failureAction = mRetryCheckBox.Checked ?
            HostRemediationScheduleOption.FailureAction.Retry : HostRemediationScheduleOption.FailureAction.FailTask;
         option.FailureAction_ = EnumUtils.ConvertEnumToString(failureAction);

         // The delay is entered in minutes and sent in seconds.
         option.RetryDelay = (int)mRetryDelayUpDown.Value * 60;
         option.NumberOfRetries = (int)mNumRetriesUpDown.Value;
         option.DisconnectRemovableDevices = mDisableRemovableDevicesCheckBox.Checked;
         option.AllowStatelessRemediation = mStatelessCheckBox.Checked;

         return base.ValidateData();
      }

      private void OnPageLoad(object sender, EventArgs e)
      {
         mPowerActionComboBox.Items.Clear();
         foreach (string description in Globals.ActiveVumServer.EnumDescriptions.PreRemediationPowerAction.Values())
         {
            mPowerActionComboBox.Items.Add(description);
         }
         if (mPowerActionComboBox.Items.Count > 0)
         {
            mPowerActionComboBox.SelectedIndex = 0;
         }

         // Without loaded settings the page keeps the designer defaults.
         if (Globals.ActiveVumServer.ConfigurationLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            LoadSpec(Globals.ActiveVumServer.ConfigurationLoader.ConfigSpec);
         }
         UpdateRetryControlsState();
      }

      private void LoadSpec(ConfigSpec spec)
      {
         HostRemediationScheduleOption option = spec.HostRemediationScheduleOption;
         if (option == null)
         {
            return;
         }

         int index = Globals.ActiveVumServer.EnumDescriptions.PreRemediationPowerAction.IndexOf(option.PreRemediationPowerAction_);
         if (index >= 0 && index < mPowerActionComboBox.Items.Count)
         {
            mPowerActionComboBox.SelectedIndex = index;
         }

         mRetryCheckBox.Checked = option.FailureAction_ ==
            EnumUtils.ConvertEnumToString(HostRemediationScheduleOption.FailureAction.Retry);

         // Values outside the spinners' ranges would throw, so they leave the defaults.
         if (option.NumberOfRetries != null &&
             option.NumberOfRetries.Value >= mNumRetriesUpDown.Minimum &&
             option.NumberOfRetries.Value <= mNumRetriesUpDown.Maximum)
         {
            mNumRetriesUpDown.Value = option.NumberOfRetries.Value;
         }
         if (option.RetryDelay != null)
         {
            int minutes = option.RetryDelay.Value / 60;
            if (minutes >= mRetryDelayUpDown.Minimum && minutes <= mRetryDelayUpDown.Maximum)
            {
               mRetryDelayUpDown.Value = minutes;
            }
         }

         mDisableRemovableDevicesCheckBox.Checked = option.DisconnectRemovableDevices ?? false;
         mStatelessCheckBox.Checked = option.AllowStatelessRemediation ?? false;
      }

      /// <summary>
      /// Delay and count matter only when a failure is retried.
      /// </summary>
      private void UpdateRetryControlsState()
      {
         bool enabled = mRetryCheckBox.Checked && mRetryCheckBox.Enabled;
         mRetryDelayUpDown.Enabled = enabled;
         mNumRetriesUpDown.Enabled = enabled;
      }

      private void OnRetryCheckBoxCheckedChanged(object sender, EventArgs e)
      {
         UpdateRetryControlsState();
      }
   }
}
