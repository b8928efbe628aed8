namespace VimIntegrityClient.Notification
{
   partial class NotificationView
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
            if (mDataSourceStatusControl != null)
            {
               mDataSourceStatusControl.Dispose();
            }
            if (mServerContext != null && mDataSource != null)
            {
               mDataSource.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Windows.Forms.Panel sTopPanel;
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Notification.NotificationView));
         System.Windows.Forms.DataGridViewCellStyle gridViewExMainPanelColumnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle gridViewExMainPanelDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
         this.mFilterControl = new EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl();
         this.mNotificationGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mCategoryColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTimeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorIdColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mShowDetailCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mCheckNotificationLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mComplianceViewLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mComplianceViewBtnTooltip = new System.Windows.Forms.ToolTip(this.components);
         sTopPanel = new System.Windows.Forms.Panel();
         sTopPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mNotificationGridViewEx)).BeginInit();
         this.SuspendLayout();
         // 
         // sTopPanel
         // 
         sTopPanel.Controls.Add(this.mFilterControl);
         sTopPanel.Controls.Add(this.mCheckNotificationLinkLabel);
         sTopPanel.Controls.Add(this.mComplianceViewLinkLabel);
         resources.ApplyResources(sTopPanel, "sTopPanel");
         sTopPanel.Name = "sTopPanel";
         // 
         // mFilterControl
         // 
         resources.ApplyResources(this.mFilterControl, "mFilterControl");
         this.mFilterControl.GridViewEx = this.mNotificationGridViewEx;
         this.mFilterControl.Name = "mFilterControl";
         // 
         // mNotificationGridViewEx
         // 
         this.mNotificationGridViewEx.AllowUserToAddRows = false;
         this.mNotificationGridViewEx.AllowUserToDeleteRows = false;
         this.mNotificationGridViewEx.AllowUserToResizeRows = false;
         this.mNotificationGridViewEx.BackgroundColor = System.Drawing.Color.White;
         this.mNotificationGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mNotificationGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         gridViewExMainPanelColumnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         gridViewExMainPanelColumnHeadersStyle.BackColor = System.Drawing.Color.Transparent;
         gridViewExMainPanelColumnHeadersStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
         gridViewExMainPanelColumnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
         gridViewExMainPanelColumnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         gridViewExMainPanelColumnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         gridViewExMainPanelColumnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mNotificationGridViewEx.ColumnHeadersDefaultCellStyle = gridViewExMainPanelColumnHeadersStyle;
         resources.ApplyResources(this.mNotificationGridViewEx, "mNotificationGridViewEx");
         this.mNotificationGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mTypeColumn,
            this.mNameColumn,
            this.mCategoryColumn,
            this.mTimeColumn,
            this.mVendorColumn,
            this.mVendorIdColumn,
            this.mProductColumn});
         this.mNotificationGridViewEx.ContextMenuManager.SelectionCommands.Add(this.mShowDetailCommand);
         gridViewExMainPanelDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         gridViewExMainPanelDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
         gridViewExMainPanelDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
         gridViewExMainPanelDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
         gridViewExMainPanelDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         gridViewExMainPanelDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
         gridViewExMainPanelDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mNotificationGridViewEx.DefaultCellStyle = gridViewExMainPanelDefaultCellStyle;
         this.mNotificationGridViewEx.MultiSelect = false;
         this.mNotificationGridViewEx.Name = "mNotificationGridViewEx";
         this.mNotificationGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mNotificationGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mNotificationGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mNotificationGridViewEx.RowHeadersVisible = false;
         this.mNotificationGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mNotificationGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mNotificationGridViewEx.RowTemplate.Height = 17;
         this.mNotificationGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mNotificationGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mNotificationGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mNotificationGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mNotificationGridViewEx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnNotificationGridViewExCellDoubleClick);
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTypeColumn.DataPropertyName = "NotificationTypeString";
         this.mTypeColumn.FillWeight = 5.15738F;
         resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
         this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTypeColumn.Name = "mTypeColumn";
         this.mTypeColumn.ReadOnly = true;
         this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mNameColumn
         // 
         this.mNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mNameColumn.DataPropertyName = "PatchName";
         this.mNameColumn.FillWeight = 15.47214F;
         resources.ApplyResources(this.mNameColumn, "mNameColumn");
         this.mNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mNameColumn.Name = "mNameColumn";
         this.mNameColumn.ReadOnly = true;
         this.mNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mCategoryColumn
         // 
         this.mCategoryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mCategoryColumn.DataPropertyName = "Category";
         this.mCategoryColumn.FillWeight = 10F;
         resources.ApplyResources(this.mCategoryColumn, "mCategoryColumn");
         this.mCategoryColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mCategoryColumn.Name = "mCategoryColumn";
         this.mCategoryColumn.ReadOnly = true;
         this.mCategoryColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTimeColumn
         // 
         this.mTimeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTimeColumn.DataPropertyName = "ReleaseDate";
         this.mTimeColumn.FillWeight = 10.31476F;
         resources.ApplyResources(this.mTimeColumn, "mTimeColumn");
         this.mTimeColumn.Name = "mTimeColumn";
         this.mTimeColumn.ReadOnly = true;
         // 
         // mVendorColumn
         // 
         this.mVendorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorColumn.DataPropertyName = "Vendor";
         this.mVendorColumn.FillWeight = 7.73607F;
         resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
         this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.ReadOnly = true;
         this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVendorIdColumn
         // 
         this.mVendorIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorIdColumn.DataPropertyName = "VendorId";
         this.mVendorIdColumn.FillWeight = 7.73607F;
         resources.ApplyResources(this.mVendorIdColumn, "mVendorIdColumn");
         this.mVendorIdColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorIdColumn.Name = "mVendorIdColumn";
         this.mVendorIdColumn.ReadOnly = true;
         this.mVendorIdColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mProductColumn
         // 
         this.mProductColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mProductColumn.DataPropertyName = "Product";
         this.mProductColumn.FillWeight = 7.73607F;
         resources.ApplyResources(this.mProductColumn, "mProductColumn");
         this.mProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.ReadOnly = true;
         this.mProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mShowDetailCommand
         // 
         resources.ApplyResources(this.mShowDetailCommand, "mShowDetailCommand");
         this.mShowDetailCommand.Executed += new System.EventHandler(this.OnShowDetailCommandExecuted);
         // 
         // mCheckNotificationLinkLabel
         // 
         resources.ApplyResources(this.mCheckNotificationLinkLabel, "mCheckNotificationLinkLabel");
         this.mCheckNotificationLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mCheckNotificationLinkLabel.Name = "mCheckNotificationLinkLabel";
         this.mCheckNotificationLinkLabel.TabStop = true;
         this.mCheckNotificationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCheckNotificationLinkClicked);
         // 
         // mComplianceViewLinkLabel
         // 
         resources.ApplyResources(this.mComplianceViewLinkLabel, "mComplianceViewLinkLabel");
         this.mComplianceViewLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.mComplianceViewLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mComplianceViewLinkLabel.Name = "mComplianceViewLinkLabel";
         this.mComplianceViewLinkLabel.TabStop = true;
         this.mComplianceViewLinkLabel.Click += new System.EventHandler(this.OnComplianceViewLinkClicked);
         // 
         // NotificationView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mNotificationGridViewEx);
         this.Controls.Add(sTopPanel);
         this.Name = "NotificationView";
         this.ViewType = EvteTo.CustomControls.ViewType.VT_Full;
         sTopPanel.ResumeLayout(false);
         sTopPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mNotificationGridViewEx)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private VimIntegrityClient.TopLevelViews.RootView mRootView = null;
      private readonly EvteTo.Presentation.OnTopStatusControl mDataSourceStatusControl = null;
      private VimIntegrityClient.Common.IntegrityServerContext mServerContext = null;
      private EvteTo.Presentation.GridViewEx.Data.FilterableBindingList mDataSource = null;
      private readonly EvteTo.Presentation.GridViewEx.Data.StringPropertyFilter mStringPropertyFilter = null;
      private readonly System.Drawing.Font mBoldFont = null;
      private System.Nullable<System.DateTime> mLastRunUpdatedTaskDateTime = null;

      private System.Windows.Forms.ToolTip mComplianceViewBtnTooltip;
      private System.Windows.Forms.LinkLabel mComplianceViewLinkLabel;
      private System.Windows.Forms.LinkLabel mCheckNotificationLinkLabel;
      private EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl mFilterControl;
      private EvteTo.Presentation.GridViewEx.GridViewEx mNotificationGridViewEx;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mShowDetailCommand;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mCategoryColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn mTimeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorIdColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mProductColumn;
   }
}
