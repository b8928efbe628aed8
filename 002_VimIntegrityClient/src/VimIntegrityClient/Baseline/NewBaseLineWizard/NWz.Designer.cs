namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   partial class NWz
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWz));
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).BeginInit();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // picWatermark
         // 
         resources.ApplyResources(this.picWatermark, "picWatermark");
         // 
         // tocTOC
         // 
         this.tocTOC.LineColor = System.Drawing.Color.Black;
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
         resources.ApplyResources(this.pnlButtons, "pnlButtons");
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
         // NWz
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "NWz";
         ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).EndInit();
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
   }
}
