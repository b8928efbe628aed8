namespace VimIntegrityClient.Notification
{
   partial class PatchRecallDetailsForm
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
            if (components != null)
            {
               components.Dispose();
            }
            if (mStatusControl != null)
            {
               mStatusControl.Dispose();
            }
            if (mLoader != null)
            {
               mLoader.LoaderStatusChanged -= OnLoaderStatusChanged;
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchRecallDetailsForm));
         this.mTitleLabel = new System.Windows.Forms.Label();
         this.mDetailsPanel = new System.Windows.Forms.TableLayoutPanel();
         this.mRecalledPatchesLabel = new System.Windows.Forms.Label();
         this.mRecalledPatchesListBox = new System.Windows.Forms.ListBox();
         this.mAffectedHostsLabel = new System.Windows.Forms.Label();
         this.mAffectedHostsListBox = new System.Windows.Forms.ListBox();
         this.mAffectedBaselinesLabel = new System.Windows.Forms.Label();
         this.mAffectedBaselinesListBox = new System.Windows.Forms.ListBox();
         this.mBottomPanel = new System.Windows.Forms.Panel();
         this.mCloseButton = new System.Windows.Forms.Button();
         this.mDetailsPanel.SuspendLayout();
         this.mBottomPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTitleLabel
         // 
         resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
         this.mTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
         this.mTitleLabel.Name = "mTitleLabel";
         // 
         // mDetailsPanel
         // 
         resources.ApplyResources(this.mDetailsPanel, "mDetailsPanel");
         this.mDetailsPanel.ColumnCount = 1;
         this.mDetailsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.mDetailsPanel.Controls.Add(this.mRecalledPatchesLabel, 0, 0);
         this.mDetailsPanel.Controls.Add(this.mRecalledPatchesListBox, 0, 1);
         this.mDetailsPanel.Controls.Add(this.mAffectedHostsLabel, 0, 2);
         this.mDetailsPanel.Controls.Add(this.mAffectedHostsListBox, 0, 3);
         this.mDetailsPanel.Controls.Add(this.mAffectedBaselinesLabel, 0, 4);
         this.mDetailsPanel.Controls.Add(this.mAffectedBaselinesListBox, 0, 5);
         this.mDetailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mDetailsPanel.Name = "mDetailsPanel";
         this.mDetailsPanel.RowCount = 6;
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
         this.mDetailsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
         // 
         // mRecalledPatchesLabel
         // 
         resources.ApplyResources(this.mRecalledPatchesLabel, "mRecalledPatchesLabel");
         this.mRecalledPatchesLabel.Name = "mRecalledPatchesLabel";
         // 
         // mRecalledPatchesListBox
         // 
         resources.ApplyResources(this.mRecalledPatchesListBox, "mRecalledPatchesListBox");
         this.mRecalledPatchesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mRecalledPatchesListBox.Name = "mRecalledPatchesListBox";
         this.mRecalledPatchesListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
         // 
         // mAffectedHostsLabel
         // 
         resources.ApplyResources(this.mAffectedHostsLabel, "mAffectedHostsLabel");
         this.mAffectedHostsLabel.Name = "mAffectedHostsLabel";
         // 
         // mAffectedHostsListBox
         // 
         resources.ApplyResources(this.mAffectedHostsListBox, "mAffectedHostsListBox");
         this.mAffectedHostsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mAffectedHostsListBox.Name = "mAffectedHostsListBox";
         this.mAffectedHostsListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
         // 
         // mAffectedBaselinesLabel
         // 
         resources.ApplyResources(this.mAffectedBaselinesLabel, "mAffectedBaselinesLabel");
         this.mAffectedBaselinesLabel.Name = "mAffectedBaselinesLabel";
         // 
         // mAffectedBaselinesListBox
         // 
         resources.ApplyResources(this.mAffectedBaselinesListBox, "mAffectedBaselinesListBox");
         this.mAffectedBaselinesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mAffectedBaselinesListBox.Name = "mAffectedBaselinesListBox";
         this.mAffectedBaselinesListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
         // 
         // mBottomPanel
         // 
         this.mBottomPanel.Controls.Add(this.mCloseButton);
         resources.ApplyResources(this.mBottomPanel, "mBottomPanel");
         this.mBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mBottomPanel.Name = "mBottomPanel";
         // 
         // mCloseButton
         // 
         resources.ApplyResources(this.mCloseButton, "mCloseButton");
         this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCloseButton.Name = "mCloseButton";
         this.mCloseButton.UseVisualStyleBackColor = true;
         // 
         // PatchRecallDetailsForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.mCloseButton;
         this.Controls.Add(this.mDetailsPanel);
         this.Controls.Add(this.mTitleLabel);
         this.Controls.Add(this.mBottomPanel);
         this.Name = "PatchRecallDetailsForm";
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
         this.Load += new System.EventHandler(this.OnPatchRecallDetailsFormLoad);
         this.mDetailsPanel.ResumeLayout(false);
         this.mDetailsPanel.PerformLayout();
         this.mBottomPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label mTitleLabel;
      private System.Windows.Forms.TableLayoutPanel mDetailsPanel;
      private System.Windows.Forms.Label mRecalledPatchesLabel;
      private System.Windows.Forms.ListBox mRecalledPatchesListBox;
      private System.Windows.Forms.Label mAffectedHostsLabel;
      private System.Windows.Forms.ListBox mAffectedHostsListBox;
      private System.Windows.Forms.Label mAffectedBaselinesLabel;
      private System.Windows.Forms.ListBox mAffectedBaselinesListBox;
      private System.Windows.Forms.Panel mBottomPanel;
      private System.Windows.Forms.Button mCloseButton;
   }
}
