/*
 * Builds the wizard page that collects a guest remediation schedule: a task name and description,
 * plus an "immediate" or "at a time" choice for each of powered-on, powered-off and suspended VMs,
 * or, as the alternative, a tools upgrade on the next reboot. The constructor sets the date picker
 * formats and starts them just after the current server time. OnLoad fills in a default task name,
 * and OnActivate adjusts the options to the current wizard selection. ValidateData writes the
 * result into the shared RemediationWizardData and rejects scheduled times that are already in the
 * past on the server.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Integrity;

using VpxClientCommon.Util;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public partial class VMSchedulePage : VpxClientCommon.WizardFramework.TocWzPage
   {
      /// <summary>
      /// Step in minutes for the default picker time: the server time is rounded down to a multiple
      /// of this and then moved forward one step.
      /// </summary>
      private const int NUM_MINUTES_TO_ROUND = 5;

      /// <summary>
      /// Wizard state shared with the other pages; this page reads the selected entity, the
      /// baselines and ConfigurationEnabled, and writes GuestScheduler and ScheduleType.
      /// </summary>
      private readonly RemediationWizardData mWizardData;

      // Parameterless ctor is private since we don't want to allow its use
      private VMSchedulePage()
      {
         InitializeComponent();
      }

      public VMSchedulePage(VpxClientCommon.WizardFramework.TocWizard parent, RemediationWizardData wizardData) :
         base(parent)
      {
         // Checked before InitializeComponent so a null argument fails without building any
         // controls.
         if (wizardData == null)
            throw new ArgumentNullException("wizardData");

         InitializeComponent();

         mWizardData = wizardData;

         this.mTitle = StringResources.RWz_SchedulePage_PageTitle;
         this.mSubtitle = StringResources.RWz_SchedulePage_PageSubtitle;
         this.mTocEntry = StringResources.RWz_SchedulePage_TocEntry;

         CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
         DateTimeFormatInfo format = cultureInfo.DateTimeFormat;
         // With user overrides on, the long time pattern is used; otherwise the short one. The
         // three pickers then show the short date followed by that time pattern.
         string timePattern = cultureInfo.UseUserOverride ? format.LongTimePattern : format.ShortTimePattern;

         mDateTimeOn.Format = DateTimePickerFormat.Custom;
         mDateTimeOn.CustomFormat = format.ShortDatePattern + " " + timePattern;

         mDateTimeOff.Format = DateTimePickerFormat.Custom;
         mDateTimeOff.CustomFormat = format.ShortDatePattern + " " + timePattern;

         mDateTimeSuspended.Format = DateTimePickerFormat.Custom;
         mDateTimeSuspended.CustomFormat = format.ShortDatePattern + " " + timePattern;

         // Runs last so the picker values are set after their formats.
         InitializeDateTimePickers();
      }

      protected override void OnLoad(EventArgs e)
      {
         // Default task name is the selected entity's name. Setting Text raises TextChanged, which
         // updates the Next button.
         mTaskNameTextBox.Text = ManagedObjectUtils.GetManagedEntityName(mWizardData.SelectedEntity);
         base.OnLoad(e);
      }

      public override void OnActivate()
      {
         // The at-time radios are disabled, so only the "immediate" choice can be picked in each
         // group; the designer checks "immediate" by default.
         if (!mWizardData.ConfigurationEnabled)
         {
            // If there are no configuration baselines/groups selected Schedule is not applicable
            this.mRadioAtTimeOn.Enabled = false;
            this.mRadioAtTimeOff.Enabled = false;
            this.mRadioAtTimeSuspended.Enabled = false;
         }

         // Runs on every activation, so the tools options follow the current baseline selection if
         // the user goes back and changes it.
         InitializeToolsUpgradeUI();

         SetNextEnabledState();

         base.OnActivate();
      }

      public override VpxClientCommon.WizardFramework.PageValidationResult ValidateData()
      {
         // Both values are stored before the time checks, so the wizard data is already updated
         // even when InvalidData is returned.
         mWizardData.GuestScheduler = GetGuestScheduler();
         UpdateWizardDataScheduleOption();

         if (mScheduleUpgradeAtTimeRadioButton.Checked)
         {
            // Server time is read once and used for all three checks. Each check runs only if its
            // at-time radio is checked, and the first past time found stops validation with an
            // error.
            DateTime serverTime = Globals.ActiveVcServer.GetCurrentTime();
            if (mRadioAtTimeOn.Checked)
            {
               if (mDateTimeOn.Value < serverTime)
               {
                  DialogBox.ShowError(StringResources.RWz_HostFailureResponsePage_TimeErrorText,
                                      StringResources.RWz_HostFailureResponsePage_TimeErrorCaption);
                  return VpxClientCommon.WizardFramework.PageValidationResult.InvalidData;
               }
            }
            if (mRadioAtTimeOff.Checked)
            {
               if (mDateTimeOff.Value < serverTime)
               {
                  DialogBox.ShowError(StringResources.RWz_HostFailureResponsePage_TimeErrorText,
                                      StringResources.RWz_HostFailureResponsePage_TimeErrorCaption);
                  return VpxClientCommon.WizardFramework.PageValidationResult.InvalidData;
               }
            }

            if (mRadioAtTimeSuspended.Checked)
            {
               if (mDateTimeSuspended.Value < serverTime)
               {
                  DialogBox.ShowError(StringResources.RWz_HostFailureResponsePage_TimeErrorText,
                                      StringResources.RWz_HostFailureResponsePage_TimeErrorCaption);
                  return VpxClientCommon.WizardFramework.PageValidationResult.InvalidData;
               }
            }
         }
         return VpxClientCommon.WizardFramework.PageValidationResult.OK;
      }

      private void InitializeDateTimePickers()
      {
         DateTime serverTime = Globals.ActiveVcServer.GetCurrentTime();

         // Example: server time 10:13:42 gives 13 % 5 = 3, so 3 min 42 s are subtracted to reach
         // 10:10:00, and adding 5 minutes gives 10:15:00. At exactly 10:15:00 nothing is
         // subtracted and the result is 10:20:00. Sub-second parts are not removed.
         DateTime roundedMinute = serverTime.Subtract(new TimeSpan(0, serverTime.Minute%NUM_MINUTES_TO_ROUND, serverTime.Second));
         DateTime dateTime = roundedMinute.AddMinutes(NUM_MINUTES_TO_ROUND);

         mDateTimeOn.Value = dateTime;
         mDateTimeOff.Value = dateTime;
         mDateTimeSuspended.Value = dateTime;

         // The lower bound is the client's local date at midnight, while the values above come
         // from the server clock.
         mDateTimeOn.MinDate = DateTime.Today;
         mDateTimeOff.MinDate = DateTime.Today;
         mDateTimeSuspended.MinDate = DateTime.Today;
      }

      /// <summary>
      /// Initializes UI in the Tools upgrade options Group.
      /// </summary>
      private void InitializeToolsUpgradeUI()
      {
         int numVmToolsHostBaselines = 0;
         int numVmToolsVaCoreBaselines = 0;
         int numVmToolsVaNonCoreBaselines = 0;

         // Only VA_GENERAL and VM_TOOLS targets are counted; baselines with any other target
         // component fall through the switch unchanged.
         foreach (BaselineInfo baseline in mWizardData.UpgradeBaselines)
         {
            SoftwareUpdateInfo.TargetComponent targetComponent = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetComponent>(baseline.Spec.Attribute.TargetComponent);
            switch (targetComponent)
            {
               case SoftwareUpdateInfo.TargetComponent.VA_GENERAL:
                  numVmToolsVaCoreBaselines++;
                  break;
               case SoftwareUpdateInfo.TargetComponent.VM_TOOLS:
                  numVmToolsHostBaselines++;
                  break;
            }
         }

         // Core VM Tools baselines don't support on next reboot. Give a precedence to core vm tools baselines if selection also contains vm tools non core or host baselines
         if (numVmToolsVaCoreBaselines > 0)
         {
            // A core appliance baseline forces the scheduled upgrade. The precedence label is
            // shown only when non-core or host tools baselines are also selected.
            mToolsUpgradeOnNextRebootRadioButton.Enabled = false;
            // Setting Checked raises OnToolsUpgradeOptionCheckedChanged, which unchecks the
            // next-reboot button and enables the scheduled options panel.
            mScheduleUpgradeAtTimeRadioButton.Checked = true;
            if ((numVmToolsVaNonCoreBaselines + numVmToolsHostBaselines) > 0)
            {
               mScheduledTimeToolsUpgradePrecedenceLabel.Visible = true;
            }
            else
            {
               mScheduledTimeToolsUpgradePrecedenceLabel.Visible = false;
            }
            mInfoIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            mToolsUpgradeDescriptionLabel.Enabled = true;
            mToolsUpgradeDescriptionLabel.Text = StringResources.RWz_SchedulePage_ToolsUpgradeOnNextRebootDisabled;
         }
         else
         {
            // Without core appliance baselines, both tools upgrade choices are available and the
            // icon switches to the information icon.
            mToolsUpgradeOnNextRebootRadioButton.Enabled = true;
            mScheduledTimeToolsUpgradePrecedenceLabel.Visible = false;
            mInfoIcon.Image = System.Drawing.SystemIcons.Information.ToBitmap();
            mToolsUpgradeDescriptionLabel.Text = StringResources.RWz_SchedulePage_ToolsUpgradeOnNextRebootEnabled;
         }
      }

      private void OnRadioAtTimeOnCheckedChanged(object sender, System.EventArgs e)
      {
         // Each picker is enabled only while its at-time radio is checked; the three handlers
         // below follow the same pattern.
         mDateTimeOn.Enabled = mRadioAtTimeOn.Checked;
      }

      private void OnRadioAtTimeOffCheckedChanged(object sender, System.EventArgs e)
      {
         mDateTimeOff.Enabled = mRadioAtTimeOff.Checked;
      }

      private void OnRadioAtTimeSuspendedCheckedChanged(object sender, System.EventArgs e)
      {
         mDateTimeSuspended.Enabled = mRadioAtTimeSuspended.Checked;
      }

      private void OnTaskNameTextBoxTextChanged(object sender, System.EventArgs e)
      {
         // Keeps Next in step with the task name as the user types.
         SetNextEnabledState();
      }

      private Integrity.GuestRemediationScheduleOption GetGuestScheduler()
      {
         // Stays null when the next-reboot option is chosen, so GuestScheduler is cleared in that
         // case.
         Integrity.GuestRemediationScheduleOption scheduler = null;
         if (mScheduleUpgradeAtTimeRadioButton.Checked)
         {
            scheduler = new Integrity.GuestRemediationScheduleOption();

            scheduler.ScheduledTaskName = mTaskNameTextBox.Text;
            scheduler.ScheduledTaskDescription = mTaskDescriptionTextBox.Text;
            // Suspended VMs are always included in a scheduled task.
            scheduler.IncludeSuspendedVM = true;

            if (mRadioImmediateOn.Checked)
            {
               // The action time is stored as the enum's string form. A time is set only for
               // Later; with Immediate the matching time field is left untouched.
               scheduler.PowerOpOnline = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Immediate);
            }
            else
            {
               scheduler.PowerOpOnline = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Later);
               scheduler.PowerOpOnlineTime = mDateTimeOn.Value;
            }

            if (mRadioImmediateOff.Checked)
            {
               scheduler.PowerOpOffline = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Immediate);
            }
            else
            {
               scheduler.PowerOpOffline = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Later);
               scheduler.PowerOpOfflineTime = mDateTimeOff.Value;
            }

            if (mRadioImmediateSuspended.Checked)
            {
               scheduler.PowerOpSuspended = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Immediate);
            }
            else
            {
               scheduler.PowerOpSuspended = EnumUtils.ConvertEnumToString<Integrity.GuestRemediationScheduleOption.ActionTime>(Integrity.GuestRemediationScheduleOption.ActionTime.Later);
               scheduler.PowerOpSuspendedTime = mDateTimeSuspended.Value;
            }
         }
         return scheduler;
      }

      private void SetNextEnabledState()
      {
         // A name made only of whitespace counts as empty and keeps Next disabled.
         mWizard.NextEnabled = mTaskNameTextBox.Text.Trim() != string.Empty;
      }

      private void UpdateWizardDataScheduleOption()
      {
         // If neither button is checked, the existing ScheduleType is kept.
         if (mScheduleUpgradeAtTimeRadioButton.Checked)
         {
            mWizardData.ScheduleType = RemediationWizardData.GuestScheduleType.ScheduleAtTime;
         }
         else if (mToolsUpgradeOnNextRebootRadioButton.Checked)
         {
            mWizardData.ScheduleType = RemediationWizardData.GuestScheduleType.ToolsUpgradeOnPowerCycle;
         }
      }
      private void OnToolsUpgradeOptionCheckedChanged(object sender, EventArgs e)
      {
         // The two buttons sit in different containers (the table layout and the tools options
         // panel), so Windows Forms does not make them exclusive by itself; each one mirrors the
         // other here. When the second button changes, it raises this handler again, but the first
         // button already holds the mirrored value, so the chain stops there.
         if (sender == mToolsUpgradeOnNextRebootRadioButton)
         {
            mScheduleUpgradeAtTimeRadioButton.Checked = !mToolsUpgradeOnNextRebootRadioButton.Checked;
         }
         else if (sender == mScheduleUpgradeAtTimeRadioButton)
         {
            mToolsUpgradeOnNextRebootRadioButton.Checked = !mScheduleUpgradeAtTimeRadioButton.Checked;
         }
         // The scheduled options panel is usable only when the upgrade runs at a scheduled time.
         mScheduledOptionsPanel.Enabled = mScheduleUpgradeAtTimeRadioButton.Checked;
         UpdateWizardDataScheduleOption();
      }
   }
}
