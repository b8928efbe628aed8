/*
 * Shows a read-only summary of a scheduled patch download before the wizard finishes. The
 * constructor builds the controls, keeps the shared PatchDownloadWizardData and sets the page's
 * title, subtitle and table-of-contents entry. Each time the page is activated, it copies four
 * values from that data into labels and then calls the base activation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;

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

         mTitle = StringResources.Nwz_SummaryPage_Title;
         // The subtitle reuses the intro label's text, which ApplyResources set in
         // InitializeComponent. InitializeComponent must therefore run before this line.
         mSubtitle = mIntroLabel.Text;
         mTocEntry = StringResources.Nwz_SummaryPage_TocEntry;
      }

      public override void OnActivate()
      {
         // Refilled on each visit, so values changed after going back are shown.
         mTaskNameValueLabel.Text = mWizardData.TaskName;
         // Values are copied as they stand, with no check for null or empty.
         mTaskDescriptionValueLabel.Text = mWizardData.TaskDescription;
         mFrequencyValueLabel.Text = mWizardData.FrequencyDescription;
         mNextRunValueLabel.Text = mWizardData.NextRunSummary;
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
         System.Windows.Forms.TableLayoutPanel sSummaryTableLayoutPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTCPage));
         this.mIntroLabel = new System.Windows.Forms.Label();
         this.mTaskNameLabel = new System.Windows.Forms.Label();
         this.mTaskNameValueLabel = new System.Windows.Forms.Label();
         this.mTaskDescriptionLabel = new System.Windows.Forms.Label();
         this.mTaskDescriptionValueLabel = new System.Windows.Forms.Label();
         this.mFrequencyLabel = new System.Windows.Forms.Label();
         this.mFrequencyValueLabel = new System.Windows.Forms.Label();
         this.mNextRunLabel = new System.Windows.Forms.Label();
         this.mNextRunValueLabel = new System.Windows.Forms.Label();
         sSummaryTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
         sSummaryTableLayoutPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mIntroLabel
         // 
         resources.ApplyResources(this.mIntroLabel, "mIntroLabel");
         this.mIntroLabel.Name = "mIntroLabel";
         // 
         // sSummaryTableLayoutPanel
         // 
         resources.ApplyResources(sSummaryTableLayoutPanel, "sSummaryTableLayoutPanel");
         sSummaryTableLayoutPanel.Controls.Add(this.mTaskNameLabel, 0, 0);
         sSummaryTableLayoutPanel.Controls.Add(this.mTaskNameValueLabel, 1, 0);
         sSummaryTableLayoutPanel.Controls.Add(this.mTaskDescriptionLabel, 0, 1);
         sSummaryTableLayoutPanel.Controls.Add(this.mTaskDescriptionValueLabel, 1, 1);
         sSummaryTableLayoutPanel.Controls.Add(this.mFrequencyLabel, 0, 2);
         sSummaryTableLayoutPanel.Controls.Add(this.mFrequencyValueLabel, 1, 2);
         sSummaryTableLayoutPanel.Controls.Add(this.mNextRunLabel, 0, 3);
         sSummaryTableLayoutPanel.Controls.Add(this.mNextRunValueLabel, 1, 3);
         sSummaryTableLayoutPanel.Name = "sSummaryTableLayoutPanel";
         // 
         // mTaskNameLabel
         // 
         resources.ApplyResources(this.mTaskNameLabel, "mTaskNameLabel");
         this.mTaskNameLabel.Name = "mTaskNameLabel";
         // 
         // mTaskNameValueLabel
         // 
         resources.ApplyResources(this.mTaskNameValueLabel, "mTaskNameValueLabel");
         this.mTaskNameValueLabel.Name = "mTaskNameValueLabel";
         this.mTaskNameValueLabel.UseMnemonic = false;
         // 
         // mTaskDescriptionLabel
         // 
         resources.ApplyResources(this.mTaskDescriptionLabel, "mTaskDescriptionLabel");
         this.mTaskDescriptionLabel.Name = "mTaskDescriptionLabel";
         // 
         // mTaskDescriptionValueLabel
         // 
         resources.ApplyResources(this.mTaskDescriptionValueLabel, "mTaskDescriptionValueLabel");
         this.mTaskDescriptionValueLabel.Name = "mTaskDescriptionValueLabel";
         this.mTaskDescriptionValueLabel.UseMnemonic = false;
         // 
         // mFrequencyLabel
         // 
         resources.ApplyResources(this.mFrequencyLabel, "mFrequencyLabel");
         this.mFrequencyLabel.Name = "mFrequencyLabel";
         // 
         // mFrequencyValueLabel
         // 
         resources.ApplyResources(this.mFrequencyValueLabel, "mFrequencyValueLabel");
         this.mFrequencyValueLabel.Name = "mFrequencyValueLabel";
         // 
         // mNextRunLabel
         // 
         resources.ApplyResources(this.mNextRunLabel, "mNextRunLabel");
         this.mNextRunLabel.Name = "mNextRunLabel";
         // 
         // mNextRunValueLabel
         // 
         resources.ApplyResources(this.mNextRunValueLabel, "mNextRunValueLabel");
         this.mNextRunValueLabel.Name = "mNextRunValueLabel";
         // 
         // RTCPage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(sSummaryTableLayoutPanel);
         this.Controls.Add(this.mIntroLabel);
         this.Name = "RTCPage";
         sSummaryTableLayoutPanel.ResumeLayout(false);
         sSummaryTableLayoutPanel.PerformLayout();
         this.ResumeLayout(false);

      }
      #endregion

      private System.Windows.Forms.Label mIntroLabel;
      private System.Windows.Forms.Label mTaskNameLabel;
      /// <summary>
      /// The task name and description value labels set UseMnemonic to false. An ampersand typed in
      /// these user-entered texts is then shown as written instead of becoming an access-key
      /// marker.
      /// </summary>
      private System.Windows.Forms.Label mTaskNameValueLabel;
      private System.Windows.Forms.Label mTaskDescriptionLabel;
      private System.Windows.Forms.Label mTaskDescriptionValueLabel;
      private System.Windows.Forms.Label mFrequencyLabel;
      private System.Windows.Forms.Label mFrequencyValueLabel;
      private System.Windows.Forms.Label mNextRunLabel;
      private System.Windows.Forms.Label mNextRunValueLabel;
      private IContainer components;
   }
}
