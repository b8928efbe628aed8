/*
 * Shows one row per leaf inventory entity with its compliance results in a grid, and opens detail
 * dialogs from its link columns. Initialize binds the grid to a provider's entity binding list and
 * gives that provider's loader to a status overlay. Initialize must run before any upgrade link
 * click, because that handler reads the stored provider. UpdateForInventoryViewType rebuilds the
 * column set for the VM-and-template view or the host view. Link handlers filter the clicked row's
 * baseline IDs against the active server's baseline loader before opening a dialog, and cell
 * formatting dims disconnected entities.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Painters;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VirtualInfrastructure;

namespace VimIntegrityClient.EntityComplianceStatus {
   public class LeafEntitiesComplianceStatusList : UserControl {
      public LeafEntitiesComplianceStatusList() {
         InitializeComponent();

         mEntityNameColumn.ToolTipText = VimIntegrityClient.Resources.StringResources.EntitiesComplianceStatusList_NameHeader_ToolTipText;
         mTypeColumn.ToolTipText =
            VimIntegrityClient.Resources.StringResources.EntitiesComplianceStatusList_TypeHeader_ToolTipText;
         mPatchesColumn.ToolTipText = VimIntegrityClient.Resources.StringResources.LeafEntitiesComplianceStatusList_PatchesHeader_ToolTipText;
         mExtensionsColumn.ToolTipText = VimIntegrityClient.Resources.StringResources.LeafEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText;
         mUpgradeColumn.ToolTipText = VimIntegrityClient.Resources.StringResources.LeafEntitiesComplianceStatusList_UpgradesHeader_ToolTipText;
         mToolsUpgradeStatusColumn.ToolTipText = VimIntegrityClient.Resources.StringResources.ContainerEntitiesComplianceStatusList_ToolsUpgradeHeader_ToolTipText;
         mLastScanTimeColumn.ToolTipText =
            VimIntegrityClient.Resources.StringResources.EntitiesComplianceStatusList_LastScanTimeHeader_ToolTipText;
         // The overlay gets its target control and its loaders only later, in Initialize.
         mDataSourceStatusControl = new OnTopStatusControl();
         mPatchesColumn.LinkClicked += new EventHandler<GridViewExLinkClickedEventArgs>(OnPatchesColumnLinkClicked);
         mUpgradeColumn.LinkClicked += new EventHandler<GridViewExLinkClickedEventArgs>(OnUpgradeColumnLinkClicked);
         mExtensionsColumn.LinkClicked += new EventHandler<GridViewExLinkClickedEventArgs>(OnExtensionsColumnLinkClicked);
         // Must come after InitializeComponent, which sets the default cell font that this italic
         // font is derived from; Dispose releases it.
         mItalicFont = StringUtils.CreateItalicFont(mEntitiesComplianceStatusList.DefaultCellStyle.Font);
      }

      public void Initialize(LeafComplianceDataProvider statusProvider) {
         // When a different provider arrives, the old loader list is cleared before the new one is
         // assigned, so the overlay stops tracking the previous provider.
         if (mComplianceDataProvider != null && !ReferenceEquals(mComplianceDataProvider, statusProvider)) {
            mDataSourceStatusControl.Loaders = null;
         }

         // The target is set once; later calls keep the existing target.
         if (mDataSourceStatusControl.TargetControl == null) {
            mDataSourceStatusControl.TargetControl = this;
         }

         mComplianceDataProvider = statusProvider;
         mEntitiesComplianceStatusList.DataSource = mComplianceDataProvider.EntityComplianceStatusProvider.EntitiesBindingList;
         // Passing the same provider again rebinds the grid and resets the overlay's loaders to a
         // fresh one-element array.
         mDataSourceStatusControl.Loaders = new ILoader[] { statusProvider.EntityComplianceStatusProvider };
      }

      public GridViewEx Grid {
         get {
            return mEntitiesComplianceStatusList;
         }
      }

      /// <summary>
      /// Rebuilds the grid's columns from the global inventory view style; any style other than VMs
      /// and templates is treated as the host view.
      /// </summary>
      public void UpdateForInventoryViewType() {
         if (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates) {
            mEntityNameColumn.HeaderText = VimIntegrityClient.Resources.StringResources.EntitiesComplianceStatusList_VmName;
            mLastScanTimeColumn.HeaderText = VimIntegrityClient.Resources.StringResources.VMVA_ComplianceView_LastScanTime;
            mTypeColumn.Visible = true;
            mToolsUpgradeStatusColumn.Visible = true;
            // Clearing and re-adding drops the columns that do not belong to the current view: the
            // VM view has no patch or extension columns.
            mEntitiesComplianceStatusList.Columns.Clear();
            mEntityNameColumn.DisplayIndex = 0;
            mTypeColumn.DisplayIndex = 1;
	        mUpgradeColumn.DisplayIndex = 2;
            mToolsUpgradeStatusColumn.DisplayIndex = 3;
            mLastScanTimeColumn.DisplayIndex = 4;
            // The name column is added first in both views, which OnCellDoubleClick relies on when
            // it checks for column index 0.
            mEntitiesComplianceStatusList.Columns.AddRange(new DataGridViewColumn[] {mEntityNameColumn,
																                     mTypeColumn,
   																                     mUpgradeColumn,
																                     mToolsUpgradeStatusColumn,
																                     mLastScanTimeColumn});
         } else {
            mEntityNameColumn.HeaderText = VimIntegrityClient.Resources.StringResources.EntitiesComplianceStatusList_HostName;
            mLastScanTimeColumn.HeaderText = VimIntegrityClient.Resources.StringResources.Host_ComplianceView_LastScanTime;
            // In the host view the type column is added but kept hidden, and the tools-upgrade
            // column is left out entirely.
            mTypeColumn.Visible = false;
            mToolsUpgradeStatusColumn.Visible = false;
            mEntitiesComplianceStatusList.Columns.Clear();
            mEntityNameColumn.DisplayIndex = 0;
            mTypeColumn.DisplayIndex = 1;
            mPatchesColumn.DisplayIndex = 2;
            mUpgradeColumn.DisplayIndex = 3;
            mExtensionsColumn.DisplayIndex = 4;
            mLastScanTimeColumn.DisplayIndex = 5;
            mEntitiesComplianceStatusList.Columns.AddRange(new DataGridViewColumn[] {mEntityNameColumn,
                                                                                                 mTypeColumn,
                                                                                                 mPatchesColumn,
																                                 mUpgradeColumn,
                                                                                                 mExtensionsColumn,
																                                 mLastScanTimeColumn});
         }
      }

      protected override void Dispose(bool disposing) {
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
            if (mItalicFont != null) {
               mItalicFont.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      private void OnPatchesColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e) {
         // The row's bound object is cast directly, so every row is expected to hold a
         // LeafComplianceStatusPO.
         LeafComplianceStatusPO leafStatus = (LeafComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.LinkRowIndex].DataBoundItem;
         IntArray patchIds = new IntArray();
         // Keeps only IDs that the active server lists as patch baselines; for example,
         // BaselineIds {3, 7, 9} with only 7 a patch baseline gives {7}.
         foreach (int baselineId in leafStatus.BaselineIds) {
            if (Globals.ActiveVumServer.BaselineLoader.PatchBaselines.ContainsKey(baselineId)) {
               patchIds.Append(baselineId);
            }
         }
         // No dialog opens when the row has no patch baselines.
         if (patchIds.Count > 0) {
            using (var detailsForm = new BaselineUpdateDetailsForm()) {
               detailsForm.Initialize(leafStatus, patchIds, BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Patch);
               UiCommands.ShowDialog(detailsForm);
            }
         }
      }

      private void OnUpgradeColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e) {
         LeafComplianceStatusPO complianceStatus = (LeafComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.LinkRowIndex].DataBoundItem;
         IntArray upgradeIds = new IntArray();
         // First pass keeps the row's baselines that VUMUtils classifies as upgrade baselines,
         // looked up by ID in the full baseline map.
         foreach (int baselineId in complianceStatus.BaselineIds) {
            BaselineInfo baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];
            if (VUMUtils.IsUpgradeBaseline(baseline)) {
               upgradeIds.Append(baselineId);
            }
         }

         // Second pass keeps an upgrade baseline only if its entry in the provider's baseline list
         // has the same status as the row's UpgradeStatus; baselines with no entry are dropped.
         IntArray labeledUpgradeIds = new IntArray();
         foreach (int baselineId in upgradeIds) {
            foreach (ComplianceStatusPO baselineCompliance in mComplianceDataProvider.BaselinesBindingList) {
               if (baselineCompliance.BaselineInfo != null &&
                  baselineId == baselineCompliance.BaselineInfo.Key) {
                  if (baselineCompliance.Status == complianceStatus.UpgradeStatus) {
                     labeledUpgradeIds.Append(baselineId);
                  }
                  // Stops at the first entry whose key matches, so only that entry's status
                  // decides.
                  break;
               }
            }
         }

         BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode displayMode;
         // Virtual appliance rows use the shared details form in VA mode, and other rows use the
         // upgrade form; unlike the patch and extension links, a dialog opens even when the
         // filtered list is empty.
         if (complianceStatus.IsVA) {
            displayMode = BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA;
            using (var detailsForm = new BaselineUpdateDetailsForm()) {
               detailsForm.Initialize(complianceStatus, labeledUpgradeIds, displayMode);
               UiCommands.ShowDialog(detailsForm);
            }
         } else {
            using (var detailsForm = new UpgradeDetailsForm()) {
               detailsForm.Initialize(labeledUpgradeIds, complianceStatus);
               UiCommands.ShowDialog(detailsForm);
            }
         }
      }

      private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
         // Reacts only in the first column and only on data rows; a RowIndex of -1 is the header
         // row.
         if (e.ColumnIndex == 0 && e.RowIndex > -1) {
            var pObject = mEntitiesComplianceStatusList.Rows[e.RowIndex].DataBoundItem as LeafComplianceStatusPO;
            // Resolves the row's managed entity through the active vCenter service and navigates
            // the client to it.
            VUMUtils.NavigateTo(ManagedObjectUtils.GetManagedObjectFromService(pObject.ManagedEntity, Globals.ActiveVcServer.VcService));
         }
      }

      private void OnExtensionsColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e) {
         LeafComplianceStatusPO leafStatus = (LeafComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.LinkRowIndex].DataBoundItem;
         IntArray extensionIds = new IntArray();
         foreach (int baselineId in leafStatus.BaselineIds) {
            // Same filtering as the patch link, but against the extension baselines.
            if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baselineId)) {
               extensionIds.Append(baselineId);
            }
         }
         if (extensionIds.Count > 0) {
            using (var detailsForm = new BaselineUpdateDetailsForm()) {
               detailsForm.Initialize(leafStatus, extensionIds, BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.Extension);
               UiCommands.ShowDialog(detailsForm);
            }
         }
      }

      /// <summary>
      /// Called for each cell being formatted; rows whose entity is not connected are drawn in
      /// italic dark gray, and connected rows keep the default style.
      /// </summary>
      private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
         var status = mEntitiesComplianceStatusList.Rows[e.RowIndex].DataBoundItem as LeafComplianceStatusPO;
         if (status != null) {
            bool connected = ManagedObjectUtils.IsEntityConnected(status.ManagedEntity);
            if (!connected) {
               e.CellStyle.Font = mItalicFont;
               e.CellStyle.ForeColor = SystemColors.ControlDarkDark;
            }
         }
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeafEntitiesComplianceStatusList));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         this.mEntitiesComplianceStatusList = new EvteTo.Presentation.GridViewEx.GridViewEx();
         this.mEntityNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mPatchesColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.mUpgradeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.mToolsUpgradeStatusColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
         this.mExtensionsColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
         this.mLastScanTimeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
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
            this.mUpgradeColumn,
            this.mToolsUpgradeStatusColumn,
            this.mExtensionsColumn,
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
         // 
         // mEntityNameColumn
         // 
         this.mEntityNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mEntityNameColumn.DataPropertyName = "EntityName";
         this.mEntityNameColumn.FillWeight = 55F;
         resources.ApplyResources(this.mEntityNameColumn, "mEntityNameColumn");
         this.mEntityNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mEntityNameColumn.Name = "mEntityNameColumn";
         this.mEntityNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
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
         this.mPatchesColumn.LinkColor = System.Drawing.Color.Blue;
         this.mPatchesColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mPatchesColumn.Name = "mPatchesColumn";
         this.mPatchesColumn.ReadOnly = true;
         // 
         // mUpgradeColumn
         // 
         this.mUpgradeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.mUpgradeColumn.DataPropertyName = "UpgradesTextWithImage";
         this.mUpgradeColumn.FillWeight = 15F;
         resources.ApplyResources(this.mUpgradeColumn, "mUpgradeColumn");
         this.mUpgradeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUpgradeColumn.LinkColor = System.Drawing.Color.Blue;
         this.mUpgradeColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mUpgradeColumn.Name = "mUpgradeColumn";
         this.mUpgradeColumn.ReadOnly = true;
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
         this.mExtensionsColumn.LinkColor = System.Drawing.Color.Blue;
         this.mExtensionsColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
         this.mExtensionsColumn.Name = "mExtensionsColumn";
         this.mExtensionsColumn.ReadOnly = true;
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
         // LeafEntitiesComplianceStatusList
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mEntitiesComplianceStatusList);
         this.Name = "LeafEntitiesComplianceStatusList";
         ((System.ComponentModel.ISupportInitialize)(this.mEntitiesComplianceStatusList)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private System.ComponentModel.IContainer components;
      private GridViewEx mEntitiesComplianceStatusList;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntityNameColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mPatchesColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mUpgradeColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mToolsUpgradeStatusColumn;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mExtensionsColumn;
      /// <summary>
      /// Overlay that reflects the loading state of the provider's loader on top of this control.
      /// </summary>
      private readonly OnTopStatusControl mDataSourceStatusControl;
      /// <summary>
      /// Null until Initialize runs; the upgrade link handler reads its baseline list.
      /// </summary>
      private LeafComplianceDataProvider mComplianceDataProvider;
      private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mLastScanTimeColumn;
      /// <summary>
      /// Owned by this control and released in Dispose.
      /// </summary>
      private readonly Font mItalicFont;
   }
}
