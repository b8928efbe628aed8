/*
 * Wizard page where the user names a scheduled patch download, adds an optional description and
 * picks when it runs. Next stays disabled until the name box holds text. That check runs on each
 * activation and on every text change in either box. The schedule control offers only once,
 * hourly, daily, weekly and monthly recurrence. On validation the page defers to the schedule
 * control, and only when that returns OK does it copy the name, description, frequency text and
 * next-run summary into the shared PatchDownloadWizardData, so a failed validation leaves the
 * earlier wizard data untouched.
 */
using System;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard {
   /// <summary>
   /// Wizard page that schedules the patch download task.
   /// </summary>
   public class WzTaskSchedule : TocWzPage {
      #region Context ID
      /// <summary>
      /// Help context key, assigned to mPageContextID at the end of the constructor.
      /// </summary>
      private const string IDH_SCHEDTASK_SCHEDTASK = "IDH_SCHEDTASK_SCHEDTASK";
      #endregion

      /// <summary>
      /// Shared wizard state; this page writes to it only from ValidateData, and only after the
      /// schedule control reports OK.
      /// </summary>
      private readonly PatchDownloadWizardData mWizardData;

      #region Members
      private VimIntegrityClient.Controls.TaskScheduleControl mTaskScheduleControl;
      private System.Windows.Forms.TextBox mTaskName;
      private System.Windows.Forms.Label staticTaskName;
      private System.Windows.Forms.TextBox mTaskDescription;
      private System.Windows.Forms.Label staticTaskDescription;
      private System.Windows.Forms.Panel mTopPanel;
      private System.ComponentModel.IContainer components;
      #endregion

      /// <summary>  editable properties </summary>
      public string TaskName {
         get {
            return mTaskName.Text;
         }

         set {
            mTaskName.Text = value;
         }
      }

      public string TaskDescription {
         get {
            return mTaskDescription.Text;
         }

         set {
            mTaskDescription.Text = value;
         }
      }

      public Vmomi.Scheduler.TaskScheduler TaskScheduler {
         get {
            return mTaskScheduleControl.TaskScheduler;
         }

         set {
            mTaskScheduleControl.TaskScheduler = value;
         }
      }

      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      public WzTaskSchedule(TocWizard myBoss, PatchDownloadWizardData wizardData) : base(myBoss) {
         InitializeComponent();

         // The allowed recurrence periods are combined as bit flags with OR and then handed to the
         // schedule control in one call.
         TaskScheduleTimePeriods periods = TaskScheduleTimePeriods.Once;
         periods |= TaskScheduleTimePeriods.Hourly;
         periods |= TaskScheduleTimePeriods.Daily;
         periods |= TaskScheduleTimePeriods.Weekly;
         periods |= TaskScheduleTimePeriods.Monthly;
         mTaskScheduleControl.InitializeForPeriods(periods);

         // MaxLength limits only what the user types; text assigned through the TaskName or
         // TaskDescription setters is not cut to 80 or 255 characters.
         mTaskName.MaxLength = 80;
         mTaskDescription.MaxLength = 255;

         mTitle = StringResources.TaskScheduler_WzTaskSchedule_ScheduleTheTask;
         mSubtitle = StringResources.TaskScheduler_WzTaskSchedule_TheTimeAndRecurrence;
         mTocEntry = StringResources.TaskScheduler_WzTaskSchedule_ScheduleTheTask;
         mWizardData = wizardData;
         // Next starts disabled; SetEnabledMode re-evaluates it from the name length on every
         // activation and on each text change.
         mWizard.NextEnabled = false;

         mPageContextID = IDH_SCHEDTASK_SCHEDTASK;
      }

      #endregion Constructor

      #region Dispose pattern

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor. Use Component Designer.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WzTaskSchedule));
         this.mTaskName = new System.Windows.Forms.TextBox();
         this.staticTaskName = new System.Windows.Forms.Label();
         this.mTaskDescription = new System.Windows.Forms.TextBox();
         this.staticTaskDescription = new System.Windows.Forms.Label();
         this.mTopPanel = new System.Windows.Forms.Panel();
         this.mTaskScheduleControl = new VimIntegrityClient.Controls.TaskScheduleControl();
         this.mTopPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTaskName
         // 
         resources.ApplyResources(this.mTaskName, "mTaskName");
         this.mTaskName.Name = "mTaskName";
         this.mTaskName.TextChanged += new System.EventHandler(this.OnTaskTextChanged);
         // 
         // staticTaskName
         // 
         resources.ApplyResources(this.staticTaskName, "staticTaskName");
         this.staticTaskName.Name = "staticTaskName";
         // 
         // mTaskDescription
         // 
         resources.ApplyResources(this.mTaskDescription, "mTaskDescription");
         this.mTaskDescription.Name = "mTaskDescription";
         this.mTaskDescription.TextChanged += new System.EventHandler(this.OnTaskTextChanged);
         // 
         // staticTaskDescription
         // 
         resources.ApplyResources(this.staticTaskDescription, "staticTaskDescription");
         this.staticTaskDescription.Name = "staticTaskDescription";
         // 
         // mTopPanel
         // 
         this.mTopPanel.Controls.Add(this.staticTaskName);
         this.mTopPanel.Controls.Add(this.mTaskName);
         this.mTopPanel.Controls.Add(this.staticTaskDescription);
         this.mTopPanel.Controls.Add(this.mTaskDescription);
         resources.ApplyResources(this.mTopPanel, "mTopPanel");
         this.mTopPanel.Name = "mTopPanel";
         // 
         // mTaskScheduleControl
         // 
         resources.ApplyResources(this.mTaskScheduleControl, "mTaskScheduleControl");
         this.mTaskScheduleControl.Name = "mTaskScheduleControl";
         this.mTaskScheduleControl.TaskScheduler = ((Vmomi.Scheduler.TaskScheduler)(resources.GetObject("mTaskScheduleControl.TaskScheduler")));
         // 
         // WzTaskSchedule
         // 
         this.Controls.Add(this.mTaskScheduleControl);
         this.Controls.Add(this.mTopPanel);
         resources.ApplyResources(this, "$this");
         this.MinimumSize = new System.Drawing.Size(470, 381);
         this.Name = "WzTaskSchedule";
         this.mTopPanel.ResumeLayout(false);
         this.mTopPanel.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

      /// <summary>
      /// Override OnActivate of the base class
      /// </summary>
      public override void OnActivate() {
         base.OnActivate();

         // Needs to be called on each activation to help enforce that the run-once
         // date-time stay slightly ahead of whenever the wizard is open.
         mTaskScheduleControl.SetRunOnceTime();
         SetEnabledMode();
      }

      #region Helper methods
      private void SetEnabledMode() {
         // Only the name is required, and any non-empty text counts: a single space has length 1
         // and enables Next, while an empty description never blocks it.
         mWizard.NextEnabled = mTaskName.Text.Length > 0;
      }
      #endregion Helper methods

      /// <summary>
      /// Validates data entered in the page
      /// </summary>
      public override PageValidationResult ValidateData() {
         // The schedule control's result decides the outcome; any result other than OK is returned
         // unchanged, and the wizard data is not written.
         PageValidationResult result = mTaskScheduleControl.ValidateData();

         if (result == PageValidationResult.OK) {
            mWizardData.TaskName = mTaskName.Text;
            mWizardData.TaskDescription = mTaskDescription.Text;
            mWizardData.FrequencyDescription = mTaskScheduleControl.FrequencyDescription;
            mWizardData.NextRunSummary = mTaskScheduleControl.GetNextRunSummary();
         }

         return result;
      }

      /// <summary>
      /// Both text boxes share this handler, so editing the description also re-runs the check,
      /// though only the name's length affects the result.
      /// </summary>
      private void OnTaskTextChanged(object sender, EventArgs e) {
         SetEnabledMode();
      }
   }
}
