namespace VimIntegrityClient.Settings
{
   public partial class GuestSettingsControl
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// This method is required for Windows Forms designer support.
      /// Do not change the contents of this with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Settings.GuestSettingsControl));
         this.mGuestApplyButton = new System.Windows.Forms.Button();
         this.mPicInformationIcon = new System.Windows.Forms.PictureBox();
         this.mRemediationKeepSnapshotByTimeLabel = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.mRemediationKeepSnapshotAlwaysBtn = new System.Windows.Forms.RadioButton();
         this.mRemediationKeepSnapshotByTimeBtn = new System.Windows.Forms.RadioButton();
         this.mRemediationSnapshotCheckbox = new System.Windows.Forms.CheckBox();
         this.label5 = new System.Windows.Forms.Label();
         this.mRemediationKeepSnapshotByTimeUpDown = new VimIntegrityClient.Controls.NumericUpDownEx();
         ((System.ComponentModel.ISupportInitialize)(this.mPicInformationIcon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mRemediationKeepSnapshotByTimeUpDown)).BeginInit();
         this.SuspendLayout();
         // 
         // mGuestApplyButton
         // 
         resources.ApplyResources(this.mGuestApplyButton, "mGuestApplyButton");
         this.mGuestApplyButton.BackColor = System.Drawing.SystemColors.Control;
         this.mGuestApplyButton.Name = "mGuestApplyButton";
         this.mGuestApplyButton.UseVisualStyleBackColor = false;
         this.mGuestApplyButton.Click += new System.EventHandler(this.OnGuestSettingsApply);
         // 
         // mPicInformationIcon
         // 
         resources.ApplyResources(this.mPicInformationIcon, "mPicInformationIcon");
         this.mPicInformationIcon.Name = "mPicInformationIcon";
         this.mPicInformationIcon.TabStop = false;
         // 
         // mRemediationKeepSnapshotByTimeLabel
         // 
         resources.ApplyResources(this.mRemediationKeepSnapshotByTimeLabel, "mRemediationKeepSnapshotByTimeLabel");
         this.mRemediationKeepSnapshotByTimeLabel.Name = "mRemediationKeepSnapshotByTimeLabel";
         // 
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // mRemediationKeepSnapshotAlwaysBtn
         // 
         resources.ApplyResources(this.mRemediationKeepSnapshotAlwaysBtn, "mRemediationKeepSnapshotAlwaysBtn");
         this.mRemediationKeepSnapshotAlwaysBtn.Name = "mRemediationKeepSnapshotAlwaysBtn";
         this.mRemediationKeepSnapshotAlwaysBtn.CheckedChanged += new System.EventHandler(this.OnGuestSettingsChanged);
         // 
         // mRemediationKeepSnapshotByTimeBtn
         // 
         resources.ApplyResources(this.mRemediationKeepSnapshotByTimeBtn, "mRemediationKeepSnapshotByTimeBtn");
         this.mRemediationKeepSnapshotByTimeBtn.Name = "mRemediationKeepSnapshotByTimeBtn";
         this.mRemediationKeepSnapshotByTimeBtn.CheckedChanged += new System.EventHandler(this.OnGuestSettingsChanged);
         // 
         // mRemediationSnapshotCheckbox
         // 
         resources.ApplyResources(this.mRemediationSnapshotCheckbox, "mRemediationSnapshotCheckbox");
         this.mRemediationSnapshotCheckbox.Name = "mRemediationSnapshotCheckbox";
         this.mRemediationSnapshotCheckbox.Click += new System.EventHandler(this.OnRemediationSnapshotCheckboxClick);
         // 
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.Name = "label5";
         // 
         // mRemediationKeepSnapshotByTimeUpDown
         // 
         resources.ApplyResources(this.mRemediationKeepSnapshotByTimeUpDown, "mRemediationKeepSnapshotByTimeUpDown");
         this.mRemediationKeepSnapshotByTimeUpDown.Name = "mRemediationKeepSnapshotByTimeUpDown";
         this.mRemediationKeepSnapshotByTimeUpDown.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
         // 
         // GuestSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mGuestApplyButton);
         this.Controls.Add(this.mPicInformationIcon);
         this.Controls.Add(this.mRemediationKeepSnapshotByTimeLabel);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.mRemediationKeepSnapshotByTimeUpDown);
         this.Controls.Add(this.mRemediationKeepSnapshotAlwaysBtn);
         this.Controls.Add(this.mRemediationKeepSnapshotByTimeBtn);
         this.Controls.Add(this.mRemediationSnapshotCheckbox);
         this.Controls.Add(this.label5);
         this.MinimumSize = new System.Drawing.Size(390, 300);
         this.Name = "GuestSettingsControl";
         ((System.ComponentModel.ISupportInitialize)(this.mPicInformationIcon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mRemediationKeepSnapshotByTimeUpDown)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private System.Windows.Forms.Button mGuestApplyButton;
      private System.Windows.Forms.PictureBox mPicInformationIcon;
      private System.Windows.Forms.Label mRemediationKeepSnapshotByTimeLabel;
      private System.Windows.Forms.Label label7;
      private VimIntegrityClient.Controls.NumericUpDownEx mRemediationKeepSnapshotByTimeUpDown;
      private System.Windows.Forms.RadioButton mRemediationKeepSnapshotAlwaysBtn;
      private System.Windows.Forms.RadioButton mRemediationKeepSnapshotByTimeBtn;
      private System.Windows.Forms.CheckBox mRemediationSnapshotCheckbox;
      private System.Windows.Forms.Label label5;
   }
}
