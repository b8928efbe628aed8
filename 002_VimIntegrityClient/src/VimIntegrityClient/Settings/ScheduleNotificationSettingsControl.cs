/*
 * A settings panel that reuses the patch-download schedule panel to edit the schedule and enabled
 * state of the notification check. Attaching a server creates a notification config loader. The
 * loader is either handed to the status control while it is not up to date, or used at once to
 * fill the controls. Save sends the edited config to the active server and clears the change
 * flags. The schedule link opens the scheduler for the notification task.
 */
#region
using System.Windows.Forms;
using VimIntegrityClient.Common;
using TaskScheduler = VimIntegrityClient.Common.UiCommands.TaskScheduler;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VimIntegrityClient.SyncCache;
using EvteTo.Presentation.DataLoaders;
using Vmomi.Scheduler;
#endregion

namespace VimIntegrityClient.Settings
{
   public class ScheduleNotificationSettingsControl : SchedulePatchDownloadSettingsControl
   {
      #region Fields

      private System.ComponentModel.IContainer components;

      #endregion

      #region Constructors

      public ScheduleNotificationSettingsControl()
      {
         InitializeComponent();
         mSchedulePatchesLink.Text = StringResources.ShceduleNotificationControl_ScheduleLink;
      }
      #endregion

      #region IIntegrityServerExtension implementation

      public override void Save()
      {
         // Only Enabled comes from the checkbox; every other field of the sent config comes from
         // the last loaded config.
         var newConfig = (Integrity.NewUpdateConfigSpec)mConfigLoader.Config.ValueClone();
         newConfig.Enabled = mTaskEnableCheckBox.Checked;
         Globals.ActiveVumServer.IntegrityInstance.SetNewNotificationConfig(newConfig, AsyncError.SilentHandler);
         mIsChangedInternally = true;
         // Resetting these flags marks the panel as having no pending edits, so Apply stays
         // disabled until the next change.
         mHasUnsavedChanges = false;
         mHasChangesFromAnotherClient = false;
         mApplyButton.Enabled = false;
      }  
      #endregion

      #region Protected methods

      protected override string PromptSaveMessage
      {
         get { return StringResources.Settings_NotificationCheckSchedulePromptMessage; }
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         mConfigLoader = new IntegrityNotificationConfigLoader(mIntegrityServerContext);
         mConfigLoader.LoadData();
         mConfigLoader.DataUpdated += OnConfigLoaderDataUpdated;
         // A loader that is not yet up to date is shown in the status control instead of filling
         // the controls from incomplete data.
         if (mConfigLoader.LoaderStatus != LoaderStatus.UpToDate)
         {
            mStatusControl.Loaders = new ILoader[] {mConfigLoader};
         }
         else
         {
            InitializeControls(mConfigLoader.Config);            
         }
      }

      protected override ScheduledTaskInfo GetTaskInfo()
      {
         return VUMUtils.GetNotificationScheduleTaskInfo();
      }  

      protected override void OnScheduleButtonClick(object sender, LinkLabelLinkClickedEventArgs e)
      {
         ScheduledTaskInfo info = VUMUtils.GetNotificationScheduleTaskInfo();
         TaskScheduler.ScheduleNotification(info);
      }

      protected override void Dispose(bool disposing)
      {
         // components stays null unless the designer added components to it.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion
   
      private void InitializeComponent()
      {
         var resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleNotificationSettingsControl));
         SuspendLayout();
         // mSchedulePatchesLink
         resources.ApplyResources(mSchedulePatchesLink, "mSchedulePatchesLink");
         // this
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         MinimumSize = new System.Drawing.Size(0, 0);
         Name = "ScheduleNotificationSettingsControl";
         Controls.SetChildIndex(mApplyButton, 0);
         ResumeLayout(false);
         PerformLayout();
      }
   }
}
