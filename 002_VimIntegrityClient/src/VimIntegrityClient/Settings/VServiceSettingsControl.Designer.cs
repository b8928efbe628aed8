namespace VimIntegrityClient.Settings
{
   partial class VServiceSettingsControl
   {
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.CheckBox mEnableRebootCheckBox;
      private System.Windows.Forms.Button mApplyButton;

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
         System.Windows.Forms.Label sLegend1Label;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VServiceSettingsControl));
         this.mEnableRebootCheckBox = new System.Windows.Forms.CheckBox();
         this.mApplyButton = new System.Windows.Forms.Button();
         sLegend1Label = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sLegend2Label = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // sLegend1Label
         // 
         resources.ApplyResources(sLegend1Label, "sLegend1Label");
         sLegend1Label.Name = "sLegend1Label";
         // 
         // sLegend2Label
         // 
         resources.ApplyResources(sLegend2Label, "sLegend2Label");
         sLegend2Label.Name = "sLegend2Label";
         // 
         // mEnableRebootCheckBox
         // 
         resources.ApplyResources(this.mEnableRebootCheckBox, "mEnableRebootCheckBox");
         this.mEnableRebootCheckBox.Name = "mEnableRebootCheckBox";
         this.mEnableRebootCheckBox.UseVisualStyleBackColor = true;
         this.mEnableRebootCheckBox.CheckedChanged += new System.EventHandler(this.OnEnableRebootCheckChanged);
         // 
         // mApplyButton
         // 
         resources.ApplyResources(this.mApplyButton, "mApplyButton");
         this.mApplyButton.BackColor = System.Drawing.SystemColors.Control;
         this.mApplyButton.Name = "mApplyButton";
         this.mApplyButton.UseVisualStyleBackColor = false;
         this.mApplyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
         // 
         // VServiceSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mApplyButton);
         this.Controls.Add(sLegend2Label);
         this.Controls.Add(sLegend1Label);
         this.Controls.Add(this.mEnableRebootCheckBox);
         this.MaximumSize = new System.Drawing.Size(609, 245);
         this.Name = "VServiceSettingsControl";
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
