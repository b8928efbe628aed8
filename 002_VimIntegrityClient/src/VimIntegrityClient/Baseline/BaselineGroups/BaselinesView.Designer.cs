namespace VimIntegrityClient.Baseline.BaselineGroups
{
   partial class BaselinesView
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      private void InitializeComponent()
      {
         System.Windows.Forms.Panel sTopPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaselinesView));
         this.mCreateLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mEditLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mDeleteLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mTitleLabel = new System.Windows.Forms.Label();
         this.mBaselinesList = new BaselineList();
         this.mNewCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mEditCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mDeleteCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         sTopPanel = new System.Windows.Forms.Panel();
         sTopPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // sTopPanel
         // 
         sTopPanel.BackColor = System.Drawing.Color.Transparent;
         sTopPanel.Controls.Add(this.mCreateLinkLabel);
         sTopPanel.Controls.Add(this.mEditLinkLabel);
         sTopPanel.Controls.Add(this.mDeleteLinkLabel);
         sTopPanel.Controls.Add(this.mTitleLabel);
         resources.ApplyResources(sTopPanel, "sTopPanel");
         sTopPanel.Name = "sTopPanel";
         // 
         // mCreateLinkLabel
         // 
         resources.ApplyResources(this.mCreateLinkLabel, "mCreateLinkLabel");
         this.mCreateLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mCreateLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mCreateLinkLabel.Name = "mCreateLinkLabel";
         this.mCreateLinkLabel.TabStop = true;
         this.mCreateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCreateLinkLabelLinkClicked);
         // 
         // mEditLinkLabel
         // 
         resources.ApplyResources(this.mEditLinkLabel, "mEditLinkLabel");
         this.mEditLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mEditLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mEditLinkLabel.Name = "mEditLinkLabel";
         this.mEditLinkLabel.TabStop = true;
         this.mEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnEditLinkLabelLinkClicked);
         // 
         // mDeleteLinkLabel
         // 
         resources.ApplyResources(this.mDeleteLinkLabel, "mDeleteLinkLabel");
         this.mDeleteLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mDeleteLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mDeleteLinkLabel.Name = "mDeleteLinkLabel";
         this.mDeleteLinkLabel.TabStop = true;
         this.mDeleteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnDeleteLinkLabelLinkClicked);
         // 
         // mTitleLabel
         // 
         this.mTitleLabel.AutoEllipsis = true;
         resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
         this.mTitleLabel.Name = "mTitleLabel";
         // 
         // mBaselinesList
         // 
         this.mBaselinesList.AllowDrop = true;
         resources.ApplyResources(this.mBaselinesList, "mBaselinesList");
         this.mBaselinesList.GroupStateColumnVisible = false;
         this.mBaselinesList.Name = "mBaselinesList";
         // 
         // mNewCommand
         // 
         resources.ApplyResources(this.mNewCommand, "mNewCommand");
         this.mNewCommand.Executed += new System.EventHandler(this.OnNewCommandExecuted);
         // 
         // mEditCommand
         // 
         resources.ApplyResources(this.mEditCommand, "mEditCommand");
         this.mEditCommand.Executed += new System.EventHandler(this.OnEditCommandExecuted);
         // 
         // mDeleteCommand
         // 
         resources.ApplyResources(this.mDeleteCommand, "mDeleteCommand");
         this.mDeleteCommand.Executed += new System.EventHandler(this.OnRemoveCommandExecuted);
         // 
         // BaselinesView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mBaselinesList);
         this.Controls.Add(sTopPanel);
         this.Name = "BaselinesView";
         sTopPanel.ResumeLayout(false);
         sTopPanel.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion

      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mNewCommand;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mDeleteCommand;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mEditCommand;
      private BaselineList mBaselinesList;
      private System.Windows.Forms.LinkLabel mCreateLinkLabel;
      private System.Windows.Forms.LinkLabel mEditLinkLabel;
      private System.Windows.Forms.LinkLabel mDeleteLinkLabel;
      private System.Windows.Forms.Label mTitleLabel;
   }
}
