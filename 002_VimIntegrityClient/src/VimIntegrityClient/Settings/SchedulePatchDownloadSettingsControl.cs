/*
 * Shows the scheduled patch download task (name, description, frequency, last and next run, e-mail
 * list) and lets the user turn it on or off. When a server is set, a config loader is created and
 * subscribed to. The controls are filled at once if its data is up to date, otherwise on its next
 * update. Three flags connect Save, the loader's DataUpdated handler and the Apply button, so that
 * this client's own saves refresh the view while a change from elsewhere during an edit triggers a
 * warning. Save sends the loaded config back with only Enabled taken from the checkbox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.Common;
using static VimIntegrityClient.Common.UiCommands;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.SyncCache;
using VimIntegrityClient.Resources;
using VpxClientCommon.Util;
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Settings
{
   public class SchedulePatchDownloadSettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Stays null until DoSetIntegrityServer runs; Save and RevertChanges dereference it, so they
      /// need a server context first.
      /// </summary>
      protected IntegrityUpdateConfigLoader mConfigLoader = null;

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Label mNextRunValueLabel;
      private System.Windows.Forms.Label mNextRunLabel;
      private System.Windows.Forms.Label mLastRunValueLabel;
      private System.Windows.Forms.Label mLastRunLabel;
      private System.Windows.Forms.Label mFrequencyValueLabel;
      private System.Windows.Forms.Label mFrequencyLabel;
      private System.Windows.Forms.Label mDescriptionValueLabel;
      private System.Windows.Forms.Label mDescriptionLabel;
      private System.Windows.Forms.Label mNameValueLabel;
      private System.Windows.Forms.Label mNameLabel;
      private System.Windows.Forms.Label mEmailsValueLabel;
      private System.Windows.Forms.Label mEmailsLabel;
      private System.Windows.Forms.Label mTaskStateLabel;
      private System.Windows.Forms.Panel sTaskStatePanel;
      protected System.Windows.Forms.CheckBox mTaskEnableCheckBox;
      protected Button mApplyButton;
      protected System.Windows.Forms.LinkLabel mSchedulePatchesLink;

      protected override string PromptSaveMessage
      {
         get { return Resources.StringResources.Settings_PatchDownloadSchedulePromptMessage; }
      }

      public SchedulePatchDownloadSettingsControl()
      {
         InitializeComponent();
      }

      protected override void DoSetIntegrityServer(IntegrityServerContext context)
      {
         base.DoSetIntegrityServer(context);

         mConfigLoader = new IntegrityUpdateConfigLoader(mIntegrityServerContext);
         mConfigLoader.LoadData();
         mConfigLoader.DataUpdated += OnConfigLoaderDataUpdated;

         // If data is not ready yet, the controls are filled later in OnConfigLoaderDataUpdated,
         // and the status control shows loading progress meanwhile. Later server changes reach
         // OnConfigLoaderDataUpdated in either case.
         if (mConfigLoader.LoaderStatus != LoaderStatus.UpToDate )
         {
            mStatusControl.Loaders = new ILoader[] { mConfigLoader };
         }
         else
         {
            InitializeControls(mConfigLoader.Config);
         }
      }

      protected override void DetachFromIntegrityServerEvents()
      {
         base.DetachFromIntegrityServerEvents();

         if (mConfigLoader != null)
         {
            mConfigLoader.DataUpdated -= OnConfigLoaderDataUpdated;
         }
      }

      public override void Save()
      {
         // Only Enabled comes from the UI; every other field of the spec is sent exactly as the
         // loader last reported it.
         Integrity.NewUpdateConfigSpec spec = (Integrity.NewUpdateConfigSpec)mConfigLoader.Config.ValueClone();
         spec.Enabled = mTaskEnableCheckBox.Checked;
         Globals.ActiveVumServer.IntegrityInstance.SetNewUpdateConfig(spec, new MethodInvocationReturnHandler(AsyncError.SilentHandler));

         // Marks the loader update this save will cause as our own, so OnConfigLoaderDataUpdated
         // reloads the controls instead of reporting a change from another client.
         mIsChangedInternally = true;
         mHasUnsavedChanges = false;
         mHasChangesFromAnotherClient = false;
         mApplyButton.Enabled = false;
      }

      public override void RevertChanges()
      {
         InitializeControls(mConfigLoader.Config);
         mHasChangesFromAnotherClient = false;
      }

      /// <summary>
      /// When no task info is found, the e-mail label keeps its previous text and the checkbox is
      /// cleared. Setting Checked here can raise CheckedChanged, which marks the page dirty and
      /// enables Apply, so Apply is disabled and the flags are reset at the end.
      /// </summary>
      protected void InitializeControls(Integrity.NewUpdateConfigSpec updateConfig)
      {
         mNameValueLabel.Text = updateConfig.Name;
         mDescriptionValueLabel.Text = updateConfig.Description;
         mFrequencyValueLabel.Text = GetFrequencyString(updateConfig.NewUpdateScheduler);

         var taskInfo = GetTaskInfo();
         if (taskInfo != null)
         {
            // A null run time is shown as the "unknown" text rather than as an empty label.
            if (taskInfo.PrevRunTime != null)
            {
               mLastRunValueLabel.Text = taskInfo.PrevRunTime.ToString();
            }
            else
            {
               mLastRunValueLabel.Text = StringResources.TaskScheduler_RunTimeUnknown;
            }

            if (taskInfo.NextRunTime != null)
            {
               mNextRunValueLabel.Text = taskInfo.NextRunTime.ToString();
            }
            else
            {
               mNextRunValueLabel.Text = StringResources.TaskScheduler_RunTimeUnknown;
            }

            mEmailsValueLabel.Text = updateConfig.EmailNotificationList;
            mTaskEnableCheckBox.Checked = taskInfo.Enabled;
         }
         else
         {
            mLastRunValueLabel.Text = StringResources.TaskScheduler_RunTimeUnknown;
            mNextRunValueLabel.Text = StringResources.TaskScheduler_RunTimeUnknown;
            mTaskEnableCheckBox.Checked = false;
         }
         mApplyButton.Enabled = false;
         ResetFlags();
      }

      /// <summary>
      /// Virtual, so a derived class can supply the task info from another source.
      /// </summary>
      protected virtual Vmomi.Scheduler.ScheduledTaskInfo GetTaskInfo()
      {
         return VUMUtils.GetPatchDownloadScheduleTaskInfo();
      }

      /// <summary>
      /// Tests run in order and the first match wins; anything that matches none of them, null
      /// included, is reported as Hourly. For example, a WeeklyScheduler instance returns the
      /// Weekly text.
      /// </summary>
      private static string GetFrequencyString(Integrity.Scheduler scheduler)
      {
         if (scheduler is Integrity.OnceScheduler)
         {
            return StringResources.TaskScheduler_Once;
         }

         if (scheduler is Integrity.AfterStartupScheduler)
         {
            return StringResources.TaskScheduler_AfterStartup;
         }

         if (scheduler is Integrity.MonthlyScheduler)
         {
            return StringResources.TaskScheduler_Monthly;
         }

         if (scheduler is Integrity.WeeklyScheduler)
         {
            return StringResources.TaskScheduler_Weekly;
         }

         if (scheduler is Integrity.DailyScheduler)
         {
            return StringResources.TaskScheduler_Daily;
         }

         return StringResources.TaskScheduler_Hourly;
      }


      /// <summary>
      /// Updates are ignored until the loader is UpToDate. After that there are three cases: our
      /// own save reloads the controls and clears the marker; pending local edits keep the user's
      /// input and only record the outside change; otherwise the controls are reloaded. For
      /// example, if the user ticks the box and another client then changes the config, the labels
      /// stay as they are and Apply will warn first.
      /// </summary>
      protected void OnConfigLoaderDataUpdated(object sender, EventArgs e)
      {
         if (mConfigLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            if (mIsChangedInternally)
            {
               InitializeControls(mConfigLoader.Config);
               mIsChangedInternally = false;
            }
            else if (mHasUnsavedChanges)
            {
               mHasChangesFromAnotherClient = true;
            }
            else
            {
               InitializeControls(mConfigLoader.Config);
               mHasChangesFromAnotherClient = false;
            }
         }
      }

      protected virtual void OnScheduleButtonClick(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Reads the task info directly at click time and does not go through the virtual
         // GetTaskInfo.
         Vmomi.Scheduler.ScheduledTaskInfo taskInfo = VUMUtils.GetPatchDownloadScheduleTaskInfo();
         TaskScheduler.SchedulePatchDownload(taskInfo);
      }

      /// <summary>
      /// Also fires when InitializeControls sets Checked from code, which is why that method turns
      /// Apply off again.
      /// </summary>
      private void OnTaskEnableCheckBoxCheckedChanged(object sender, EventArgs e)
      {
         mHasUnsavedChanges = true;         
         mApplyButton.Enabled = true;
      }

      private void OnApplyButtonClick(object sender, EventArgs e)
      {
         // OK overwrites the other client's change with this spec. Cancel drops the local edit and
         // reloads the last loaded config.
         if (mHasChangesFromAnotherClient)
         {
            DialogResult result = Dialogs.ShowWarning(
               StringResources.Settings_PatchDownloadPromptMessage,
               StringResources.WarningCaption,
               MessageBoxButtons.OKCancel,
               MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {
               Save();
               return;
            }
            RevertChanges();
            return;
            
         }
         Save();
      }  

      /// <summary>
      /// Releases designer components only on explicit disposal, not from a finalizer.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Windows.Forms.TableLayoutPanel sTaskTableLayoutPanel;
         System.Windows.Forms.Panel sTopPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulePatchDownloadSettingsControl));
         this.mEmailsValueLabel = new System.Windows.Forms.Label();
         this.mEmailsLabel = new System.Windows.Forms.Label();
         this.mNextRunValueLabel = new System.Windows.Forms.Label();
         this.mNextRunLabel = new System.Windows.Forms.Label();
         this.mLastRunValueLabel = new System.Windows.Forms.Label();
         this.mLastRunLabel = new System.Windows.Forms.Label();
         this.mFrequencyValueLabel = new System.Windows.Forms.Label();
         this.mFrequencyLabel = new System.Windows.Forms.Label();
         this.mDescriptionValueLabel = new System.Windows.Forms.Label();
         this.mDescriptionLabel = new System.Windows.Forms.Label();
         this.mNameValueLabel = new System.Windows.Forms.Label();
         this.mNameLabel = new System.Windows.Forms.Label();
         this.mTaskStateLabel = new System.Windows.Forms.Label();
         this.sTaskStatePanel = new System.Windows.Forms.Panel();
         this.mTaskEnableCheckBox = new System.Windows.Forms.CheckBox();
         this.mSchedulePatchesLink = new System.Windows.Forms.LinkLabel();
         this.mApplyButton = new System.Windows.Forms.Button();
         sTaskTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
         sTopPanel = new System.Windows.Forms.Panel();
         sTaskTableLayoutPanel.SuspendLayout();
         this.sTaskStatePanel.SuspendLayout();
         sTopPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sTaskTableLayoutPanel
         // 
         resources.ApplyResources(sTaskTableLayoutPanel, "sTaskTableLayoutPanel");
         sTaskTableLayoutPanel.Controls.Add(this.mEmailsValueLabel, 1, 5);
         sTaskTableLayoutPanel.Controls.Add(this.mEmailsLabel, 0, 5);
         sTaskTableLayoutPanel.Controls.Add(this.mNextRunValueLabel, 1, 4);
         sTaskTableLayoutPanel.Controls.Add(this.mNextRunLabel, 0, 4);
         sTaskTableLayoutPanel.Controls.Add(this.mLastRunValueLabel, 1, 3);
         sTaskTableLayoutPanel.Controls.Add(this.mLastRunLabel, 0, 3);
         sTaskTableLayoutPanel.Controls.Add(this.mFrequencyValueLabel, 1, 2);
         sTaskTableLayoutPanel.Controls.Add(this.mFrequencyLabel, 0, 2);
         sTaskTableLayoutPanel.Controls.Add(this.mDescriptionValueLabel, 1, 1);
         sTaskTableLayoutPanel.Controls.Add(this.mDescriptionLabel, 0, 1);
         sTaskTableLayoutPanel.Controls.Add(this.mNameValueLabel, 1, 0);
         sTaskTableLayoutPanel.Controls.Add(this.mNameLabel, 0, 0);
         sTaskTableLayoutPanel.Controls.Add(this.mTaskStateLabel, 0, 6);
         sTaskTableLayoutPanel.Controls.Add(this.sTaskStatePanel, 1, 6);
         sTaskTableLayoutPanel.Name = "sTaskTableLayoutPanel";
         // 
         // mEmailsValueLabel
         // 
         this.mEmailsValueLabel.AutoEllipsis = true;
         resources.ApplyResources(this.mEmailsValueLabel, "mEmailsValueLabel");
         this.mEmailsValueLabel.MaximumSize = new System.Drawing.Size(0, 65);
         this.mEmailsValueLabel.Name = "mEmailsValueLabel";
         // 
         // mEmailsLabel
         // 
         resources.ApplyResources(this.mEmailsLabel, "mEmailsLabel");
         this.mEmailsLabel.Name = "mEmailsLabel";
         // 
         // mNextRunValueLabel
         // 
         resources.ApplyResources(this.mNextRunValueLabel, "mNextRunValueLabel");
         this.mNextRunValueLabel.Name = "mNextRunValueLabel";
         // 
         // mNextRunLabel
         // 
         resources.ApplyResources(this.mNextRunLabel, "mNextRunLabel");
         this.mNextRunLabel.Name = "mNextRunLabel";
         // 
         // mLastRunValueLabel
         // 
         resources.ApplyResources(this.mLastRunValueLabel, "mLastRunValueLabel");
         this.mLastRunValueLabel.Name = "mLastRunValueLabel";
         // 
         // mLastRunLabel
         // 
         resources.ApplyResources(this.mLastRunLabel, "mLastRunLabel");
         this.mLastRunLabel.Name = "mLastRunLabel";
         // 
         // mFrequencyValueLabel
         // 
         resources.ApplyResources(this.mFrequencyValueLabel, "mFrequencyValueLabel");
         this.mFrequencyValueLabel.Name = "mFrequencyValueLabel";
         // 
         // mFrequencyLabel
         // 
         resources.ApplyResources(this.mFrequencyLabel, "mFrequencyLabel");
         this.mFrequencyLabel.Name = "mFrequencyLabel";
         // 
         // mDescriptionValueLabel
         // 
         resources.ApplyResources(this.mDescriptionValueLabel, "mDescriptionValueLabel");
         this.mDescriptionValueLabel.Name = "mDescriptionValueLabel";
         // 
         // mDescriptionLabel
         // 
         resources.ApplyResources(this.mDescriptionLabel, "mDescriptionLabel");
         this.mDescriptionLabel.Name = "mDescriptionLabel";
         // 
         // mNameValueLabel
         // 
         resources.ApplyResources(this.mNameValueLabel, "mNameValueLabel");
         this.mNameValueLabel.Name = "mNameValueLabel";
         // 
         // mNameLabel
         // 
         resources.ApplyResources(this.mNameLabel, "mNameLabel");
         this.mNameLabel.Name = "mNameLabel";
         // 
         // mTaskStateLabel
         // 
         resources.ApplyResources(this.mTaskStateLabel, "mTaskStateLabel");
         this.mTaskStateLabel.Name = "mTaskStateLabel";
         // 
         // sTaskStatePanel
         // 
         this.sTaskStatePanel.Controls.Add(this.mTaskEnableCheckBox);
         resources.ApplyResources(this.sTaskStatePanel, "sTaskStatePanel");
         this.sTaskStatePanel.Name = "sTaskStatePanel";
         // 
         // mTaskEnableCheckBox
         // 
         resources.ApplyResources(this.mTaskEnableCheckBox, "mTaskEnableCheckBox");
         this.mTaskEnableCheckBox.Name = "mTaskEnableCheckBox";
         this.mTaskEnableCheckBox.UseVisualStyleBackColor = true;
         this.mTaskEnableCheckBox.CheckedChanged += new System.EventHandler(this.OnTaskEnableCheckBoxCheckedChanged);
         // 
         // sTopPanel
         // 
         sTopPanel.Controls.Add(this.mSchedulePatchesLink);
         resources.ApplyResources(sTopPanel, "sTopPanel");
         sTopPanel.Name = "sTopPanel";
         // 
         // mSchedulePatchesLink
         // 
         resources.ApplyResources(this.mSchedulePatchesLink, "mSchedulePatchesLink");
         this.mSchedulePatchesLink.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mSchedulePatchesLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mSchedulePatchesLink.Name = "mSchedulePatchesLink";
         this.mSchedulePatchesLink.TabStop = true;
         this.mSchedulePatchesLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnScheduleButtonClick);
         // 
         // mApplyButton
         // 
         resources.ApplyResources(this.mApplyButton, "mApplyButton");
         this.mApplyButton.BackColor = System.Drawing.SystemColors.Control;
         this.mApplyButton.Name = "mApplyButton";
         this.mApplyButton.UseVisualStyleBackColor = false;
         this.mApplyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
         // 
         // SchedulePatchDownloadSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(sTopPanel);
         this.Controls.Add(this.mApplyButton);
         this.Controls.Add(sTaskTableLayoutPanel);
         this.MinimumSize = new System.Drawing.Size(537, 258);
         this.Name = "SchedulePatchDownloadSettingsControl";
         sTaskTableLayoutPanel.ResumeLayout(false);
         sTaskTableLayoutPanel.PerformLayout();
         this.sTaskStatePanel.ResumeLayout(false);
         this.sTaskStatePanel.PerformLayout();
         sTopPanel.ResumeLayout(false);
         sTopPanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion     
   }
}
