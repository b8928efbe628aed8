namespace VimIntegrityClient.Settings
{
   partial class PatchSourceURLForm
   {
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.TextBox mSourceURLTextBox;
      private System.Windows.Forms.Button sCancelButton;
      private System.Windows.Forms.Button mOKButton;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.TextBox mDescriptionTextBox;
      private System.Windows.Forms.Label sSeparatorLabel;
      private PatchSourceConnectionTestControl mPatchSourceConnectionTestControl;
      private System.Windows.Forms.Button mHelpButton;
      private System.Windows.Forms.Label mExistingEntryLabel;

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
         System.Windows.Forms.Label sInstructionLabel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchSourceURLForm));
         this.mDescriptionTextBox = new System.Windows.Forms.TextBox();
         this.mSourceURLTextBox = new System.Windows.Forms.TextBox();
         this.mPatchSourceConnectionTestControl = new PatchSourceConnectionTestControl();
         this.mExistingEntryLabel = new System.Windows.Forms.Label();
         this.panel1 = new System.Windows.Forms.Panel();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.sSeparatorLabel = new System.Windows.Forms.Label();
         this.sCancelButton = new System.Windows.Forms.Button();
         this.mOKButton = new System.Windows.Forms.Button();
         sInstructionLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sSourceURLLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.TableLayoutPanel sMainTablePanel = new System.Windows.Forms.TableLayoutPanel();
         System.Windows.Forms.Label sSourceVendorLabel = new System.Windows.Forms.Label();
         sMainTablePanel.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // sInstructionLabel
         // 
         resources.ApplyResources(sInstructionLabel, "sInstructionLabel");
         sMainTablePanel.SetColumnSpan(sInstructionLabel, 2);
         sInstructionLabel.Name = "sInstructionLabel";
         // 
         // sSourceURLLabel
         // 
         resources.ApplyResources(sSourceURLLabel, "sSourceURLLabel");
         sSourceURLLabel.Name = "sSourceURLLabel";
         // 
         // sMainTablePanel
         // 
         resources.ApplyResources(sMainTablePanel, "sMainTablePanel");
         sMainTablePanel.Controls.Add(sInstructionLabel, 0, 0);
         sMainTablePanel.Controls.Add(this.mDescriptionTextBox, 1, 3);
         sMainTablePanel.Controls.Add(sSourceVendorLabel, 0, 3);
         sMainTablePanel.Controls.Add(this.mSourceURLTextBox, 1, 1);
         sMainTablePanel.Controls.Add(sSourceURLLabel, 0, 1);
         sMainTablePanel.Controls.Add(this.mPatchSourceConnectionTestControl, 1, 4);
         sMainTablePanel.Controls.Add(this.mExistingEntryLabel, 1, 2);
         sMainTablePanel.Name = "sMainTablePanel";
         // 
         // mDescriptionTextBox
         // 
         resources.ApplyResources(this.mDescriptionTextBox, "mDescriptionTextBox");
         this.mDescriptionTextBox.Name = "mDescriptionTextBox";
         // 
         // sSourceVendorLabel
         // 
         resources.ApplyResources(sSourceVendorLabel, "sSourceVendorLabel");
         sSourceVendorLabel.Name = "sSourceVendorLabel";
         // 
         // mSourceURLTextBox
         // 
         resources.ApplyResources(this.mSourceURLTextBox, "mSourceURLTextBox");
         this.mSourceURLTextBox.Name = "mSourceURLTextBox";
         this.mSourceURLTextBox.TextChanged += new System.EventHandler(this.OnTextEntered);
         // 
         // mPatchSourceConnectionTestControl
         // 
         resources.ApplyResources(this.mPatchSourceConnectionTestControl, "mPatchSourceConnectionTestControl");
         this.mPatchSourceConnectionTestControl.ButtonVisible = true;
         this.mPatchSourceConnectionTestControl.Name = "mPatchSourceConnectionTestControl";
         // 
         // mExistingEntryLabel
         // 
         resources.ApplyResources(this.mExistingEntryLabel, "mExistingEntryLabel");
         this.mExistingEntryLabel.ForeColor = System.Drawing.Color.Red;
         this.mExistingEntryLabel.Name = "mExistingEntryLabel";
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.mHelpButton);
         this.panel1.Controls.Add(this.sSeparatorLabel);
         this.panel1.Controls.Add(this.sCancelButton);
         this.panel1.Controls.Add(this.mOKButton);
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.Name = "panel1";
         // 
         // mHelpButton
         // 
         resources.ApplyResources(this.mHelpButton, "mHelpButton");
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.UseVisualStyleBackColor = true;
         this.mHelpButton.Click += new System.EventHandler(this.OnHelpButtonClick);
         // 
         // sSeparatorLabel
         // 
         this.sSeparatorLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         resources.ApplyResources(this.sSeparatorLabel, "sSeparatorLabel");
         this.sSeparatorLabel.Name = "sSeparatorLabel";
         // 
         // sCancelButton
         // 
         resources.ApplyResources(this.sCancelButton, "sCancelButton");
         this.sCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.sCancelButton.Name = "sCancelButton";
         this.sCancelButton.UseVisualStyleBackColor = true;
         // 
         // mOKButton
         // 
         resources.ApplyResources(this.mOKButton, "mOKButton");
         this.mOKButton.Name = "mOKButton";
         this.mOKButton.UseVisualStyleBackColor = true;
         this.mOKButton.Click += new System.EventHandler(this.OnOKButtonClick);
         // 
         // PatchSourceURLForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.sCancelButton;
         this.Controls.Add(sMainTablePanel);
         this.Controls.Add(this.panel1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.MinimizeBox = false;
         this.Name = "PatchSourceURLForm";
         sMainTablePanel.ResumeLayout(false);
         sMainTablePanel.PerformLayout();
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
