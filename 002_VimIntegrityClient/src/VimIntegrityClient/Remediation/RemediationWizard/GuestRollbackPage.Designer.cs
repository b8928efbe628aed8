namespace VimIntegrityClient.Remediation.RemediationWizard
{
    partial class GuestRollbackPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox mRemediationSnapshotCheckbox;
        private System.Windows.Forms.Panel mPanelSnapshotOptions;
        private System.Windows.Forms.GroupBox staticGroupName;
        private System.Windows.Forms.CheckBox mSnapshotMemory;
        private System.Windows.Forms.TextBox mTextDescription;
        private System.Windows.Forms.TextBox mTextName;
        private System.Windows.Forms.Label mRemediationKeepSnapshotByTimeLabel;
        private System.Windows.Forms.Label mLabelSnapshotWarning;
        private VimIntegrityClient.Controls.NumericUpDownEx mTimeCombo;
        private System.Windows.Forms.RadioButton mRemediationKeepSnapshotAlwaysBtn;
        private System.Windows.Forms.RadioButton mRemediationKeepSnapshotByTimeBtn;
        private System.Windows.Forms.Label staticWarning;
        private System.Windows.Forms.PictureBox mPicInformationIcon;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Label sSubTitleLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuestRollbackPage));
            this.mRemediationSnapshotCheckbox = new System.Windows.Forms.CheckBox();
            this.mPanelSnapshotOptions = new System.Windows.Forms.Panel();
            this.mPicInformationIcon = new System.Windows.Forms.PictureBox();
            this.staticWarning = new System.Windows.Forms.Label();
            this.staticGroupName = new System.Windows.Forms.GroupBox();
            this.mSnapshotMemory = new System.Windows.Forms.CheckBox();
            this.mTextDescription = new System.Windows.Forms.TextBox();
            this.mTextName = new System.Windows.Forms.TextBox();
            this.mRemediationKeepSnapshotByTimeLabel = new System.Windows.Forms.Label();
            this.mLabelSnapshotWarning = new System.Windows.Forms.Label();
            this.mRemediationKeepSnapshotAlwaysBtn = new System.Windows.Forms.RadioButton();
            this.mRemediationKeepSnapshotByTimeBtn = new System.Windows.Forms.RadioButton();
            this.mTimeCombo = new VimIntegrityClient.Controls.NumericUpDownEx();
            sSubTitleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sDescriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sNameLabel = new System.Windows.Forms.Label();
            this.mPanelSnapshotOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPicInformationIcon)).BeginInit();
            this.staticGroupName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // sSubTitleLabel
            // 
            resources.ApplyResources(sSubTitleLabel, "sSubTitleLabel");
            sSubTitleLabel.Name = "sSubTitleLabel";
            // 
            // sDescriptionLabel
            // 
            resources.ApplyResources(sDescriptionLabel, "sDescriptionLabel");
            sDescriptionLabel.Name = "sDescriptionLabel";
            // 
            // sNameLabel
            // 
            resources.ApplyResources(sNameLabel, "sNameLabel");
            sNameLabel.Name = "sNameLabel";
            // 
            // mRemediationSnapshotCheckbox
            // 
            resources.ApplyResources(this.mRemediationSnapshotCheckbox, "mRemediationSnapshotCheckbox");
            this.mRemediationSnapshotCheckbox.Name = "mRemediationSnapshotCheckbox";
            this.mRemediationSnapshotCheckbox.CheckedChanged += new System.EventHandler(this.mRemediationSnapshotCheckbox_CheckedChanged);
            // 
            // mPanelSnapshotOptions
            // 
            resources.ApplyResources(this.mPanelSnapshotOptions, "mPanelSnapshotOptions");
            this.mPanelSnapshotOptions.Controls.Add(this.mPicInformationIcon);
            this.mPanelSnapshotOptions.Controls.Add(this.staticWarning);
            this.mPanelSnapshotOptions.Controls.Add(this.staticGroupName);
            this.mPanelSnapshotOptions.Controls.Add(this.mRemediationKeepSnapshotByTimeLabel);
            this.mPanelSnapshotOptions.Controls.Add(this.mLabelSnapshotWarning);
            this.mPanelSnapshotOptions.Controls.Add(this.mTimeCombo);
            this.mPanelSnapshotOptions.Controls.Add(this.mRemediationKeepSnapshotAlwaysBtn);
            this.mPanelSnapshotOptions.Controls.Add(this.mRemediationKeepSnapshotByTimeBtn);
            this.mPanelSnapshotOptions.Name = "mPanelSnapshotOptions";
            // 
            // mPicInformationIcon
            // 
            resources.ApplyResources(this.mPicInformationIcon, "mPicInformationIcon");
            this.mPicInformationIcon.Name = "mPicInformationIcon";
            this.mPicInformationIcon.TabStop = false;
            // 
            // staticWarning
            // 
            resources.ApplyResources(this.staticWarning, "staticWarning");
            this.staticWarning.Name = "staticWarning";
            // 
            // staticGroupName
            // 
            resources.ApplyResources(this.staticGroupName, "staticGroupName");
            this.staticGroupName.Controls.Add(sDescriptionLabel);
            this.staticGroupName.Controls.Add(sNameLabel);
            this.staticGroupName.Controls.Add(this.mSnapshotMemory);
            this.staticGroupName.Controls.Add(this.mTextDescription);
            this.staticGroupName.Controls.Add(this.mTextName);
            this.staticGroupName.Name = "staticGroupName";
            this.staticGroupName.TabStop = false;
            // 
            // mSnapshotMemory
            // 
            resources.ApplyResources(this.mSnapshotMemory, "mSnapshotMemory");
            this.mSnapshotMemory.Name = "mSnapshotMemory";
            // 
            // mTextDescription
            // 
            resources.ApplyResources(this.mTextDescription, "mTextDescription");
            this.mTextDescription.Name = "mTextDescription";
            // 
            // mTextName
            // 
            resources.ApplyResources(this.mTextName, "mTextName");
            this.mTextName.Name = "mTextName";
            // 
            // mRemediationKeepSnapshotByTimeLabel
            // 
            resources.ApplyResources(this.mRemediationKeepSnapshotByTimeLabel, "mRemediationKeepSnapshotByTimeLabel");
            this.mRemediationKeepSnapshotByTimeLabel.Name = "mRemediationKeepSnapshotByTimeLabel";
            // 
            // mLabelSnapshotWarning
            // 
            resources.ApplyResources(this.mLabelSnapshotWarning, "mLabelSnapshotWarning");
            this.mLabelSnapshotWarning.Name = "mLabelSnapshotWarning";
            // 
            // mRemediationKeepSnapshotAlwaysBtn
            // 
            resources.ApplyResources(this.mRemediationKeepSnapshotAlwaysBtn, "mRemediationKeepSnapshotAlwaysBtn");
            this.mRemediationKeepSnapshotAlwaysBtn.Name = "mRemediationKeepSnapshotAlwaysBtn";
            // 
            // mRemediationKeepSnapshotByTimeBtn
            // 
            this.mRemediationKeepSnapshotByTimeBtn.Checked = true;
            resources.ApplyResources(this.mRemediationKeepSnapshotByTimeBtn, "mRemediationKeepSnapshotByTimeBtn");
            this.mRemediationKeepSnapshotByTimeBtn.Name = "mRemediationKeepSnapshotByTimeBtn";
            this.mRemediationKeepSnapshotByTimeBtn.TabStop = true;
            this.mRemediationKeepSnapshotByTimeBtn.CheckedChanged += new System.EventHandler(this.mRemediationKeepSnapshotByTimeBtn_CheckedChanged);
            // 
            // mTimeCombo
            // 
            resources.ApplyResources(this.mTimeCombo, "mTimeCombo");
            this.mTimeCombo.Name = "mTimeCombo";
            this.mTimeCombo.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // GuestRollbackPage
            // 
            this.Controls.Add(this.mPanelSnapshotOptions);
            this.Controls.Add(this.mRemediationSnapshotCheckbox);
            this.Controls.Add(sSubTitleLabel);
            this.Name = "GuestRollbackPage";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.OnLoad);
            this.mPanelSnapshotOptions.ResumeLayout(false);
            this.mPanelSnapshotOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPicInformationIcon)).EndInit();
            this.staticGroupName.ResumeLayout(false);
            this.staticGroupName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeCombo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
