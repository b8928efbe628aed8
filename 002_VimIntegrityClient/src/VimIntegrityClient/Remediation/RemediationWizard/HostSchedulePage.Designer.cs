
namespace VimIntegrityClient.Remediation.RemediationWizard
{
    partial class HostSchedulePage
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostSchedulePage));
            this.mTaskDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mTaskNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mGroupBoxRemediationTime = new System.Windows.Forms.GroupBox();
            this.mRadioLater = new System.Windows.Forms.RadioButton();
            this.mRadioImmediate = new System.Windows.Forms.RadioButton();
            this.staticDateTimeLabel = new System.Windows.Forms.Label();
            this.mDateTimeRemediate = new System.Windows.Forms.DateTimePicker();
            this.mGroupBoxRemediationTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTaskDescriptionTextBox
            // 
            resources.ApplyResources(this.mTaskDescriptionTextBox, "mTaskDescriptionTextBox");
            this.mTaskDescriptionTextBox.Name = "mTaskDescriptionTextBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // mTaskNameTextBox
            // 
            resources.ApplyResources(this.mTaskNameTextBox, "mTaskNameTextBox");
            this.mTaskNameTextBox.Name = "mTaskNameTextBox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mGroupBoxRemediationTime
            // 
            resources.ApplyResources(this.mGroupBoxRemediationTime, "mGroupBoxRemediationTime");
            this.mGroupBoxRemediationTime.Controls.Add(this.mRadioLater);
            this.mGroupBoxRemediationTime.Controls.Add(this.mRadioImmediate);
            this.mGroupBoxRemediationTime.Controls.Add(this.staticDateTimeLabel);
            this.mGroupBoxRemediationTime.Controls.Add(this.mDateTimeRemediate);
            this.mGroupBoxRemediationTime.Name = "mGroupBoxRemediationTime";
            this.mGroupBoxRemediationTime.TabStop = false;
            // 
            // mRadioLater
            // 
            resources.ApplyResources(this.mRadioLater, "mRadioLater");
            this.mRadioLater.Name = "mRadioLater";
            this.mRadioLater.UseVisualStyleBackColor = true;
            this.mRadioLater.CheckedChanged += new System.EventHandler(this.OnRadioLater_CheckedChanged);
            // 
            // mRadioImmediate
            // 
            resources.ApplyResources(this.mRadioImmediate, "mRadioImmediate");
            this.mRadioImmediate.Checked = true;
            this.mRadioImmediate.Name = "mRadioImmediate";
            this.mRadioImmediate.TabStop = true;
            this.mRadioImmediate.UseVisualStyleBackColor = true;
            // 
            // staticDateTimeLabel
            // 
            resources.ApplyResources(this.staticDateTimeLabel, "staticDateTimeLabel");
            this.staticDateTimeLabel.Name = "staticDateTimeLabel";
            // 
            // mDateTimeRemediate
            // 
            resources.ApplyResources(this.mDateTimeRemediate, "mDateTimeRemediate");
            this.mDateTimeRemediate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mDateTimeRemediate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.mDateTimeRemediate.Name = "mDateTimeRemediate";
            // 
            // HostSchedulePage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTaskDescriptionTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mTaskNameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mGroupBoxRemediationTime);
            this.Name = "HostSchedulePage";
            this.mGroupBoxRemediationTime.ResumeLayout(false);
            this.mGroupBoxRemediationTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox mTaskDescriptionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mTaskNameTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox mGroupBoxRemediationTime;
        private System.Windows.Forms.RadioButton mRadioLater;
        private System.Windows.Forms.RadioButton mRadioImmediate;
        private System.Windows.Forms.Label staticDateTimeLabel;
        private System.Windows.Forms.DateTimePicker mDateTimeRemediate;

    }
}
