namespace VimIntegrityClient.Remediation.RemediationWizard
{
   using System.Resources;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   public partial class EulaPage
   {
      private IContainer components;
      private TextBox mEulaTextBox;
      private Label mTitleLabel;
      private CheckBox mAcceptCheckBox;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EulaPage));
         this.mEulaTextBox = new System.Windows.Forms.TextBox();
         this.mTitleLabel = new System.Windows.Forms.Label();
         this.mAcceptCheckBox = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         //
         // mEulaTextBox
         //
         this.mEulaTextBox.BackColor = SystemColors.Window;
         resources.ApplyResources(this.mEulaTextBox, "mEulaTextBox");
         this.mEulaTextBox.Name = "mEulaTextBox";
         this.mEulaTextBox.ReadOnly = true;
         this.mEulaTextBox.KeyPress += new KeyPressEventHandler(this.OnEulaTextBoxKeyPress);
         //
         // mTitleLabel
         //
         resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
         this.mTitleLabel.Name = "mTitleLabel";
         //
         // mAcceptCheckBox
         //
         resources.ApplyResources(this.mAcceptCheckBox, "mAcceptCheckBox");
         this.mAcceptCheckBox.Name = "mAcceptCheckBox";
         this.mAcceptCheckBox.UseVisualStyleBackColor = true;
         this.mAcceptCheckBox.CheckedChanged += new System.EventHandler(this.OnAcceptCheckedChanged);
         //
         // EulaPage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mEulaTextBox);
         this.Controls.Add(this.mAcceptCheckBox);
         this.Controls.Add(this.mTitleLabel);
         this.Name = "EulaPage";
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
