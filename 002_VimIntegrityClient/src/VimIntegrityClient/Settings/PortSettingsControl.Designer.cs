using VimIntegrityClient.Common;

namespace VimIntegrityClient.Settings
{
   public partial class PortSettingsControl : SettingsControlBase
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
      private void InitializeComponent() {
         System.Windows.Forms.Label serverPortLabel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Settings.PortSettingsControl));
         this.mWarningPictureBox = new System.Windows.Forms.PictureBox();
         this.mWariningLabel = new System.Windows.Forms.Label();
         this.mSoapPortNumericTextBox = new System.Windows.Forms.Label();
         this.mIPCombo = new System.Windows.Forms.ComboBox();
         this.mServerPortNumericTextBox = new System.Windows.Forms.Label();
         this.mPortsApplyButton = new System.Windows.Forms.Button();
         serverPortLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sSoapPortLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Panel sRestartPanel = new System.Windows.Forms.Panel();
         System.Windows.Forms.GroupBox sSoapPortGroupBox = new System.Windows.Forms.GroupBox();
         System.Windows.Forms.GroupBox sPatchstoreGroupBox = new System.Windows.Forms.GroupBox();
         System.Windows.Forms.Label sIPComboLabel = new System.Windows.Forms.Label();
         sRestartPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mWarningPictureBox)).BeginInit();
         sSoapPortGroupBox.SuspendLayout();
         sPatchstoreGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // serverPortLabel
         // 
         resources.ApplyResources(serverPortLabel, "sServerPortLabel");
         serverPortLabel.Name = "sServerPortLabel";
         // 
         // sSoapPortLabel
         // 
         resources.ApplyResources(sSoapPortLabel, "sSoapPortLabel");
         sSoapPortLabel.Name = "sSoapPortLabel";
         // 
         // sRestartPanel
         // 
         sRestartPanel.Controls.Add(this.mWarningPictureBox);
         sRestartPanel.Controls.Add(this.mWariningLabel);
         resources.ApplyResources(sRestartPanel, "sRestartPanel");
         sRestartPanel.Name = "sRestartPanel";
         // 
         // mWarningPictureBox
         // 
         resources.ApplyResources(this.mWarningPictureBox, "mWarningPictureBox");
         this.mWarningPictureBox.Name = "mWarningPictureBox";
         this.mWarningPictureBox.TabStop = false;
         // 
         // mWariningLabel
         // 
         this.mWariningLabel.ForeColor = System.Drawing.Color.Red;
         resources.ApplyResources(this.mWariningLabel, "mWariningLabel");
         this.mWariningLabel.Name = "mWariningLabel";
         // 
         // sSoapPortGroupBox
         // 
         sSoapPortGroupBox.Controls.Add(this.mSoapPortNumericTextBox);
         sSoapPortGroupBox.Controls.Add(sSoapPortLabel);
         resources.ApplyResources(sSoapPortGroupBox, "sSoapPortGroupBox");
         sSoapPortGroupBox.Name = "sSoapPortGroupBox";
         sSoapPortGroupBox.TabStop = false;
         // 
         // mSoapPortNumericTextBox
         // 
         resources.ApplyResources(this.mSoapPortNumericTextBox, "mSoapPortNumericTextBox");
         this.mSoapPortNumericTextBox.Name = "mSoapPortNumericTextBox";
         // 
         // sPatchstoreGroupBox
         // 
         sPatchstoreGroupBox.Controls.Add(this.mIPCombo);
         sPatchstoreGroupBox.Controls.Add(sIPComboLabel);
         sPatchstoreGroupBox.Controls.Add(this.mServerPortNumericTextBox);
         sPatchstoreGroupBox.Controls.Add(serverPortLabel);
         resources.ApplyResources(sPatchstoreGroupBox, "sPatchstoreGroupBox");
         sPatchstoreGroupBox.Name = "sPatchstoreGroupBox";
         sPatchstoreGroupBox.TabStop = false;
         // 
         // mIPCombo
         // 
         this.mIPCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mIPCombo.FormattingEnabled = true;
         resources.ApplyResources(this.mIPCombo, "mIPCombo");
         this.mIPCombo.Name = "mIPCombo";
         this.mIPCombo.SelectedIndexChanged += new System.EventHandler(this.IPCombo_SelectedIndexChanged);
         this.mIPCombo.TextUpdate += new System.EventHandler(this.IPCombo_TextUpdate);
         // 
         // sIPComboLabel
         // 
         resources.ApplyResources(sIPComboLabel, "sIPComboLabel");
         sIPComboLabel.Name = "sIPComboLabel";
         // 
         // mServerPortNumericTextBox
         // 
         resources.ApplyResources(this.mServerPortNumericTextBox, "mServerPortNumericTextBox");
         this.mServerPortNumericTextBox.Name = "mServerPortNumericTextBox";
         // 
         // mPortsApplyButton
         // 
         this.mPortsApplyButton.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.mPortsApplyButton, "mPortsApplyButton");
         this.mPortsApplyButton.Name = "mPortsApplyButton";
         this.mPortsApplyButton.UseVisualStyleBackColor = false;
         this.mPortsApplyButton.Click += new System.EventHandler(this.OnPortsApplyButtonClick);
         // 
         // PortSettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mPortsApplyButton);
         this.Controls.Add(sPatchstoreGroupBox);
         this.Controls.Add(sSoapPortGroupBox);
         this.Controls.Add(sRestartPanel);
         this.MinimumSize = new System.Drawing.Size(460, 274);
         this.Name = "PortSettingsControl";
         sRestartPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mWarningPictureBox)).EndInit();
         sSoapPortGroupBox.ResumeLayout(false);
         sPatchstoreGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region Private members

      // Controls being used on this page
      private System.Windows.Forms.Label mServerPortNumericTextBox;
      private System.Windows.Forms.Label mSoapPortNumericTextBox;
      private System.Windows.Forms.Button mPortsApplyButton;
      private System.Windows.Forms.Label mWariningLabel;
      private System.Windows.Forms.PictureBox mWarningPictureBox;
      private System.Windows.Forms.ComboBox mIPCombo;

      // Loaders
      private PortSettingsLoader mPortLoader = null;
      private HostIPAddressesLoader mHostIPsLoader = null;

      #endregion
   }
}
