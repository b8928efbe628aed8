/*
 * Wizard page with an option to ignore third-party modules. The constructor fills the
 * table-of-contents entry, title, subtitle and intro text from string resources, then puts the
 * system information icon beside the intro. On validation the page writes the checkbox state into
 * the shared RemediationWizardData and then returns whatever the base validation returns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Remediation.Data;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Remediation.RemediationWizard {
   /// <summary>
   /// This is the host upgrade options page class
   /// </summary>
   public class HostUpgradeOptionsPage : TocWzPage {

      #region Members
      /// <summary>
      /// Shared wizard state; this page writes only IgnoreThirdPartyModules.
      /// </summary>
      private readonly RemediationWizardData mWizardData;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label sIntroLabel;
      private System.Windows.Forms.CheckBox mIgnore3rdPartyModulesCheckBox;
      private System.Windows.Forms.PictureBox mPicInfo;
      private System.Windows.Forms.Panel sWarningPanel;
      #endregion

      #region Constructor and helpers
      /// <summary>
      /// Constructor
      /// </summary>
      public HostUpgradeOptionsPage(TocWizard parent, RemediationWizardData wizardData) : base(parent) {
         InitializeComponent();
         mWizardData = wizardData;
         mTocEntry = StringResources.RWz_UpgradePage_TocEntry;
         mTitle = StringResources.RWz_UpgradePage_Title;
         mSubtitle = StringResources.RWz_UpgradePage_Subtitle;
         sIntroLabel.Text = StringResources.RWz_UpgradePage_IntroLabel;
         // ToBitmap makes a bitmap from the system information icon; InitializeComponent caps the
         // picture box at 16 by 16.
         mPicInfo.Image = SystemIcons.Information.ToBitmap();
      }
      #endregion

      #region Data validation and handling
      /// <summary>
      /// Validates data entered in the page
      /// </summary>
      /// <seealso cref="VpxClientCommon.WizardFramework.TocWzPage.ValidateData"/>
      public override PageValidationResult ValidateData() {
         // A hidden checkbox counts as false even when it is checked (Visible false, Checked true
         // gives false). The value is written on every validation, before the base result is
         // known.
         mWizardData.IgnoreThirdPartyModules = mIgnore3rdPartyModulesCheckBox.Visible && mIgnore3rdPartyModulesCheckBox.Checked;
         return base.ValidateData();
      }
      #endregion

      #region Dispose pattern

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor. Use Component Designer.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostUpgradeOptionsPage));
         this.sIntroLabel = new System.Windows.Forms.Label();
         this.mIgnore3rdPartyModulesCheckBox = new System.Windows.Forms.CheckBox();
         this.mPicInfo = new System.Windows.Forms.PictureBox();
         this.sWarningPanel = new System.Windows.Forms.Panel();
         ((System.ComponentModel.ISupportInitialize)(this.mPicInfo)).BeginInit();
         this.sWarningPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sIntroLabel
         // 
         resources.ApplyResources(this.sIntroLabel, "sIntroLabel");
         this.sIntroLabel.Name = "sIntroLabel";
         // 
         // mIgnore3rdPartyModulesCheckBox
         // 
         resources.ApplyResources(this.mIgnore3rdPartyModulesCheckBox, "mIgnore3rdPartyModulesCheckBox");
         this.mIgnore3rdPartyModulesCheckBox.Name = "mIgnore3rdPartyModulesCheckBox";
         this.mIgnore3rdPartyModulesCheckBox.UseVisualStyleBackColor = true;
         // 
         // mPicInfo
         // 
         resources.ApplyResources(this.mPicInfo, "mPicInfo");
         this.mPicInfo.MaximumSize = new System.Drawing.Size(16, 16);
         this.mPicInfo.Name = "mPicInfo";
         this.mPicInfo.TabStop = false;
         // 
         // sWarningPanel
         // 
         resources.ApplyResources(this.sWarningPanel, "sWarningPanel");
         this.sWarningPanel.Controls.Add(this.sIntroLabel);
         this.sWarningPanel.Controls.Add(this.mPicInfo);
         this.sWarningPanel.Name = "sWarningPanel";
         // 
         // HostUpgradeOptionsPage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mIgnore3rdPartyModulesCheckBox);
         this.Controls.Add(this.sWarningPanel);
         this.Name = "HostUpgradeOptionsPage";
         ((System.ComponentModel.ISupportInitialize)(this.mPicInfo)).EndInit();
         this.sWarningPanel.ResumeLayout(false);
         this.sWarningPanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
