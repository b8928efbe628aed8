using System;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Controls;

namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard
{
   /// <summary>
   /// Last page of the schedule wizard: shows the task name, description, frequency and next run
   /// that the schedule page stored in the wizard data, before the user finishes.
   /// </summary>
   public class RTCPage : TocWzPage
   {
      private readonly PatchDownloadWizardData mWizardData;

      public RTCPage(TocWizard myBoss, PatchDownloadWizardData wizardData)
         : base(myBoss)
      {
         InitializeComponent();
         // The page only reads the wizard data; the schedule page fills it when it validates.
         mWizardData = wizardData;

         ComponentResourceManager resources = new ComponentResourceManager(typeof(RTCPage));
         mTitle = resources.GetString("mTitle");
         mSubtitle = resources.GetString("mSubtitle");
         mTocEntry = resources.GetString("mTocEntry");
      }

      public override void OnActivate()
      {
         // Rebuilt on each visit, so values changed after going back are shown.
         mSummaryControl.Clear();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(RTCPage));
         mSummaryControl.AddRow(resources.GetString("TaskNameRow"), mWizardData.TaskName ?? string.Empty);
         mSummaryControl.AddRow(resources.GetString("TaskDescriptionRow"), mWizardData.TaskDescription ?? string.Empty);
         mSummaryControl.AddRow(resources.GetString("FrequencyRow"), mWizardData.FrequencyDescription ?? string.Empty);
         mSummaryControl.AddRow(resources.GetString("NextRunRow"), mWizardData.NextRunSummary ?? string.Empty);
         base.OnActivate();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTCPage));
         this.mSummaryControl = new VimIntegrityClient.Controls.CustomSummaryControl();
         this.mIntroLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mSummaryControl
         // 
         this.mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
         resources.ApplyResources(this.mSummaryControl, "mSummaryControl");
         this.mSummaryControl.Name = "mSummaryControl";
         // 
         // mIntroLabel
         // 
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         // 
         // RTCPage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mSummaryControl);
         this.Controls.Add(this.mIntroLabel);
         this.Name = "RTCPage";
         this.ResumeLayout(false);

      }
      #endregion

      private VimIntegrityClient.Controls.CustomSummaryControl mSummaryControl;
      private System.Windows.Forms.Label mIntroLabel;
      private IContainer components;
   }
}
