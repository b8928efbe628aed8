namespace VimIntegrityClient.Events
{
   partial class EventView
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
            ReleaseDataSource();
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Events.EventView));
         System.Windows.Forms.DataGridViewCellStyle gridViewExMainPanelColumnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle gridViewExMainPanelDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
         this.mFilterControl = new EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl();
         this.mEventsGridViewEx = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mDescriptionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTimeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn();
         this.mTaskColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTargetColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mUserColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mComplianceViewLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mComplianceViewBtnTooltip = new System.Windows.Forms.ToolTip(this.components);
         sTopPanel = new System.Windows.Forms.Panel();
         sTopPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mEventsGridViewEx)).BeginInit();
         this.SuspendLayout();
         // 
         // sTopPanel
         // 
         sTopPanel.Controls.Add(this.mFilterControl);
         sTopPanel.Controls.Add(this.mComplianceViewLinkLabel);
         resources.ApplyResources(sTopPanel, "sTopPanel");
         sTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
         sTopPanel.Name = "sTopPanel";
         // 
         // mFilterControl
         // 
         resources.ApplyResources(this.mFilterControl, "mFilterControl");
         this.mFilterControl.GridViewEx = this.mEventsGridViewEx;
         this.mFilterControl.Name = "mFilterControl";
         // 
         // mEventsGridViewEx
         // 
         this.mEventsGridViewEx.AllowUserToAddRows = false;
         this.mEventsGridViewEx.AllowUserToDeleteRows = false;
         this.mEventsGridViewEx.AllowUserToResizeRows = false;
         this.mEventsGridViewEx.BackgroundColor = System.Drawing.Color.White;
         this.mEventsGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mEventsGridViewEx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         gridViewExMainPanelColumnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         gridViewExMainPanelColumnHeadersStyle.BackColor = System.Drawing.Color.Transparent;
         gridViewExMainPanelColumnHeadersStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
         gridViewExMainPanelColumnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
         gridViewExMainPanelColumnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         gridViewExMainPanelColumnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         gridViewExMainPanelColumnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mEventsGridViewEx.ColumnHeadersDefaultCellStyle = gridViewExMainPanelColumnHeadersStyle;
         resources.ApplyResources(this.mEventsGridViewEx, "mEventsGridViewEx");
         this.mEventsGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mDescriptionColumn,
            this.mTypeColumn,
            this.mTimeColumn,
            this.mTaskColumn,
            this.mTargetColumn,
            this.mUserColumn});
         gridViewExMainPanelDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         gridViewExMainPanelDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
         gridViewExMainPanelDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
         gridViewExMainPanelDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
         gridViewExMainPanelDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         gridViewExMainPanelDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
         gridViewExMainPanelDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mEventsGridViewEx.DefaultCellStyle = gridViewExMainPanelDefaultCellStyle;
         this.mEventsGridViewEx.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mEventsGridViewEx.MultiSelect = false;
         this.mEventsGridViewEx.Name = "mEventsGridViewEx";
         this.mEventsGridViewEx.ReadOnly = true;
         this.mEventsGridViewEx.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mEventsGridViewEx.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mEventsGridViewEx.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mEventsGridViewEx.RowHeadersVisible = false;
         this.mEventsGridViewEx.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mEventsGridViewEx.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mEventsGridViewEx.RowTemplate.Height = 17;
         this.mEventsGridViewEx.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mEventsGridViewEx.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mEventsGridViewEx.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mEventsGridViewEx.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         // 
         // mDescriptionColumn
         // 
         this.mDescriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mDescriptionColumn.DataPropertyName = "Description";
         this.mDescriptionColumn.FillWeight = 30F;
         resources.ApplyResources(this.mDescriptionColumn, "mDescriptionColumn");
         this.mDescriptionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mDescriptionColumn.Name = "mDescriptionColumn";
         this.mDescriptionColumn.ReadOnly = true;
         this.mDescriptionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTypeColumn.DataPropertyName = "Type";
         this.mTypeColumn.FillWeight = 8F;
         resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
         this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTypeColumn.Name = "mTypeColumn";
         this.mTypeColumn.ReadOnly = true;
         this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTimeColumn
         // 
         this.mTimeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTimeColumn.DataPropertyName = "Time";
         this.mTimeColumn.FillWeight = 12F;
         resources.ApplyResources(this.mTimeColumn, "mTimeColumn");
         this.mTimeColumn.Name = "mTimeColumn";
         this.mTimeColumn.ReadOnly = true;
         // 
         // mTaskColumn
         // 
         this.mTaskColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTaskColumn.DataPropertyName = "Task";
         this.mTaskColumn.FillWeight = 14F;
         resources.ApplyResources(this.mTaskColumn, "mTaskColumn");
         this.mTaskColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTaskColumn.Name = "mTaskColumn";
         this.mTaskColumn.ReadOnly = true;
         this.mTaskColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mTargetColumn
         // 
         this.mTargetColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTargetColumn.DataPropertyName = "Target";
         this.mTargetColumn.FillWeight = 12F;
         resources.ApplyResources(this.mTargetColumn, "mTargetColumn");
         this.mTargetColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTargetColumn.Name = "mTargetColumn";
         this.mTargetColumn.ReadOnly = true;
         this.mTargetColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mUserColumn
         // 
         this.mUserColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mUserColumn.DataPropertyName = "User";
         this.mUserColumn.FillWeight = 10F;
         resources.ApplyResources(this.mUserColumn, "mUserColumn");
         this.mUserColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUserColumn.Name = "mUserColumn";
         this.mUserColumn.ReadOnly = true;
         this.mUserColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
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
         // EventView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mEventsGridViewEx);
         this.Controls.Add(sTopPanel);
         this.Name = "EventView";
         this.ViewType = EvteTo.CustomControls.ViewType.VT_Full;
         sTopPanel.ResumeLayout(false);
         sTopPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mEventsGridViewEx)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private VimIntegrityClient.TopLevelViews.RootView mRootView = null;
      private readonly EvteTo.Presentation.OnTopStatusControl mDataSourceStatusControl = null;
      private VimIntegrityClient.Common.IntegrityServerContext mServerContext = null;
      private EventCollectorLoader mCollectorLoader = null;
      private EventDataProvider mEventProvider = null;
      private EvteTo.Presentation.DataLoaders.SortableBindingListAdapter<Vmomi.Event.Event, EventDataPO> mEventsAdapter = null;
      private EvteTo.Presentation.GridViewEx.Data.FilterableBindingList mDataSource = null;
      private readonly EvteTo.Presentation.GridViewEx.Data.StringPropertyFilter mStringPropertyFilter = null;

      private System.Windows.Forms.ToolTip mComplianceViewBtnTooltip;
      private System.Windows.Forms.LinkLabel mComplianceViewLinkLabel;
      private EvteTo.Presentation.GridViewEx.Controls.GridViewExPropertyFilterControl mFilterControl;
      private EvteTo.Presentation.GridViewEx.GridViewEx mEventsGridViewEx;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mDescriptionColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExDateColumn mTimeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTaskColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTargetColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mUserColumn;
   }
}
