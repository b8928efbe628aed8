namespace VimIntegrityClient.UpgradeReleases
{
   partial class UpgradeReleaseList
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
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeReleaseList));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mReleasesGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mDeleteReleaseCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mImportReleaseCommand = new EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand();
         this.mNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mProductColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVersionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mVendorColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mBuildColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mAcceptanceLevel = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mReleaseDate = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mBaselineColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         ((System.ComponentModel.ISupportInitialize)(this.mReleasesGridView)).BeginInit();
         this.SuspendLayout();
         // 
         // mReleasesGridView
         // 
         this.mReleasesGridView.AllowUserToAddRows = false;
         this.mReleasesGridView.AllowUserToDeleteRows = false;
         this.mReleasesGridView.AllowUserToResizeRows = false;
         this.mReleasesGridView.BackgroundColor = System.Drawing.Color.White;
         this.mReleasesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mReleasesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mReleasesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mReleasesGridView, "mReleasesGridView");
         this.mReleasesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mNameColumn,
            this.mProductColumn,
            this.mVersionColumn,
            this.mVendorColumn,
            this.mBuildColumn,
            this.mAcceptanceLevel,
            this.mReleaseDate,
            this.mBaselineColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mReleasesGridView.DefaultCellStyle = dataGridViewCellStyle2;
         this.mReleasesGridView.MultiSelect = false;
         this.mReleasesGridView.Name = "mReleasesGridView";
         this.mReleasesGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mReleasesGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mReleasesGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mReleasesGridView.RowHeadersVisible = false;
         this.mReleasesGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mReleasesGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mReleasesGridView.RowTemplate.Height = 17;
         this.mReleasesGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mReleasesGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mReleasesGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mReleasesGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mReleasesGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.OnCellTooltipTextNeeded);
         this.mReleasesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnReleasesListKeyDown);
         this.mReleasesGridView.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
         // 
         // mDeleteReleaseCommand
         // 
         resources.ApplyResources(this.mDeleteReleaseCommand, "mDeleteReleaseCommand");
         this.mDeleteReleaseCommand.Executed += new System.EventHandler(this.OnDeleteReleaseCommandExecuted);
         // 
         // mImportReleaseCommand
         // 
         resources.ApplyResources(this.mImportReleaseCommand, "mImportReleaseCommand");
         this.mImportReleaseCommand.Executed += new System.EventHandler(this.OnImportReleaseCommandExecuted);
         // 
         // mNameColumn
         // 
         this.mNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mNameColumn.DataPropertyName = "ReleaseName";
         resources.ApplyResources(this.mNameColumn, "mNameColumn");
         this.mNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mNameColumn.Name = "mNameColumn";
         this.mNameColumn.ReadOnly = true;
         this.mNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mProductColumn
         // 
         this.mProductColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mProductColumn.DataPropertyName = "ProductName";
         resources.ApplyResources(this.mProductColumn, "mProductColumn");
         this.mProductColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mProductColumn.Name = "mProductColumn";
         this.mProductColumn.ReadOnly = true;
         this.mProductColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVersionColumn
         // 
         this.mVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVersionColumn.DataPropertyName = "Version";
         resources.ApplyResources(this.mVersionColumn, "mVersionColumn");
         this.mVersionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVersionColumn.Name = "mVersionColumn";
         this.mVersionColumn.ReadOnly = true;
         this.mVersionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mVendorColumn
         // 
         this.mVendorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mVendorColumn.DataPropertyName = "Vendor";
         resources.ApplyResources(this.mVendorColumn, "mVendorColumn");
         this.mVendorColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mVendorColumn.Name = "mVendorColumn";
         this.mVendorColumn.ReadOnly = true;
         this.mVendorColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mBuildColumn
         // 
         this.mBuildColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mBuildColumn.DataPropertyName = "Build";
         resources.ApplyResources(this.mBuildColumn, "mBuildColumn");
         this.mBuildColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mBuildColumn.Name = "mBuildColumn";
         this.mBuildColumn.ReadOnly = true;
         this.mBuildColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mAcceptanceLevel
         // 
         this.mAcceptanceLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mAcceptanceLevel.DataPropertyName = "AcceptanceLevel";
         resources.ApplyResources(this.mAcceptanceLevel, "mAcceptanceLevel");
         this.mAcceptanceLevel.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mAcceptanceLevel.Name = "mAcceptanceLevel";
         this.mAcceptanceLevel.ReadOnly = true;
         this.mAcceptanceLevel.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mReleaseDate
         // 
         this.mReleaseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mReleaseDate.DataPropertyName = "ReleaseDate";
         resources.ApplyResources(this.mReleaseDate, "mReleaseDate");
         this.mReleaseDate.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mReleaseDate.Name = "mReleaseDate";
         this.mReleaseDate.ReadOnly = true;
         this.mReleaseDate.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mBaselineColumn
         // 
         this.mBaselineColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mBaselineColumn.DataPropertyName = "Baseline";
         resources.ApplyResources(this.mBaselineColumn, "mBaselineColumn");
         this.mBaselineColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mBaselineColumn.Name = "mBaselineColumn";
         this.mBaselineColumn.ReadOnly = true;
         this.mBaselineColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // UpgradeReleaseList
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mReleasesGridView);
         this.Name = "UpgradeReleaseList";
         ((System.ComponentModel.ISupportInitialize)(this.mReleasesGridView)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      private readonly EvteTo.Presentation.OnTopStatusControl mReleasesStatusControl;
      private EvteTo.Presentation.GridViewEx.GridViewEx mReleasesGridView;
      protected EvteTo.Presentation.GridViewEx.Data.SortableBindingList<UpgradeReleasePO> mReleaseBindingList;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mDeleteReleaseCommand;
      private EvteTo.Presentation.GridViewEx.ContextMenu.MenuCommand mImportReleaseCommand;
      private VimIntegrityClient.Common.IntegrityServerContext mServerContext;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mProductColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVersionColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mVendorColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBuildColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mAcceptanceLevel;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mReleaseDate;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBaselineColumn;
      private bool mShowContextMenuItems;
      private bool mIsImportFileEnabled;
   }
}
