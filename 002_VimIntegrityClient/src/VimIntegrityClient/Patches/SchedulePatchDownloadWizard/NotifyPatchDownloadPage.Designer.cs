namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard
{
   partial class NotifyPatchDownloadPage
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label mInfoLabel;
      private System.Windows.Forms.TextBox mTextBoxEmailAddresses;
      private System.Windows.Forms.Label mErrorLabel;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         System.Windows.Forms.Label sSeparateEmailsLabel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotifyPatchDownloadPage));
         mInfoLabel = new System.Windows.Forms.Label();
         mTextBoxEmailAddresses = new System.Windows.Forms.TextBox();
         mErrorLabel = new System.Windows.Forms.Label();
         sSeparateEmailsLabel = new System.Windows.Forms.Label();
         SuspendLayout();
         // 
         // sSeparateEmailsLabel
         // 
         resources.ApplyResources(sSeparateEmailsLabel, "sSeparateEmailsLabel");
         sSeparateEmailsLabel.Name = "sSeparateEmailsLabel";
         // 
         // mInfoLabel
         // 
         resources.ApplyResources(mInfoLabel, "mInfoLabel");
         mInfoLabel.Name = "mInfoLabel";
         // 
         // mTextBoxEmailAddresses
         // 
         resources.ApplyResources(mTextBoxEmailAddresses, "mTextBoxEmailAddresses");
         mTextBoxEmailAddresses.Name = "mTextBoxEmailAddresses";
         mTextBoxEmailAddresses.TextChanged += new System.EventHandler(mTextBoxEmailAddresses_TextChanged);
         // 
         // mErrorLabel
         // 
         resources.ApplyResources(mErrorLabel, "mErrorLabel");
         mErrorLabel.ForeColor = System.Drawing.Color.Red;
         mErrorLabel.Name = "mErrorLabel";
         // 
         // NotifyPatchDownloadPage
         // 
         Controls.Add(sSeparateEmailsLabel);
         Controls.Add(mErrorLabel);
         Controls.Add(mTextBoxEmailAddresses);
         Controls.Add(mInfoLabel);
         resources.ApplyResources(this, "$this");
         Name = "NotifyPatchDownloadPage";
         ResumeLayout(false);
         PerformLayout();
      }

      #endregion
   }
}
