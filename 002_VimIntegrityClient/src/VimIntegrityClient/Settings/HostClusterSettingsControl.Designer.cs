using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Settings {
   partial class HostClusterSettingsControl {
      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostClusterSettingsControl));
         this.mHostApplyButton = new System.Windows.Forms.Button();
         System.Windows.Forms.Label sMModeLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sClusterTitle = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sClusterDescription = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sHostsSkipLabel = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.mDisableCDROMCheckBox = new System.Windows.Forms.CheckBox();
         System.Windows.Forms.Label sDisableLabel = new System.Windows.Forms.Label();
         this.mDisableDPMCheckBox = new System.Windows.Forms.CheckBox();
         this.mDisableHACCheckBox = new System.Windows.Forms.CheckBox();
         this.mDisableFTCheckBox = new System.Windows.Forms.CheckBox();
         System.Windows.Forms.Label sInfoLabel = new System.Windows.Forms.Label();
         this.mInfoIcon = new System.Windows.Forms.PictureBox();
         this.mBottomPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.Label sPatchTitle = new System.Windows.Forms.Label();
         this.mPatchStatelessESXCheckBox = new System.Windows.Forms.CheckBox();
         this.mParallelRemediationCheckBox = new System.Windows.Forms.CheckBox();
         this.mRetryOptionsPanel = new System.Windows.Forms.Panel();
         this.mNumRetries = new VimIntegrityClient.Controls.NumericUpDownEx();
         this.mRetryDelayLabel = new System.Windows.Forms.Label();
         this.mNumRetriesLabel = new System.Windows.Forms.Label();
         this.mRetryDelayPicker = new VimIntegrityClient.Controls.TimeSpanPicker();
         this.mRetryMmodeCheckbox = new System.Windows.Forms.CheckBox();
         System.Windows.Forms.Label sPreRemediationActionLabel = new System.Windows.Forms.Label();
         this.mPreRemediationPowerActionComboBox = new System.Windows.Forms.ComboBox();
         this.mMovePoweredOffVMsCheckBox = new System.Windows.Forms.CheckBox();
         ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).BeginInit();
         this.mBottomPanel.SuspendLayout();
         this.mRetryOptionsPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mNumRetries)).BeginInit();
         this.SuspendLayout();
         // sMModeLabel
         resources.ApplyResources(sMModeLabel, "sMModeLabel");
         sMModeLabel.Name = "sMModeLabel";
         // sClusterTitle
         resources.ApplyResources(sClusterTitle, "sClusterTitle");
         sClusterTitle.Name = "sClusterTitle";
         // sClusterDescription
         resources.ApplyResources(sClusterDescription, "sClusterDescription");
         sClusterDescription.Name = "sClusterDescription";
         // sHostsSkipLabel
         resources.ApplyResources(sHostsSkipLabel, "sHostsSkipLabel");
         sHostsSkipLabel.Name = "sHostsSkipLabel";
         // sDisableLabel
         resources.ApplyResources(sDisableLabel, "sDisableLabel");
         sDisableLabel.Name = "sDisableLabel";
         // sInfoLabel
         resources.ApplyResources(sInfoLabel, "sInfoLabel");
         sInfoLabel.Name = "sInfoLabel";
         // sPatchTitle
         resources.ApplyResources(sPatchTitle, "sPatchTitle");
         sPatchTitle.Name = "sPatchTitle";
         // sPreRemediationActionLabel
         resources.ApplyResources(sPreRemediationActionLabel, "sPreRemediationActionLabel");
         sPreRemediationActionLabel.Name = "sPreRemediationActionLabel";
         //
         // mHostApplyButton
         //             
         resources.ApplyResources(this.mHostApplyButton, "mHostApplyButton");
         this.mHostApplyButton.BackColor = System.Drawing.SystemColors.Control;
         this.mHostApplyButton.Name = "mHostApplyButton";
         this.mHostApplyButton.UseVisualStyleBackColor = false;
         this.mHostApplyButton.Click += new System.EventHandler(this.OnHostSettingsApply);
         // label1
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         //       
         // mDisableCDROMCheckBox
         //             
         resources.ApplyResources(this.mDisableCDROMCheckBox, "mDisableCDROMCheckBox");
         this.mDisableCDROMCheckBox.Name = "mDisableCDROMCheckBox";
         this.mDisableCDROMCheckBox.UseVisualStyleBackColor = true;
         this.mDisableCDROMCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //       
         // mDisableDPMCheckBox
         //             
         resources.ApplyResources(this.mDisableDPMCheckBox, "mDisableDPMCheckBox");
         this.mDisableDPMCheckBox.Name = "mDisableDPMCheckBox";
         this.mDisableDPMCheckBox.UseVisualStyleBackColor = true;
         this.mDisableDPMCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //       
         // mDisableHACCheckBox
         //             
         resources.ApplyResources(this.mDisableHACCheckBox, "mDisableHACCheckBox");
         this.mDisableHACCheckBox.Name = "mDisableHACCheckBox";
         this.mDisableHACCheckBox.UseVisualStyleBackColor = true;
         this.mDisableHACCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //       
         // mDisableFTCheckBox
         //             
         resources.ApplyResources(this.mDisableFTCheckBox, "mDisableFTCheckBox");
         this.mDisableFTCheckBox.Name = "mDisableFTCheckBox";
         this.mDisableFTCheckBox.UseVisualStyleBackColor = true;
         this.mDisableFTCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //       
         // mInfoIcon
         //             
         resources.ApplyResources(this.mInfoIcon, "mInfoIcon");
         this.mInfoIcon.Name = "mInfoIcon";
         this.mInfoIcon.TabStop = false;
         //            
         // mBottomPanel
         //           
         this.mBottomPanel.Controls.Add(this.mHostApplyButton);
         resources.ApplyResources(this.mBottomPanel, "mBottomPanel");
         this.mBottomPanel.Name = "mBottomPanel";
         // 
         // mPatchStatelessESXCheckBox
         // 
         resources.ApplyResources(this.mPatchStatelessESXCheckBox, "mPatchStatelessESXCheckBox");
         this.mPatchStatelessESXCheckBox.Name = "mPatchStatelessESXCheckBox";
         this.mPatchStatelessESXCheckBox.UseVisualStyleBackColor = true;
         this.mPatchStatelessESXCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         // 
         // mParallelRemediationCheckBox
         // 
         resources.ApplyResources(this.mParallelRemediationCheckBox, "mParallelRemediationCheckBox");
         this.mParallelRemediationCheckBox.Name = "mParallelRemediationCheckBox";
         this.mParallelRemediationCheckBox.UseVisualStyleBackColor = true;
         this.mParallelRemediationCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //         
         // mRetryOptionsPanel
         //           
         resources.ApplyResources(this.mRetryOptionsPanel, "mRetryOptionsPanel");
         this.mRetryOptionsPanel.Controls.Add(this.mNumRetries);
         this.mRetryOptionsPanel.Controls.Add(this.mRetryDelayLabel);
         this.mRetryOptionsPanel.Controls.Add(this.mNumRetriesLabel);
         this.mRetryOptionsPanel.Controls.Add(this.mRetryDelayPicker);
         this.mRetryOptionsPanel.Name = "mRetryOptionsPanel";
         //                                
         // mNumRetries
         // 
         resources.ApplyResources(this.mNumRetries, "mNumRetries");
         this.mNumRetries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.mNumRetries.Name = "mNumRetries";
         this.mNumRetries.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
         this.mNumRetries.ValueChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //    
         // mRetryDelayLabel
         //         
         resources.ApplyResources(this.mRetryDelayLabel, "mRetryDelayLabel");
         this.mRetryDelayLabel.Name = "mRetryDelayLabel";
         //    
         // mNumRetriesLabel
         //         
         resources.ApplyResources(this.mNumRetriesLabel, "mNumRetriesLabel");
         this.mNumRetriesLabel.Name = "mNumRetriesLabel";
         // 
         // mRetryDelayPicker
         // 
         resources.ApplyResources(this.mRetryDelayPicker, "mRetryDelayPicker");
         this.mRetryDelayPicker.IntervalTypes = new VimIntegrityClient.Controls.TimeSpanPicker.DisplayIntervalType[] {
            default(VimIntegrityClient.Controls.TimeSpanPicker.DisplayIntervalType),
            VimIntegrityClient.Controls.TimeSpanPicker.DisplayIntervalType.Minutes,
            VimIntegrityClient.Controls.TimeSpanPicker.DisplayIntervalType.Hours};
         this.mRetryDelayPicker.MaximumSize = new System.Drawing.Size(300, 220);
         this.mRetryDelayPicker.MaximumTimeInSeconds = 360000;
         this.mRetryDelayPicker.MinimumSize = new System.Drawing.Size(200, 26);
         this.mRetryDelayPicker.MinimumTimeInSeconds = 60;
         this.mRetryDelayPicker.Mode = VimIntegrityClient.Controls.TimeSpanPicker.DisplayMode.Simple;
         this.mRetryDelayPicker.Name = "mRetryDelayPicker";
         this.mRetryDelayPicker.Value = System.TimeSpan.Parse("00:30:00");
         this.mRetryDelayPicker.ValueChanged += new System.EventHandler(this.OnHostSettingsChanged);
         // 
         // mRetryMmodeCheckbox
         // 
         resources.ApplyResources(this.mRetryMmodeCheckbox, "mRetryMmodeCheckbox");
         this.mRetryMmodeCheckbox.Name = "mRetryMmodeCheckbox";
         this.mRetryMmodeCheckbox.UseVisualStyleBackColor = true;
         this.mRetryMmodeCheckbox.CheckedChanged += new System.EventHandler(this.OnRetryMmodeCheckbox_CheckedChanged);
         // 
         // mPreRemediationPowerActionComboBox
         // 
         this.mPreRemediationPowerActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mPreRemediationPowerActionComboBox.FormattingEnabled = true;
         this.mPreRemediationPowerActionComboBox.Items.AddRange(new object[] {
            resources.GetString("mPreRemediationPowerActionComboBox.Items"),
            resources.GetString("mPreRemediationPowerActionComboBox.Items1"),
            resources.GetString("mPreRemediationPowerActionComboBox.Items2")});
         resources.ApplyResources(this.mPreRemediationPowerActionComboBox, "mPreRemediationPowerActionComboBox");
         this.mPreRemediationPowerActionComboBox.Name = "mPreRemediationPowerActionComboBox";
         this.mPreRemediationPowerActionComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPowerStateComboBoxSelectedIndexChanged);
         // 
         // mMovePoweredOffVMsCheckBox
         // 
         resources.ApplyResources(this.mMovePoweredOffVMsCheckBox, "mMovePoweredOffVMsCheckBox");
         this.mMovePoweredOffVMsCheckBox.Name = "mMovePoweredOffVMsCheckBox";
         this.mMovePoweredOffVMsCheckBox.UseVisualStyleBackColor = true;
         this.mMovePoweredOffVMsCheckBox.CheckedChanged += new System.EventHandler(this.OnHostSettingsChanged);
         //         
         // HostClusterSettingsControl
         //          
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mMovePoweredOffVMsCheckBox);
         this.Controls.Add(this.mPreRemediationPowerActionComboBox);
         this.Controls.Add(sPreRemediationActionLabel);
         this.Controls.Add(this.mRetryOptionsPanel);
         this.Controls.Add(this.mRetryMmodeCheckbox);
         this.Controls.Add(this.mParallelRemediationCheckBox);
         this.Controls.Add(this.mBottomPanel);
         this.Controls.Add(this.mPatchStatelessESXCheckBox);
         this.Controls.Add(sPatchTitle);
         this.Controls.Add(this.mInfoIcon);
         this.Controls.Add(sInfoLabel);
         this.Controls.Add(this.mDisableFTCheckBox);
         this.Controls.Add(this.mDisableHACCheckBox);
         this.Controls.Add(this.mDisableDPMCheckBox);
         this.Controls.Add(sDisableLabel);
         this.Controls.Add(sHostsSkipLabel);
         this.Controls.Add(sClusterDescription);
         this.Controls.Add(sClusterTitle);
         this.Controls.Add(this.mDisableCDROMCheckBox);
         this.Controls.Add(sMModeLabel);
         this.Controls.Add(this.label1);
         this.MinimumSize = new System.Drawing.Size(400, 529);
         this.Name = "HostClusterSettingsControl";
         ((System.ComponentModel.ISupportInitialize)(this.mInfoIcon)).EndInit();
         this.mBottomPanel.ResumeLayout(false);
         this.mRetryOptionsPanel.ResumeLayout(false);
         this.mRetryOptionsPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mNumRetries)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      private CompositeLoader mCompositeLoader;

      private System.ComponentModel.IContainer components = null;
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private System.Windows.Forms.Button mHostApplyButton;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.CheckBox mDisableCDROMCheckBox;
      private System.Windows.Forms.CheckBox mDisableDPMCheckBox;
      private System.Windows.Forms.CheckBox mDisableHACCheckBox;
      private System.Windows.Forms.CheckBox mDisableFTCheckBox;
      private System.Windows.Forms.PictureBox mInfoIcon;
      private System.Windows.Forms.Panel mBottomPanel;
      private System.Windows.Forms.CheckBox mPatchStatelessESXCheckBox;
      private System.Windows.Forms.CheckBox mParallelRemediationCheckBox;
      private System.Windows.Forms.Panel mRetryOptionsPanel;
      private Controls.NumericUpDownEx mNumRetries;
      private System.Windows.Forms.Label mRetryDelayLabel;
      private System.Windows.Forms.Label mNumRetriesLabel;
      private Controls.TimeSpanPicker mRetryDelayPicker;
      private System.Windows.Forms.CheckBox mRetryMmodeCheckbox;
      private System.Windows.Forms.ComboBox mPreRemediationPowerActionComboBox;
      private System.Windows.Forms.CheckBox mMovePoweredOffVMsCheckBox;
   }
}
