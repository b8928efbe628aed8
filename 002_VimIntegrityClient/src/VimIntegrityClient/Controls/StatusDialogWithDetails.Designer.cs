namespace VimIntegrityClient.Controls
{
   partial class StatusDialogWithDetails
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusDialogWithDetails));
         this.mMainPanel = new System.Windows.Forms.Panel();
         this.mButtonsPanel = new System.Windows.Forms.Panel();
         this.mDetailsButton = new System.Windows.Forms.Button();
         this.mCloseButton = new System.Windows.Forms.Button();
         this.mDetailsPanel = new System.Windows.Forms.Panel();
         this.mButtonsPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mMainPanel
         // 
         resources.ApplyResources(this.mMainPanel, "mMainPanel");
         this.mMainPanel.Name = "mMainPanel";
         // 
         // mButtonsPanel
         // 
         this.mButtonsPanel.Controls.Add(this.mDetailsButton);
         this.mButtonsPanel.Controls.Add(this.mCloseButton);
         resources.ApplyResources(this.mButtonsPanel, "mButtonsPanel");
         this.mButtonsPanel.Name = "mButtonsPanel";
         // 
         // mDetailsButton
         // 
         resources.ApplyResources(this.mDetailsButton, "mDetailsButton");
         this.mDetailsButton.Name = "mDetailsButton";
         this.mDetailsButton.UseVisualStyleBackColor = true;
         this.mDetailsButton.Click += new System.EventHandler(this.DetailsButton_Click);
         // 
         // mCloseButton
         // 
         resources.ApplyResources(this.mCloseButton, "mCloseButton");
         this.mCloseButton.Name = "mCloseButton";
         this.mCloseButton.UseVisualStyleBackColor = true;
         this.mCloseButton.Click += new System.EventHandler(this.CloseButton_Click);
         // 
         // mDetailsPanel
         // 
         resources.ApplyResources(this.mDetailsPanel, "mDetailsPanel");
         this.mDetailsPanel.Name = "mDetailsPanel";
         // 
         // StatusDialogWithDetails
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mDetailsPanel);
         this.Controls.Add(this.mButtonsPanel);
         this.Controls.Add(this.mMainPanel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "StatusDialogWithDetails";
         this.mButtonsPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      protected System.Windows.Forms.Panel mButtonsPanel;

      protected System.Windows.Forms.Button mCloseButton;

      protected System.Windows.Forms.Panel mDetailsPanel;

      protected System.Windows.Forms.Panel mMainPanel;

      protected System.Windows.Forms.Button mDetailsButton;
   }
}
