namespace VimIntegrityClient.Controls
{
   partial class LoadingForm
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
         if (disposing)
         {
            UnsubscribeLoaders();
            if (components != null)
            {
               components.Dispose();
            }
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingForm));
         this.mMessageLabel = new System.Windows.Forms.Label();
         this.mProgressBar = new System.Windows.Forms.ProgressBar();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // mMessageLabel
         // 
         resources.ApplyResources(this.mMessageLabel, "mMessageLabel");
         this.mMessageLabel.Name = "mMessageLabel";
         // 
         // mProgressBar
         // 
         resources.ApplyResources(this.mProgressBar, "mProgressBar");
         this.mProgressBar.MarqueeAnimationSpeed = 50;
         this.mProgressBar.Name = "mProgressBar";
         this.mProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
         // 
         // mCancelButton
         // 
         resources.ApplyResources(this.mCancelButton, "mCancelButton");
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.UseVisualStyleBackColor = true;
         this.mCancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
         // 
         // LoadingForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCancelButton;
         this.ControlBox = false;
         this.Controls.Add(this.mCancelButton);
         this.Controls.Add(this.mProgressBar);
         this.Controls.Add(this.mMessageLabel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "LoadingForm";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label mMessageLabel;
      private System.Windows.Forms.ProgressBar mProgressBar;
      private System.Windows.Forms.Button mCancelButton;
   }
}
