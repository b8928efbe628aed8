using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VimIntegrityClient.Scan {
   public partial class ConfirmHostScanControl {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmHostScanControl));
         this.mUpgradesCheckBox = new System.Windows.Forms.CheckBox();
         this.mPatchesCheckBox = new System.Windows.Forms.CheckBox();
         this.sTitleLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mUpgradesCheckBox
         // 
         resources.ApplyResources(this.mUpgradesCheckBox, "mUpgradesCheckBox");
         this.mUpgradesCheckBox.Name = "mUpgradesCheckBox";
         this.mUpgradesCheckBox.UseVisualStyleBackColor = true;
         this.mUpgradesCheckBox.Click += new System.EventHandler(this.OnCheckBoxCheckedChanged);
         // 
         // mPatchesCheckBox
         // 
         resources.ApplyResources(this.mPatchesCheckBox, "mPatchesCheckBox");
         this.mPatchesCheckBox.Name = "mPatchesCheckBox";
         this.mPatchesCheckBox.UseVisualStyleBackColor = true;
         this.mPatchesCheckBox.Click += new System.EventHandler(this.OnCheckBoxCheckedChanged);
         // 
         // sTitleLabel
         // 
         resources.ApplyResources(this.sTitleLabel, "sTitleLabel");
         this.sTitleLabel.Name = "sTitleLabel";
         // 
         // ConfirmHostScanControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mUpgradesCheckBox);
         this.Controls.Add(this.mPatchesCheckBox);
         this.Controls.Add(this.sTitleLabel);
         this.Name = "ConfirmHostScanControl";
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
      private CheckBox mUpgradesCheckBox;
      private CheckBox mPatchesCheckBox;
      private Label sTitleLabel;
   }
}
