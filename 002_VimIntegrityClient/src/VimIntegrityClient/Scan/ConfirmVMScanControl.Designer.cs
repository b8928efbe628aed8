using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VimIntegrityClient.Scan {
   public partial class ConfirmVMScanControl {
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmVMScanControl));
         this.sTitleLabel = new System.Windows.Forms.Label();
         this.mVMHardwareCheckBox = new System.Windows.Forms.CheckBox();
         this.mVMToolsCheckBox = new System.Windows.Forms.CheckBox();
         this.mVaApplianceCheckBox = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         // 
         // sTitleLabel
         // 
         resources.ApplyResources(this.sTitleLabel, "sTitleLabel");
         this.sTitleLabel.Name = "sTitleLabel";
         // 
         // mVMHardwareCheckBox
         // 
         resources.ApplyResources(this.mVMHardwareCheckBox, "mVMHardwareCheckBox");
         this.mVMHardwareCheckBox.Name = "mVMHardwareCheckBox";
         this.mVMHardwareCheckBox.UseVisualStyleBackColor = true;
         this.mVMHardwareCheckBox.Click += new System.EventHandler(this.OnCheckBoxCheckedChanged);
         // 
         // mVMToolsCheckBox
         // 
         resources.ApplyResources(this.mVMToolsCheckBox, "mVMToolsCheckBox");
         this.mVMToolsCheckBox.Name = "mVMToolsCheckBox";
         this.mVMToolsCheckBox.UseVisualStyleBackColor = true;
         this.mVMToolsCheckBox.Click += new System.EventHandler(this.OnCheckBoxCheckedChanged);
         // 
         // mVaApplianceCheckBox
         // 
         resources.ApplyResources(this.mVaApplianceCheckBox, "mVaApplianceCheckBox");
         this.mVaApplianceCheckBox.Name = "mVaApplianceCheckBox";
         this.mVaApplianceCheckBox.UseVisualStyleBackColor = true;
         this.mVaApplianceCheckBox.Click += new System.EventHandler(this.OnCheckBoxCheckedChanged);
         // 
         // ConfirmVMScanControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mVaApplianceCheckBox);
         this.Controls.Add(this.mVMToolsCheckBox);
         this.Controls.Add(this.mVMHardwareCheckBox);
         this.Controls.Add(this.sTitleLabel);
         this.Name = "ConfirmVMScanControl";
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
      private Label sTitleLabel;
      private CheckBox mVMHardwareCheckBox;
      private CheckBox mVMToolsCheckBox;
      private CheckBox mVaApplianceCheckBox;
   }
}
