namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   partial class FileSelectionPage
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
         System.Windows.Forms.Label sESXUpgradeLabel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSelectionPage));
         this.mBrowseButton = new System.Windows.Forms.Button();
         this.sIntroLabel = new System.Windows.Forms.Label();
         this.mFilePathTextBox = new System.Windows.Forms.TextBox();
         sESXUpgradeLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // sESXUpgradeLabel
         // 
         resources.ApplyResources(sESXUpgradeLabel, "sESXUpgradeLabel");
         sESXUpgradeLabel.Name = "sESXUpgradeLabel";
         // 
         // mBrowseButton
         // 
         resources.ApplyResources(this.mBrowseButton, "mBrowseButton");
         this.mBrowseButton.Name = "mBrowseButton";
         this.mBrowseButton.UseVisualStyleBackColor = true;
         this.mBrowseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
         // 
         // sIntroLabel
         // 
         resources.ApplyResources(this.sIntroLabel, "sIntroLabel");
         this.sIntroLabel.MaximumSize = new System.Drawing.Size(659, 176);
         this.sIntroLabel.Name = "sIntroLabel";
         // 
         // mFilePathTextBox
         // 
         resources.ApplyResources(this.mFilePathTextBox, "mFilePathTextBox");
         this.mFilePathTextBox.Name = "mFilePathTextBox";
         // 
         // FileSelectionPage
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mFilePathTextBox);
         this.Controls.Add(this.mBrowseButton);
         this.Controls.Add(this.sIntroLabel);
         this.Controls.Add(sESXUpgradeLabel);
         this.Name = "FileSelectionPage";
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      private System.Windows.Forms.Button mBrowseButton;
      private System.Windows.Forms.Label sIntroLabel;
      private System.Windows.Forms.TextBox mFilePathTextBox;
   }
}
