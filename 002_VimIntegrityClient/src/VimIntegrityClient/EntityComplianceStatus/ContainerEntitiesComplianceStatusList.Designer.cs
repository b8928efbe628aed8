using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.EntityComplianceStatus {
   partial class ContainerEntitiesComplianceStatusList {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContainerEntitiesComplianceStatusList));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mEntitiesComplianceStatusList = new GridViewEx();
         this.mEntityNameColumn = new GridViewExLinkColumn();
         this.mTypeColumn = new GridViewExTextImageColumn();
         this.mPatchesColumn = new GridViewExTextImageColumn();
         this.mUpgradesLinkColumn = new GridViewExLinkColumn();
         this.mToolsUpgradeStatusColumn = new GridViewExTextImageColumn();
         this.mExtensionsColumn = new GridViewExTextImageColumn();
         this.mBaselinesColumn = new GridViewExTextImageColumn();
         this.mLastScanTimeColumn = new GridViewExTextImageColumn();
         ((System.ComponentModel.ISupportInitialize)(this.mEntitiesComplianceStatusList)).BeginInit();
         this.SuspendLayout();
         // 
         // mEntitiesComplianceStatusList
         // 
         this.mEntitiesComplianceStatusList.AllowUserToAddRows = false;
         this.mEntitiesComplianceStatusList.AllowUserToDeleteRows = false;
         this.mEntitiesComplianceStatusList.AllowUserToResizeRows = false;
         this.mEntitiesComplianceStatusList.BackgroundColor = System.Drawing.Color.White;
         this.mEntitiesComplianceStatusList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mEntitiesComplianceStatusList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.mEntitiesComplianceStatusList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         resources.ApplyResources(this.mEntitiesComplianceStatusList, "mEntitiesComplianceStatusList");
         this.mEntitiesComplianceStatusList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mEntityNameColumn,
            this.mTypeColumn,
            this.mPatchesColumn,
            this.mUpgradesLinkColumn,
            this.mToolsUpgradeStatusColumn,
            this.mExtensionsColumn,
            this.mBaselinesColumn,
            this.mLastScanTimeColumn});
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
         dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
         dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.mEntitiesComplianceStatusList.DefaultCellStyle = dataGridViewCellStyle2;
         this.mEntitiesComplianceStatusList.Name = "mEntitiesComplianceStatusList";
         this.mEntitiesComplianceStatusList.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
         this.mEntitiesComplianceStatusList.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
         this.mEntitiesComplianceStatusList.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
         this.mEntitiesComplianceStatusList.RowHeadersVisible = false;
         this.mEntitiesComplianceStatusList.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
         this.mEntitiesComplianceStatusList.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
         this.mEntitiesComplianceStatusList.RowTemplate.Height = 17;
         this.mEntitiesComplianceStatusList.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.mEntitiesComplianceStatusList.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mEntitiesComplianceStatusList.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.mEntitiesComplianceStatusList.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
         this.mEntitiesComplianceStatusList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClick);
         this.mEntitiesComplianceStatusList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnCellFormatting);
         this.mEntitiesComplianceStatusList.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.OnEntitiesListCellToolTipTextNeeded);
         // 
         // mEntityNameColumn
         // 
         this.mEntityNameColumn.AllowHide = false;
         this.mEntityNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mEntityNameColumn.DataPropertyName = "EntityName";
         this.mEntityNameColumn.FillWeight = 55F;
         resources.ApplyResources(this.mEntityNameColumn, "mEntityNameColumn");
         this.mEntityNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityNameColumn.LinkColor = System.Drawing.Color.Blue;
         this.mEntityNameColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityNameColumn.Name = "mEntityNameColumn";
         this.mEntityNameColumn.ReadOnly = true;
         // 
         // mTypeColumn
         // 
         this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mTypeColumn.DataPropertyName = "Type";
         this.mTypeColumn.FillWeight = 15F;
         resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
         this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mTypeColumn.Name = "mTypeColumn";
         this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mPatchesColumn
         // 
         this.mPatchesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mPatchesColumn.DataPropertyName = "Patches";
         this.mPatchesColumn.FillWeight = 15F;
         resources.ApplyResources(this.mPatchesColumn, "mPatchesColumn");
         this.mPatchesColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchesColumn.Name = "mPatchesColumn";
         this.mPatchesColumn.ReadOnly = true;
         this.mPatchesColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mUpgradesLinkColumn
         // 
         this.mUpgradesLinkColumn.DataPropertyName = "Upgrades";
         this.mUpgradesLinkColumn.FillWeight = 15F;
         resources.ApplyResources(this.mUpgradesLinkColumn, "mUpgradesLinkColumn");
         this.mUpgradesLinkColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUpgradesLinkColumn.LinkColor = System.Drawing.Color.Blue;
         this.mUpgradesLinkColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUpgradesLinkColumn.Name = "mUpgradesLinkColumn";
         this.mUpgradesLinkColumn.ReadOnly = true;
         // 
         // mToolsUpgradeStatusColumn
         // 
         this.mToolsUpgradeStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mToolsUpgradeStatusColumn.DataPropertyName = "ToolsUpgradeOnPowerCycleString";
         this.mToolsUpgradeStatusColumn.FillWeight = 30F;
         resources.ApplyResources(this.mToolsUpgradeStatusColumn, "mToolsUpgradeStatusColumn");
         this.mToolsUpgradeStatusColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mToolsUpgradeStatusColumn.Name = "mToolsUpgradeStatusColumn";
         this.mToolsUpgradeStatusColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mExtensionsColumn
         // 
         this.mExtensionsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mExtensionsColumn.DataPropertyName = "Extensions";
         this.mExtensionsColumn.FillWeight = 15F;
         resources.ApplyResources(this.mExtensionsColumn, "mExtensionsColumn");
         this.mExtensionsColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mExtensionsColumn.Name = "mExtensionsColumn";
         this.mExtensionsColumn.ReadOnly = true;
         this.mExtensionsColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mBaselinesColumn
         // 
         this.mBaselinesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mBaselinesColumn.DataPropertyName = "AttachedBaselinesWithCount";
         this.mBaselinesColumn.FillWeight = 15F;
         resources.ApplyResources(this.mBaselinesColumn, "mBaselinesColumn");
         this.mBaselinesColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mBaselinesColumn.Name = "mBaselinesColumn";
         this.mBaselinesColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // mLastScanTimeColumn
         // 
         this.mLastScanTimeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mLastScanTimeColumn.DataPropertyName = "ScanTime";
         this.mLastScanTimeColumn.FillWeight = 15F;
         resources.ApplyResources(this.mLastScanTimeColumn, "mLastScanTimeColumn");
         this.mLastScanTimeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mLastScanTimeColumn.Name = "mLastScanTimeColumn";
         this.mLastScanTimeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mEntitiesComplianceStatusList);
         this.Name = "ContainerEntitiesComplianceStatusList";
         ((System.ComponentModel.ISupportInitialize)(this.mEntitiesComplianceStatusList)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      GridViewEx mEntitiesComplianceStatusList;
      GridViewExLinkColumn mEntityNameColumn;
      GridViewExTextImageColumn mTypeColumn;
      GridViewExTextImageColumn mPatchesColumn;
      GridViewExLinkColumn mUpgradesLinkColumn;
      GridViewExTextImageColumn mToolsUpgradeStatusColumn;
      GridViewExTextImageColumn mExtensionsColumn;
      GridViewExTextImageColumn mBaselinesColumn;
      GridViewExTextImageColumn mLastScanTimeColumn;
   }
}
