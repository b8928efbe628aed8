namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class VMSchedulePage
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VMSchedulePage));
         System.Windows.Forms.Label sSubTitleLabel;
         System.Windows.Forms.Label sTaskNameLabel;
         System.Windows.Forms.Label sTaskDescriptionLabel;
         System.Windows.Forms.Panel sTaskNameAndDescriptionPanel;
         this.mTaskNameTextBox = new System.Windows.Forms.TextBox();
         this.mTaskDescriptionTextBox = new System.Windows.Forms.TextBox();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mDateTimeOn = new System.Windows.Forms.DateTimePicker();
         this.mRadioAtTimeOn = new System.Windows.Forms.RadioButton();
         this.mRadioImmediateOn = new System.Windows.Forms.RadioButton();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mDateTimeOff = new System.Windows.Forms.DateTimePicker();
         this.mRadioAtTimeOff = new System.Windows.Forms.RadioButton();
         this.mRadioImmediateOff = new System.Windows.Forms.RadioButton();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.mDateTimeSuspended = new System.Windows.Forms.DateTimePicker();
         this.mRadioAtTimeSuspended = new System.Windows.Forms.RadioButton();
         this.mRadioImmediateSuspended = new System.Windows.Forms.RadioButton();
         this.mScheduledOptionsPanel = new System.Windows.Forms.Panel();
         this.mToolsUpgradeDescriptionLabel = new System.Windows.Forms.Label();
         this.mInfoIcon = new System.Windows.Forms.PictureBox();
         this.mToolsUpgradeOptionsPanel = new System.Windows.Forms.Panel();
         this.mToolsUpgradeOnNextRebootRadioButton = new System.Windows.Forms.RadioButton();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.mScheduledTimeToolsUpgradePrecedenceLabel = new System.Windows.Forms.Label();
         this.mScheduleUpgradeAtTimeRadioButton = new System.Windows.Forms.RadioButton();
         this.mToolsUpgradeMainPanel = new System.Windows.Forms.Panel();
         this.mToolsInnerPanel = new System.Windows.Forms.Panel();
         sSubTitleLabel = new System.Windows.Forms.Label();
         sTaskNameLabel = new System.Windows.Forms.Label();
         sTaskDescriptionLabel = new System.Windows.Forms.Label();
         sTaskNameAndDescriptionPanel = new System.Windows.Forms.Panel();
         sTaskNameAndDescriptionPanel.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.mScheduledOptionsPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).BeginInit();
         this.mToolsUpgradeOptionsPanel.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         this.mToolsUpgradeMainPanel.SuspendLayout();
         this.mToolsInnerPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // sSubTitleLabel
         //
         resources.ApplyResources(sSubTitleLabel, "sSubTitleLabel");
         sSubTitleLabel.Name = "sSubTitleLabel";
         //
         // sTaskNameLabel
         //
         resources.ApplyResources(sTaskNameLabel, "sTaskNameLabel");
         sTaskNameLabel.Name = "sTaskNameLabel";
         //
         // sTaskDescriptionLabel
         //
         resources.ApplyResources(sTaskDescriptionLabel, "sTaskDescriptionLabel");
         sTaskDescriptionLabel.Name = "sTaskDescriptionLabel";
         //
         // sTaskNameAndDescriptionPanel
         //
         resources.ApplyResources(sTaskNameAndDescriptionPanel, "sTaskNameAndDescriptionPanel");
         sTaskNameAndDescriptionPanel.Controls.Add(sTaskNameLabel);
         sTaskNameAndDescriptionPanel.Controls.Add(this.mTaskNameTextBox);
         sTaskNameAndDescriptionPanel.Controls.Add(sTaskDescriptionLabel);
         sTaskNameAndDescriptionPanel.Controls.Add(this.mTaskDescriptionTextBox);
         sTaskNameAndDescriptionPanel.Name = "sTaskNameAndDescriptionPanel";
         //
         // mTaskNameTextBox
         //
         resources.ApplyResources(this.mTaskNameTextBox, "mTaskNameTextBox");
         this.mTaskNameTextBox.Name = "mTaskNameTextBox";
         this.mTaskNameTextBox.TextChanged += new System.EventHandler(this.OnTaskNameTextBoxTextChanged);
         //
         // mTaskDescriptionTextBox
         //
         resources.ApplyResources(this.mTaskDescriptionTextBox, "mTaskDescriptionTextBox");
         this.mTaskDescriptionTextBox.Name = "mTaskDescriptionTextBox";
         //
         // groupBox1
         //
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Controls.Add(this.mDateTimeOn);
         this.groupBox1.Controls.Add(this.mRadioAtTimeOn);
         this.groupBox1.Controls.Add(this.mRadioImmediateOn);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         //
         // mDateTimeOn
         //
         resources.ApplyResources(this.mDateTimeOn, "mDateTimeOn");
         this.mDateTimeOn.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
         this.mDateTimeOn.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
         this.mDateTimeOn.Name = "mDateTimeOn";
         //
         // mRadioAtTimeOn
         //
         resources.ApplyResources(this.mRadioAtTimeOn, "mRadioAtTimeOn");
         this.mRadioAtTimeOn.Name = "mRadioAtTimeOn";
         this.mRadioAtTimeOn.UseVisualStyleBackColor = true;
         this.mRadioAtTimeOn.CheckedChanged += new System.EventHandler(this.OnRadioAtTimeOnCheckedChanged);
         //
         // mRadioImmediateOn
         //
         resources.ApplyResources(this.mRadioImmediateOn, "mRadioImmediateOn");
         this.mRadioImmediateOn.Checked = true;
         this.mRadioImmediateOn.Name = "mRadioImmediateOn";
         this.mRadioImmediateOn.TabStop = true;
         this.mRadioImmediateOn.UseVisualStyleBackColor = true;
         //
         // groupBox2
         //
         resources.ApplyResources(this.groupBox2, "groupBox2");
         this.groupBox2.Controls.Add(this.mDateTimeOff);
         this.groupBox2.Controls.Add(this.mRadioAtTimeOff);
         this.groupBox2.Controls.Add(this.mRadioImmediateOff);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.TabStop = false;
         //
         // mDateTimeOff
         //
         resources.ApplyResources(this.mDateTimeOff, "mDateTimeOff");
         this.mDateTimeOff.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
         this.mDateTimeOff.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
         this.mDateTimeOff.Name = "mDateTimeOff";
         //
         // mRadioAtTimeOff
         //
         resources.ApplyResources(this.mRadioAtTimeOff, "mRadioAtTimeOff");
         this.mRadioAtTimeOff.Name = "mRadioAtTimeOff";
         this.mRadioAtTimeOff.UseVisualStyleBackColor = true;
         this.mRadioAtTimeOff.CheckedChanged += new System.EventHandler(this.OnRadioAtTimeOffCheckedChanged);
         //
         // mRadioImmediateOff
         //
         resources.ApplyResources(this.mRadioImmediateOff, "mRadioImmediateOff");
         this.mRadioImmediateOff.Checked = true;
         this.mRadioImmediateOff.Name = "mRadioImmediateOff";
         this.mRadioImmediateOff.TabStop = true;
         this.mRadioImmediateOff.UseVisualStyleBackColor = true;
         //
         // groupBox3
         //
         resources.ApplyResources(this.groupBox3, "groupBox3");
         this.groupBox3.Controls.Add(this.mDateTimeSuspended);
         this.groupBox3.Controls.Add(this.mRadioAtTimeSuspended);
         this.groupBox3.Controls.Add(this.mRadioImmediateSuspended);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.TabStop = false;
         //
         // mDateTimeSuspended
         //
         resources.ApplyResources(this.mDateTimeSuspended, "mDateTimeSuspended");
         this.mDateTimeSuspended.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
         this.mDateTimeSuspended.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
         this.mDateTimeSuspended.Name = "mDateTimeSuspended";
         //
         // mRadioAtTimeSuspended
         //
         resources.ApplyResources(this.mRadioAtTimeSuspended, "mRadioAtTimeSuspended");
         this.mRadioAtTimeSuspended.Name = "mRadioAtTimeSuspended";
         this.mRadioAtTimeSuspended.UseVisualStyleBackColor = true;
         this.mRadioAtTimeSuspended.CheckedChanged += new System.EventHandler(this.OnRadioAtTimeSuspendedCheckedChanged);
         //
         // mRadioImmediateSuspended
         //
         resources.ApplyResources(this.mRadioImmediateSuspended, "mRadioImmediateSuspended");
         this.mRadioImmediateSuspended.Checked = true;
         this.mRadioImmediateSuspended.Name = "mRadioImmediateSuspended";
         this.mRadioImmediateSuspended.TabStop = true;
         this.mRadioImmediateSuspended.UseVisualStyleBackColor = true;
         //
         // mScheduledOptionsPanel
         //
         resources.ApplyResources(this.mScheduledOptionsPanel, "mScheduledOptionsPanel");
         this.mScheduledOptionsPanel.Controls.Add(this.groupBox2);
         this.mScheduledOptionsPanel.Controls.Add(this.groupBox1);
         this.mScheduledOptionsPanel.Controls.Add(this.groupBox3);
         this.mScheduledOptionsPanel.Name = "mScheduledOptionsPanel";
         //
         // mToolsUpgradeDescriptionLabel
         //
         resources.ApplyResources(this.mToolsUpgradeDescriptionLabel, "mToolsUpgradeDescriptionLabel");
         this.mToolsUpgradeDescriptionLabel.Name = "mToolsUpgradeDescriptionLabel";
         //
         // mInfoIcon
         //
         resources.ApplyResources(this.mInfoIcon, "mInfoIcon");
         this.mInfoIcon.Name = "mInfoIcon";
         this.mInfoIcon.TabStop = false;
         //
         // mToolsUpgradeOptionsPanel
         //
         this.mToolsUpgradeOptionsPanel.Controls.Add(this.mToolsInnerPanel);
         this.mToolsUpgradeOptionsPanel.Controls.Add(this.mToolsUpgradeOnNextRebootRadioButton);
         resources.ApplyResources(this.mToolsUpgradeOptionsPanel, "mToolsUpgradeOptionsPanel");
         this.mToolsUpgradeOptionsPanel.Name = "mToolsUpgradeOptionsPanel";
         //
         // mToolsUpgradeOnNextRebootRadioButton
         //
         resources.ApplyResources(this.mToolsUpgradeOnNextRebootRadioButton, "mToolsUpgradeOnNextRebootRadioButton");
         this.mToolsUpgradeOnNextRebootRadioButton.Name = "mToolsUpgradeOnNextRebootRadioButton";
         this.mToolsUpgradeOnNextRebootRadioButton.TabStop = true;
         this.mToolsUpgradeOnNextRebootRadioButton.UseVisualStyleBackColor = true;
         this.mToolsUpgradeOnNextRebootRadioButton.CheckedChanged += new System.EventHandler(this.OnToolsUpgradeOptionCheckedChanged);
         //
         // tableLayoutPanel1
         //
         resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
         this.tableLayoutPanel1.Controls.Add(this.mToolsUpgradeMainPanel, 0, 5);
         this.tableLayoutPanel1.Controls.Add(sSubTitleLabel, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.mScheduledTimeToolsUpgradePrecedenceLabel, 0, 2);
         this.tableLayoutPanel1.Controls.Add(this.mScheduledOptionsPanel, 0, 4);
         this.tableLayoutPanel1.Controls.Add(sTaskNameAndDescriptionPanel, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.mScheduleUpgradeAtTimeRadioButton, 0, 3);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         //
         // mScheduledTimeToolsUpgradePrecedenceLabel
         //
         resources.ApplyResources(this.mScheduledTimeToolsUpgradePrecedenceLabel, "mScheduledTimeToolsUpgradePrecedenceLabel");
         this.mScheduledTimeToolsUpgradePrecedenceLabel.Name = "mScheduledTimeToolsUpgradePrecedenceLabel";
         //
         // mScheduleUpgradeAtTimeRadioButton
         //
         resources.ApplyResources(this.mScheduleUpgradeAtTimeRadioButton, "mScheduleUpgradeAtTimeRadioButton");
         this.mScheduleUpgradeAtTimeRadioButton.Checked = true;
         this.mScheduleUpgradeAtTimeRadioButton.Name = "mScheduleUpgradeAtTimeRadioButton";
         this.mScheduleUpgradeAtTimeRadioButton.TabStop = true;
         this.mScheduleUpgradeAtTimeRadioButton.UseVisualStyleBackColor = true;
         this.mScheduleUpgradeAtTimeRadioButton.CheckedChanged += new System.EventHandler(this.OnToolsUpgradeOptionCheckedChanged);
         //
         // mToolsUpgradeMainPanel
         //
         this.mToolsUpgradeMainPanel.Controls.Add(this.mToolsUpgradeOptionsPanel);
         resources.ApplyResources(this.mToolsUpgradeMainPanel, "mToolsUpgradeMainPanel");
         this.mToolsUpgradeMainPanel.Name = "mToolsUpgradeMainPanel";
         //
         // mToolsInnerPanel
         //
         this.mToolsInnerPanel.Controls.Add(this.mToolsUpgradeDescriptionLabel);
         this.mToolsInnerPanel.Controls.Add(this.mInfoIcon);
         resources.ApplyResources(this.mToolsInnerPanel, "mToolsInnerPanel");
         this.mToolsInnerPanel.Name = "mToolsInnerPanel";
         //
         // SchedulePage
         //
         this.Controls.Add(this.tableLayoutPanel1);
         resources.ApplyResources(this, "$this");
         this.MinimumSize = new System.Drawing.Size(690, 455);
         this.Name = "SchedulePage";
         sTaskNameAndDescriptionPanel.ResumeLayout(false);
         sTaskNameAndDescriptionPanel.PerformLayout();
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.groupBox2.ResumeLayout(false);
         this.groupBox2.PerformLayout();
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         this.mScheduledOptionsPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).EndInit();
         this.mToolsUpgradeOptionsPanel.ResumeLayout(false);
         this.mToolsUpgradeOptionsPanel.PerformLayout();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         this.mToolsUpgradeMainPanel.ResumeLayout(false);
         this.mToolsInnerPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.TextBox mTaskNameTextBox;
      private System.Windows.Forms.TextBox mTaskDescriptionTextBox;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.RadioButton mRadioAtTimeOn;
      private System.Windows.Forms.RadioButton mRadioImmediateOn;
      private System.Windows.Forms.DateTimePicker mDateTimeOn;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.DateTimePicker mDateTimeOff;
      private System.Windows.Forms.RadioButton mRadioAtTimeOff;
      private System.Windows.Forms.RadioButton mRadioImmediateOff;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.DateTimePicker mDateTimeSuspended;
      private System.Windows.Forms.RadioButton mRadioAtTimeSuspended;
      private System.Windows.Forms.RadioButton mRadioImmediateSuspended;
      private System.Windows.Forms.Panel mScheduledOptionsPanel;
      private System.Windows.Forms.Label mToolsUpgradeDescriptionLabel;
      private System.Windows.Forms.PictureBox mInfoIcon;
      private System.Windows.Forms.Panel mToolsUpgradeOptionsPanel;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.RadioButton mScheduleUpgradeAtTimeRadioButton;
      private System.Windows.Forms.RadioButton mToolsUpgradeOnNextRebootRadioButton;
      private System.Windows.Forms.Label mScheduledTimeToolsUpgradePrecedenceLabel;
      private System.Windows.Forms.Panel mToolsUpgradeMainPanel;
      private System.Windows.Forms.Panel mToolsInnerPanel;
   }
}
