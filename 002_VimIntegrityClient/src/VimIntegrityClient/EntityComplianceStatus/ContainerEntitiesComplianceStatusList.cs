/*
 * A user control that lists the entities of a container in a grid, one row per entity, with
 * compliance columns bound to a ContainerComplianceDataProvider. Initialize has to run before the
 * grid shows anything. It binds the grid to the provider's entity binding list, points the status
 * overlay at the provider and sorts rows by name. UpdateForInventoryViewType rebuilds the column
 * set from the global view style. Clicking an entity name raises ManagedEntityLinkClicked.
 * Clicking the upgrades link opens a details dialog filtered against the provider's baselines, and
 * rows of disconnected entities are drawn in italic grey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Integrity;
using Vim = global::VirtualInfrastructure;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity;
using VimIntegrityClient.Resources;
using EvteTo.Presentation;
using EvteTo.Presentation.GridViewEx.Columns;


namespace VimIntegrityClient.EntityComplianceStatus {
   public partial class ContainerEntitiesComplianceStatusList : UserControl {
      #region Member variables

      /// <summary>
      /// Created once in the constructor. Its TargetControl is set on the first Initialize, and its
      /// Loaders are replaced on every call.
      /// </summary>
      readonly OnTopStatusControl mDataSourceStatusControl;

      /// <summary>
      /// Assigned by Initialize and read by the upgrades link handler, which matches baseline keys
      /// against its BaselinesBindingList.
      /// </summary>
      ContainerComplianceDataProvider mComplianceDataProvider;

      /// <summary>
      /// An italic copy of the grid's default cell font, applied to rows of disconnected entities.
      /// This control owns it and releases it in Dispose.
      /// </summary>
      readonly Font mItalicFont;

      #endregion

      #region Constructors

      /// <summary>
      /// Default constructor.
      /// </summary>
      public ContainerEntitiesComplianceStatusList() {
         // This call is to the designer code.
         InitializeComponent();

         // Setup the Columns ToolTips (Fixed) from the string resources
         mEntityNameColumn.ToolTipText = StringResources.EntitiesComplianceStatusList_NameHeader_ToolTipText;
         // The baselines column gets no header tooltip here; its cell tooltips come from
         // OnEntitiesListCellToolTipTextNeeded instead.
         mTypeColumn.ToolTipText = StringResources.EntitiesComplianceStatusList_TypeHeader_ToolTipText;
         mPatchesColumn.ToolTipText = StringResources.ContainerEntitiesComplianceStatusList_PatchesHeader_ToolTipText;
         mExtensionsColumn.ToolTipText = StringResources.ContainerEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText;
         mUpgradesLinkColumn.ToolTipText = StringResources.ContainerEntitiesComplianceStatusList_UpgradesHeader_ToolTipText;
         mToolsUpgradeStatusColumn.ToolTipText = StringResources.ContainerEntitiesComplianceStatusList_ToolsUpgradeHeader_ToolTipText;
         mLastScanTimeColumn.ToolTipText = StringResources.EntitiesComplianceStatusList_LastScanTimeHeader_ToolTipText;

         // Create the status on top control
         mDataSourceStatusControl = new OnTopStatusControl();

         // Register event handlers
         mEntityNameColumn.LinkClicked += OnEntityNameColumnLinkClicked;
         // Both link handlers find the clicked row through e.LinkRowIndex and cast its
         // DataBoundItem to ContainerComplianceStatusPO.
         mUpgradesLinkColumn.LinkClicked += OnUpgradesLinkColumnLinkClicked;

         // Create the italic font
         mItalicFont = StringUtils.CreateItalicFont(mEntitiesComplianceStatusList.DefaultCellStyle.Font);
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Initialize this instance with the supplied Compliance data provider. 
      /// </summary>
      public void Initialize(ContainerComplianceDataProvider statusProvider) {
         // Loaders are cleared only when a different provider replaces an existing one. A repeat
         // call with the same provider skips this, and Loaders is reassigned a few lines down
         // either way.
         if (mComplianceDataProvider != null && mComplianceDataProvider != statusProvider) {
            // Hide the status control from the previous data provider
            mDataSourceStatusControl.Loaders = null;
         }

         // Attaches the overlay to this control on the first call only, so later calls keep the
         // existing target.
         if (mDataSourceStatusControl.TargetControl == null) {
            mDataSourceStatusControl.TargetControl = this;
         }

         mComplianceDataProvider = statusProvider;
         // Every handler below casts rows to ContainerComplianceStatusPO, so the items of this
         // binding list are expected to be of that type.
         mEntitiesComplianceStatusList.DataSource = statusProvider.EntityComplianceStatusProvider.EntitiesBindingList;

         // Show the data loader's (data provider's) status and progress
         mDataSourceStatusControl.Loaders = new [] { statusProvider.EntityComplianceStatusProvider };                           

         // Triggering the sorting of the data alphabetically in Initialize before calling load entities for data sort.
         // This will avoid inner join of DataGridView and BindingList
         mEntitiesComplianceStatusList.Sort(mEntityNameColumn, System.ComponentModel.ListSortDirection.Ascending);
      }
         
      /// <summary>
      /// Exposes the underlying grid so callers can reach it directly.
      /// </summary>
      public EvteTo.Presentation.GridViewEx.GridViewEx Grid {
         get {
            return mEntitiesComplianceStatusList;
         }
      }
      /// <summary>
      /// Change the view from Host to VMs and vice versa
      /// </summary>
      public void UpdateForInventoryViewType() {
         // In the VMs view, six columns are added and the patches and extensions columns are left
         // out. In the host view, seven columns are added and the tools-upgrade column is left
         // out.
         if (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates) {
            mEntityNameColumn.HeaderText = StringResources.EntitiesComplianceStatusList_VmName;
            mLastScanTimeColumn.HeaderText = StringResources.VMVA_ComplianceView_LastScanTime;
            mTypeColumn.Visible = true;
            mToolsUpgradeStatusColumn.Visible = true;

            // Clearing removes every column, and AddRange then rebuilds the grid from only the
            // chosen ones. The column objects stay in their fields, so a later switch can add them
            // back.
            mEntitiesComplianceStatusList.Columns.Clear();
            mEntityNameColumn.DisplayIndex = 0;
            mTypeColumn.DisplayIndex = 1;
            mUpgradesLinkColumn.DisplayIndex = 2;
            mToolsUpgradeStatusColumn.DisplayIndex = 3;
            mBaselinesColumn.DisplayIndex = 4;
            mLastScanTimeColumn.DisplayIndex = 5;

            mEntitiesComplianceStatusList.Columns.AddRange(mEntityNameColumn, mTypeColumn, mUpgradesLinkColumn, mToolsUpgradeStatusColumn, mBaselinesColumn, mLastScanTimeColumn);
         }
         else {
            mEntityNameColumn.HeaderText = StringResources.EntitiesComplianceStatusList_HostName;
            mLastScanTimeColumn.HeaderText = StringResources.Host_ComplianceView_LastScanTime;
            // The type column is still re-added below, but it stays hidden in this view. The
            // tools-upgrade column is not re-added at all.
            mTypeColumn.Visible = false;
            mToolsUpgradeStatusColumn.Visible = false;

            mEntitiesComplianceStatusList.Columns.Clear();
            mEntityNameColumn.DisplayIndex = 0;
            mTypeColumn.DisplayIndex = 1;
            mPatchesColumn.DisplayIndex = 2;
            mUpgradesLinkColumn.DisplayIndex = 3;
            mExtensionsColumn.DisplayIndex = 4;
            mBaselinesColumn.DisplayIndex = 5;
            mLastScanTimeColumn.DisplayIndex = 6;

            mEntitiesComplianceStatusList.Columns.AddRange(mEntityNameColumn, mTypeColumn, mPatchesColumn, mUpgradesLinkColumn, mExtensionsColumn, mBaselinesColumn, mLastScanTimeColumn);
         }
      }

      #endregion

      #region Base class overrides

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

      #endregion

      #region Event handling

      // Delegates & Events
      public delegate void ManagedEntityLinkClickedEventHandler(ManagedEntityLinkClickedEventArgs e, object sender);

      /// <summary>
      /// Subscribers receive the event args first and the sender second, which is the reverse of
      /// the EventHandler order.
      /// </summary>
      public event ManagedEntityLinkClickedEventHandler ManagedEntityLinkClicked;

      void RaiseManagedEntityLinkClicked(Vmomi.ManagedEntity entity)
      {
         // When nobody has subscribed, the click is dropped without raising anything.
         if (ManagedEntityLinkClicked != null) {
            ManagedEntityLinkClicked(new ManagedEntityLinkClickedEventArgs(entity), this);
         }
      }

      void OnEntityNameColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e) {
         // A bound item of any other type makes this cast throw InvalidCastException.
         ContainerComplianceStatusPO item = (ContainerComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.LinkRowIndex].DataBoundItem;
         RaiseManagedEntityLinkClicked(item.ManagedEntity);
      }

      void OnUpgradesLinkColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e) {
         ContainerComplianceStatusPO item = (ContainerComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.LinkRowIndex].DataBoundItem;

         // Filtering runs in two passes: first keep the ids from item.BaselineIds that
         // VUMUtils.IsUpgradeBaseline accepts, then keep those whose key also appears in the
         // provider's BaselinesBindingList. For example, ids {3, 7, 9}, where 3 and 9 are upgrade
         // baselines and only 9 is in the list, yield {9}.
         Vim.IntArray upgrades = new Vim.IntArray();
         foreach (int baselineId in item.BaselineIds) {
            BaselineInfo baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];
            //Filter all the non upgrade baselines, so that we show them an empty details page.
            if (VUMUtils.IsUpgradeBaseline(baseline)) {
               upgrades.Append(baselineId);            
            }
         }

         // Keep only the upgrade baselines that are also attached to the container
         Vim.IntArray allUpgradeBaselinesAttachedToTheCluster = new Vim.IntArray();
         foreach (int baselineId in upgrades) {
            foreach (ComplianceStatusPO clusterBaseline in mComplianceDataProvider.BaselinesBindingList) {
               // Entries with a null BaselineInfo are skipped. The break stops at the first match,
               // so each id from upgrades is appended at most once.
               if (clusterBaseline.BaselineInfo != null && baselineId == clusterBaseline.BaselineInfo.Key) {
                  allUpgradeBaselinesAttachedToTheCluster.Append(baselineId);
                  break;
               }
            }
         }

         // VA items open BaselineUpdateDetailsForm in VA mode, and all other items open
         // UpgradeDetailsForm. The using block disposes each dialog once UiCommands.ShowDialog
         // returns.
         if (item.IsVA) {
            using (BaselineUpdateDetailsForm dlg = new BaselineUpdateDetailsForm()) {
               dlg.Initialize(item, allUpgradeBaselinesAttachedToTheCluster, BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA);
               UiCommands.ShowDialog(dlg);
            }
         }
         else {
            using (UpgradeDetailsForm dlg = new UpgradeDetailsForm()) {
               dlg.Initialize(allUpgradeBaselinesAttachedToTheCluster, item); 
               UiCommands.ShowDialog(dlg);
            }
         }
      }

      /// <summary>
      /// Navigates to this entitiy's inventory page
      /// </summary>
      void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
         // Column index 0 is the entity name column because both the designer and
         // UpdateForInventoryViewType add it first. RowIndex -1 is the header row, so a
         // double-click on the header is ignored.
         if (e.ColumnIndex == 0 && e.RowIndex > -1) { // Entity name column cell
             ContainerComplianceStatusPO item = (ContainerComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.RowIndex].DataBoundItem;
             // The entity is resolved against the active vCenter service before navigation.
             VUMUtils.NavigateTo(ManagedObjectUtils.GetManagedObjectFromService(item.ManagedEntity, Globals.ActiveVcServer.VcService));
         }
      }

      /// <summary>
      /// Gives disconnected entities a slightly different appearance.
      /// </summary>
      void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
         // The "as" cast lets rows with any other bound item keep the default style. This runs for
         // every formatted cell, so the connection check repeats for each cell of a row.
         ContainerComplianceStatusPO item = mEntitiesComplianceStatusList.Rows[e.RowIndex].DataBoundItem as ContainerComplianceStatusPO;
         if (item != null) {
            bool connected = ManagedObjectUtils.IsEntityConnected(item.ManagedEntity);
            if (!connected) {
               e.CellStyle.Font = mItalicFont;
               e.CellStyle.ForeColor = SystemColors.ControlDarkDark;
            }
         }
      }

      /// <summary>
      /// Show each attached baselines in one separate line in the tooltip
      /// </summary>        
      void OnEntitiesListCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e) {
         // Only data cells of the baselines column are handled, since RowIndex -1 is the header. A
         // null or empty AttachedBaselines leaves the tooltip untouched, and any line breaks come
         // from that string itself.
         if (e.ColumnIndex == mBaselinesColumn.Index && e.RowIndex >= 0) {
            ContainerComplianceStatusPO item = (ContainerComplianceStatusPO)mEntitiesComplianceStatusList.Rows[e.RowIndex].DataBoundItem;
            if (string.IsNullOrEmpty(item.AttachedBaselines)) {
               return;
            }
            e.ToolTipText = item.AttachedBaselines;
         }
      }

      #endregion
   }
}
