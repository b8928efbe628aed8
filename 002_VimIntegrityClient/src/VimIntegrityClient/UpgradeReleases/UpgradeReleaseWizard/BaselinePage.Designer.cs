namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   partial class BaselinePage
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaselinePage));
         this.mCreateBaselineCheckBox = new System.Windows.Forms.CheckBox();
         this.mBaselineNameAndDescriptionControl = new VimIntegrityClient.Baseline.Controls.BaselineNameControl();
         this.SuspendLayout();
         // 
         // mCreateBaselineCheckBox
         // 
         resources.ApplyResources(this.mCreateBaselineCheckBox, "mCreateBaselineCheckBox");
         this.mCreateBaselineCheckBox.Checked = true;
         this.mCreateBaselineCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.mCreateBaselineCheckBox.Name = "mCreateBaselineCheckBox";
         this.mCreateBaselineCheckBox.UseVisualStyleBackColor = true;
         this.mCreateBaselineCheckBox.CheckedChanged += new System.EventHandler(this.OnCreateBaselineCheckedChanged);
         // 
         // mBaselineNameAndDescriptionControl
         // 
         this.mBaselineNameAndDescriptionControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
         resources.ApplyResources(this.mBaselineNameAndDescriptionControl, "mBaselineNameAndDescriptionControl");
         this.mBaselineNameAndDescriptionControl.Name = "mBaselineNameAndDescriptionControl";
         // 
         // BaselinePage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mBaselineNameAndDescriptionControl);
         this.Controls.Add(this.mCreateBaselineCheckBox);
         this.Name = "BaselinePage";
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.CheckBox mCreateBaselineCheckBox;
      private VimIntegrityClient.Baseline.Controls.BaselineNameControl mBaselineNameAndDescriptionControl;
      private readonly ImportUpgradeReleaseWizardData mWizardData;
   }
}
