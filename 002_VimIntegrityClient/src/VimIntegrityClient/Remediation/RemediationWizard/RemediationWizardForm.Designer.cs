namespace VimIntegrityClient.Remediation.RemediationWizard
{
   partial class RemediationWizardForm
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemediationWizardForm));
         this.mInfoLabel = new System.Windows.Forms.Label();
         this.mPicInfo = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).BeginInit();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.mPnlWait.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mPicInfo)).BeginInit();
         this.SuspendLayout();
         // 
         // picWatermark
         // 
         resources.ApplyResources(this.picWatermark, "picWatermark");
         // 
         // tocTOC
         // 
         this.tocTOC.LineColor = global::System.Drawing.Color.Black;
         resources.ApplyResources(this.tocTOC, "tocTOC");
         // 
         // pnlHeading
         // 
         resources.ApplyResources(this.pnlHeading, "pnlHeading");
         // 
         // lblTitle
         // 
         resources.ApplyResources(this.lblTitle, "lblTitle");
         // 
         // lblSubtitle
         // 
         resources.ApplyResources(this.lblSubtitle, "lblSubtitle");
         // 
         // mGrayText
         // 
         resources.ApplyResources(this.mGrayText, "mGrayText");
         // 
         // pnlButtons
         // 
         this.pnlButtons.Controls.Add(this.mInfoLabel);
         this.pnlButtons.Controls.Add(this.mPicInfo);
         resources.ApplyResources(this.pnlButtons, "pnlButtons");
         this.pnlButtons.Controls.SetChildIndex(this.mPnlWait, 0);
         this.pnlButtons.Controls.SetChildIndex(this.mPicInfo, 0);
         this.pnlButtons.Controls.SetChildIndex(this.mInfoLabel, 0);
         this.pnlButtons.Controls.SetChildIndex(this.btnBack, 0);
         this.pnlButtons.Controls.SetChildIndex(this.BtnCancel, 0);
         this.pnlButtons.Controls.SetChildIndex(this.btnNext, 0);
         // 
         // btnBack
         // 
         resources.ApplyResources(this.btnBack, "btnBack");
         // 
         // btnNext
         // 
         resources.ApplyResources(this.btnNext, "btnNext");
         // 
         // BtnCancel
         // 
         resources.ApplyResources(this.BtnCancel, "BtnCancel");
         // 
         // pnlPage
         // 
         resources.ApplyResources(this.pnlPage, "pnlPage");
         // 
         // mPnlWait
         // 
         resources.ApplyResources(this.mPnlWait, "mPnlWait");
         // 
         // mInfoLabel
         // 
         resources.ApplyResources(this.mInfoLabel, "mInfoLabel");
         this.mInfoLabel.MaximumSize = new global::System.Drawing.Size(404, 31);
         this.mInfoLabel.Name = "mInfoLabel";
         // 
         // mPicInfo
         // 
         resources.ApplyResources(this.mPicInfo, "mPicInfo");
         this.mPicInfo.Name = "mPicInfo";
         this.mPicInfo.TabStop = false;
         // 
         // RemediationWizardForm
         // 
         resources.ApplyResources(this, "$this");
         this.Name = "RemediationWizardForm";
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).EndInit();
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.pnlButtons.PerformLayout();
         this.mPnlWait.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mPicInfo)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label mInfoLabel;
      private System.Windows.Forms.PictureBox mPicInfo;
   }
}
