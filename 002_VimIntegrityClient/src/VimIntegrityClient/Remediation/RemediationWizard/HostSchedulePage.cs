/*
 * Lets the user name and describe a host remediation task and choose to run it immediately or at a
 * later date and time. The constructor builds the controls, sets the page titles, formats the
 * picker from the current culture and seeds it with rounded server time. OnLoad fills the task
 * name from the selected entity, and OnActivate turns off the later option when configuration is
 * disabled. ValidateData copies the choices into the shared wizard data's schedule option, then
 * rejects a later time already past on the server.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public partial class HostSchedulePage : TocWzPage
   {
      private const int NUM_MINUTES_TO_ROUND = 5;
      private readonly RemediationWizardData mWizardData;

      public HostSchedulePage(TocWizard parent, RemediationWizardData wizardData)
         : base(parent)
      {
         // Checked before InitializeComponent so no controls are built for a page without wizard
         // data.
         if (wizardData == null)
         {
            throw new ArgumentNullException("wizardData");
         }
         //Initialization for the UI component                  
         InitializeComponent();

         //intializing from wizardData          
         mWizardData = wizardData;

         mTitle = StringResources.RWz_HostSchedulePage_PageTitle;
         mSubtitle = StringResources.RWz_HostSchedulePage_PageSubtitle;
         mTocEntry = StringResources.RWz_HostSchedulePage_TocEntry;

         CultureInfo info = Thread.CurrentThread.CurrentCulture;
         DateTimeFormatInfo dtfi = info.DateTimeFormat;
         // With user overrides on, the long pattern (usually with seconds) is used, otherwise the
         // short one.
         string timeFormat = (info.UseUserOverride) ? dtfi.LongTimePattern : dtfi.ShortTimePattern;

         mDateTimeRemediate.Format = DateTimePickerFormat.Custom;
         mDateTimeRemediate.CustomFormat = dtfi.ShortDatePattern + " " + timeFormat;
         InitializeDateTimePickers();

         //Set the minimum date to today. This will make sure that user will not be able to 
         //enter dates in the past while configuration on the page.
         mDateTimeRemediate.MinDate = DateTime.Today;
      }

      /// <summary>
      /// Options are written before the time check, so the wizard data holds the entered values
      /// even when InvalidData is returned.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         //Display error box if the  selected day is pass on the day of this page.
         UpdateHostRemediateScheduleOptions();

         // Get Current VC or VirtualCenter time
         DateTime dateTime = Globals.ActiveVcServer.GetCurrentTime();

         // Check future remediation time only if radio button "mRadioLater" is checked 
         if ((mRadioLater.Checked == true) && (mDateTimeRemediate.Value < dateTime))
         {
            // The picker value is compared with the server's clock, not the local one, because
            // MinDate only blocks earlier days, not earlier times today.
            DialogBox.ShowError(StringResources.RWz_HostFailureResponsePage_TimeErrorText,
                                    StringResources.RWz_HostFailureResponsePage_TimeErrorCaption);
            return PageValidationResult.InvalidData;
         }

         return base.ValidateData();
      }

      public override void OnActivate()
      {
         // Only the later option is turned off; immediate is checked by default, so the page stays
         // valid.
         if (!mWizardData.ConfigurationEnabled)
         {
            mRadioLater.Enabled = false;
         }
         base.OnActivate();
      }

      protected override void OnLoad(EventArgs e)
      {
         mTaskNameTextBox.Text = ManagedObjectUtils.GetManagedEntityName(mWizardData.SelectedEntity);
         base.OnLoad(e);
      }

      private void UpdateHostRemediateScheduleOptions()
      {
         Integrity.HostRemediationScheduleOption hostRemediateOption = mWizardData.HostRemediateScheduleOption;
         hostRemediateOption.ScheduledTaskName = mTaskNameTextBox.Text;
         hostRemediateOption.ScheduledTaskDescription = mTaskDescriptionTextBox.Text;

         if (mRadioLater.Checked == true)
         {
            hostRemediateOption.UpdateHostTime = mDateTimeRemediate.Value;
         }
         else
         {
            // A null time marks the task as immediate.
            hostRemediateOption.UpdateHostTime = null;
         }
      }

      private void OnRadioLater_CheckedChanged(object sender, EventArgs e)
      {
         // The picker is editable only while the later option is selected.
         mDateTimeRemediate.Enabled = mRadioLater.Checked;
      }

      private void InitializeDateTimePickers()
      {
         DateTime dateTime = Globals.ActiveVcServer.GetCurrentTime();

         // Round the time to 5 mins (Top 5 mins 30 => 435, rather then 428)
         DateTime roundedDateTime = dateTime.Subtract(new TimeSpan(0,
                (dateTime.Minute % NUM_MINUTES_TO_ROUND), dateTime.Second));
         // Example: 14:28:30 drops 3 min 30 s to 14:25:00, then becomes 14:30:00; an exact
         // 14:30:00 becomes 14:35:00. Milliseconds are not removed.
         dateTime = roundedDateTime.AddMinutes(NUM_MINUTES_TO_ROUND);

         mDateTimeRemediate.Value = dateTime;
         mDateTimeRemediate.MinDate = DateTime.Today;
      }
   }
}
