namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class HostFailureResponsePage
   {
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostFailureResponsePage));
         this.mPowerActionLabel = new System.Windows.Forms.Label();
         this.mPowerActionComboBox = new System.Windows.Forms.ComboBox();
         this.mGroupBoxFailure = new System.Windows.Forms.GroupBox();
         this.mRetryCheckBox = new System.Windows.Forms.CheckBox();
         this.mRetryDelayLabel = new System.Windows.Forms.Label();
         this.mRetryDelayUpDown = new System.Windows.Forms.NumericUpDown();
         this.mNumRetriesLabel = new System.Windows.Forms.Label();
         this.mNumRetriesUpDown = new System.Windows.Forms.NumericUpDown();
         this.mDisableRemovableDevicesCheckBox = new System.Windows.Forms.CheckBox();
         this.mStatelessCheckBox = new System.Windows.Forms.CheckBox();
         this.mGroupBoxFailure.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mRetryDelayUpDown)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mNumRetriesUpDown)).BeginInit();
         this.SuspendLayout();
         // 
         // mPowerActionLabel
         // 
         resources.ApplyResources(this.mPowerActionLabel, "mPowerActionLabel");
         this.mPowerActionLabel.Name = "mPowerActionLabel";
         // 
         // mPowerActionComboBox
         // 
         resources.ApplyResources(this.mPowerActionComboBox, "mPowerActionComboBox");
         this.mPowerActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mPowerActionComboBox.Name = "mPowerActionComboBox";
         // 
         // mGroupBoxFailure
         // 
         resources.ApplyResources(this.mGroupBoxFailure, "mGroupBoxFailure");
         this.mGroupBoxFailure.Controls.Add(this.mRetryCheckBox);
         this.mGroupBoxFailure.Controls.Add(this.mRetryDelayLabel);
         this.mGroupBoxFailure.Controls.Add(this.mRetryDelayUpDown);
         this.mGroupBoxFailure.Controls.Add(this.mNumRetriesLabel);
         this.mGroupBoxFailure.Controls.Add(this.mNumRetriesUpDown);
         this.mGroupBoxFailure.Name = "mGroupBoxFailure";
         this.mGroupBoxFailure.TabStop = false;
         // 
         // mRetryCheckBox
         // 
         resources.ApplyResources(this.mRetryCheckBox, "mRetryCheckBox");
         this.mRetryCheckBox.Checked = true;
         this.mRetryCheckBox.Name = "mRetryCheckBox";
         this.mRetryCheckBox.UseVisualStyleBackColor = true;
         this.mRetryCheckBox.CheckedChanged += new System.EventHandler(this.OnRetryCheckBoxCheckedChanged);
         // 
         // mRetryDelayLabel
         // 
         resources.ApplyResources(this.mRetryDelayLabel, "mRetryDelayLabel");
         this.mRetryDelayLabel.Name = "mRetryDelayLabel";
         // 
         // mRetryDelayUpDown
         // 
         resources.ApplyResources(this.mRetryDelayUpDown, "mRetryDelayUpDown");
         this.mRetryDelayUpDown.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
         this.mRetryDelayUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
         this.mRetryDelayUpDown.Name = "mRetryDelayUpDown";
         this.mRetryDelayUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
         // 
         // mNumRetriesLabel
         // 
         resources.ApplyResources(this.mNumRetriesLabel, "mNumRetriesLabel");
         this.mNumRetriesLabel.Name = "mNumRetriesLabel";
         // 
         // mNumRetriesUpDown
         // 
         resources.ApplyResources(this.mNumRetriesUpDown, "mNumRetriesUpDown");
         this.mNumRetriesUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
         this.mNumRetriesUpDown.Name = "mNumRetriesUpDown";
         this.mNumRetriesUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
         // 
         // mDisableRemovableDevicesCheckBox
         // 
         resources.ApplyResources(this.mDisableRemovableDevicesCheckBox, "mDisableRemovableDevicesCheckBox");
         this.mDisableRemovableDevicesCheckBox.Name = "mDisableRemovableDevicesCheckBox";
         this.mDisableRemovableDevicesCheckBox.UseVisualStyleBackColor = true;
         // 
         // mStatelessCheckBox
         // 
         resources.ApplyResources(this.mStatelessCheckBox, "mStatelessCheckBox");
         this.mStatelessCheckBox.Name = "mStatelessCheckBox";
         this.mStatelessCheckBox.UseVisualStyleBackColor = true;
         // 
         // HostFailureResponsePage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mPowerActionLabel);
         this.Controls.Add(this.mPowerActionComboBox);
         this.Controls.Add(this.mGroupBoxFailure);
         this.Controls.Add(this.mDisableRemovableDevicesCheckBox);
         this.Controls.Add(this.mStatelessCheckBox);
         this.Name = "HostFailureResponsePage";
         this.Load += new System.EventHandler(this.OnPageLoad);
         this.mGroupBoxFailure.ResumeLayout(false);
         this.mGroupBoxFailure.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mRetryDelayUpDown)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mNumRetriesUpDown)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private System.Windows.Forms.Label mPowerActionLabel;
      private System.Windows.Forms.ComboBox mPowerActionComboBox;
      private System.Windows.Forms.GroupBox mGroupBoxFailure;
      private System.Windows.Forms.CheckBox mRetryCheckBox;
      private System.Windows.Forms.Label mRetryDelayLabel;
      private System.Windows.Forms.NumericUpDown mRetryDelayUpDown;
      private System.Windows.Forms.Label mNumRetriesLabel;
      private System.Windows.Forms.NumericUpDown mNumRetriesUpDown;
      private System.Windows.Forms.CheckBox mDisableRemovableDevicesCheckBox;
      private System.Windows.Forms.CheckBox mStatelessCheckBox;
   }
}
