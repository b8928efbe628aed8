/*
 * Runs a three-page wizard that collects a schedule, a name, a description and an e-mail
 * notification list for either a patch download task or a notification task. It returns them as an
 * Integrity.NewUpdateConfigSpec. The schedule page, the notification page and the summary page
 * share the one PatchDownloadWizardData created in the constructor, and the base wizard calls
 * AddPages to register them in order. The ScheduleType passed in decides the window title and
 * which help topic each page opens. Callers can prefill the pages through the UpdateConfig setter
 * and SetTaskScheduler, then read UpdateConfig when the wizard is done, which rebuilds the spec
 * from the current page values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VimIntegrityClient.Resources;

using VimIntegrityClient.Common;
using static VimIntegrityClient.Common.UiCommands;
using VimIntegrityClient.Common.Utils;

using EvteToScheduledTaskInfo     = Vmomi.Scheduler.ScheduledTaskInfo;

namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard
{
	public class SchedulePatchDownloadWizardForm : VpxClientCommon.WizardFramework.TocWizard
   {
      private readonly WzTaskSchedule       mTaskSchedulePage;
      private readonly NotifyPatchDownloadPage mNotifyPage;
      private readonly RTCPage              mSummaryPage;

      //Data used by wizard to set parameter settings
      private PatchDownloadWizardData       mWizardData;
      /// <summary>
      /// Fixed at construction; InitializeByScheduleType and CallHelp read it to choose the title
      /// and the help topics.
      /// </summary>
      private	ScheduleType									mScheduleType;
      private System.ComponentModel.IContainer components;

      #region public methods
      /// <summary>
      /// Constructor called by the wizard user.
      /// </summary>
      public SchedulePatchDownloadWizardForm(ScheduleType scheduleType)
      {
         InitializeComponent();

         this.Icon = ImageResources.PluginIcon;
         this.mTocWidth = 150;
         this.MinimumSize = new Size( 700, 500 );

         // The data object is created before the pages because each page constructor receives it,
         // so all three pages read and write the same instance.
         this.mWizardData = new PatchDownloadWizardData();
         this.mTaskSchedulePage = new WzTaskSchedule( this, this.mWizardData );
         // The notification page is the only page that is also given the schedule type.
         this.mNotifyPage  = new NotifyPatchDownloadPage( this, this.mWizardData, scheduleType );
         this.mSummaryPage = new RTCPage( this, this.mWizardData );
         // mScheduleType has to be assigned before the next call, since InitializeByScheduleType
         // switches on it to pick the title.
         this.mScheduleType = scheduleType;
         this.InitializeByScheduleType();
      }

      /// <summary>
      /// For creation of new schedule, user should set these details; all other details will be set as default
      /// Returns the new update configuration to the caller
      /// </summary>
      public Integrity.NewUpdateConfigSpec UpdateConfig
      {
         get
         {
            // A new spec is built on every read, so changes made on the pages after one read show
            // up in the next read.
            Integrity.NewUpdateConfigSpec updateConfigSpec = new Integrity.NewUpdateConfigSpec();
            updateConfigSpec.Name = this.mTaskSchedulePage.TaskName;
            updateConfigSpec.Description = this.mTaskSchedulePage.TaskDescription;
            // The page's scheduler is converted with TaskScheduler.GetVIScheduler rather than
            // passed through as it is.
            updateConfigSpec.NewUpdateScheduler = TaskScheduler.GetVIScheduler( this.mTaskSchedulePage.TaskScheduler );
            updateConfigSpec.Enabled = true;//create schedule is always in enabled state
            updateConfigSpec.UseSmartDownload = true;
            updateConfigSpec.EmailNotificationList = this.mNotifyPage.EmailAddresses;
            return updateConfigSpec;
         }
         set
         {
            // Only the name, the description and the e-mail list are copied into the pages; the
            // scheduler is not, so it must be prefilled separately through SetTaskScheduler. The
            // value must not be null, because its members are read directly.
            this.mTaskSchedulePage.TaskName = value.Name;
            this.mTaskSchedulePage.TaskDescription = value.Description;
            this.mNotifyPage.EmailAddresses = value.EmailNotificationList;
         }
      }

      public void SetTaskScheduler( EvteToScheduledTaskInfo taskInfo )
      {
         // A null task info leaves the schedule page's current scheduler unchanged.
         if( taskInfo != null )
         {
            this.mTaskSchedulePage.TaskScheduler = taskInfo.Scheduler;
         }
      }

      /// <summary>
      /// Required by base class, adds the individual wizard pages to the wizard
      /// </summary>
      public override void AddPages()
      {
         this.mPages.Preallocate( 3/*No. of wizard pages*/ );

         //Task name and details
         this.mPages.AddPage( this.mTaskSchedulePage );

         //Notification details
         this.mPages.AddPage( this.mNotifyPage );

         //Show a page with summary
         this.mPages.AddPage( this.mSummaryPage );

         // Initialize runs only after all three pages are added, and RepopulateToc comes after it,
         // so the table of contents reflects the final page list.
         this.mPages.Initialize();

         this.RepopulateToc();
      }


      #endregion public methods

      #region protected methods
      private void InitializeByScheduleType()
      {
				// A schedule type other than the two handled here leaves the title as
				// InitializeComponent set it.
				switch( this.mScheduleType )
				{
					case ScheduleType.PatchDownload:
					{
						this.Text = StringResources.WzSchPatchDownload_Title;
					}
					break;

					case ScheduleType.Notification:
					{
						this.Text = StringResources.WzSchNotifications_Title;
					}
					break;
				}
      }
		 
      protected override void CallHelp()
      {
        // The help key depends on both the schedule type and the current page; a type or page not
        // matched below opens no help.
        switch( this.mScheduleType )
        {
          case ScheduleType.PatchDownload:
          {
						if( this.mPages.CurrentPage == this.mTaskSchedulePage )
						{
							VUMUtils.OpenHelp( "VUM_0005", this );
						}
						else
						if( this.mPages.CurrentPage == this.mNotifyPage )
						{
							VUMUtils.OpenHelp( "VUM_0006", this );
						}
						else
						if( this.mPages.CurrentPage == this.mSummaryPage )
						{
							VUMUtils.OpenHelp( "VUM_0007", this );
						}
          }
          break;

          case ScheduleType.Notification:
          {
						if( this.mPages.CurrentPage == this.mTaskSchedulePage )
						{
							VUMUtils.OpenHelp( "VUM_0008", this );
						}
						else
						if( this.mPages.CurrentPage == this.mNotifyPage )
						{
							VUMUtils.OpenHelp( "VUM_0009", this );
						}
						else
						if( this.mPages.CurrentPage == this.mSummaryPage )
						{
							VUMUtils.OpenHelp( "VUM_0010", this );
						}
          }
          break;
        }
      }
      #endregion protected methods

      #region private methods

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // The components container is disposed only on an explicit Dispose, not from a finalizer;
         // the base class is called in both cases.
         if( disposing && ( components != null ) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources =
                                          new ComponentResourceManager( typeof( SchedulePatchDownloadWizardForm ) );
         ( (System.ComponentModel.ISupportInitialize) (this.picWatermark) ).BeginInit();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // tocTOC
         //
         this.tocTOC.LineColor = System.Drawing.Color.Black;
         //
         // SchedulePatchDownloadWizardForm
         //
         resources.ApplyResources( this, "$this" );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "SchedulePatchDownloadWizardForm";
         ( (System.ComponentModel.ISupportInitialize) (this.picWatermark) ).EndInit();
         this.pnlHeading.ResumeLayout( false );
         this.pnlButtons.ResumeLayout( false );
         this.ResumeLayout( false );

      }
      #endregion Windows Form Designer generated code
      #endregion private methods
   }
}
