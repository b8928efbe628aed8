using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using VimIntegrityClient.Baseline.AttachBaseline;
using VimIntegrityClient.Common;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.EntityComplianceStatus {
   public partial class ComplianceStatusList : EvteTo.Presentation.GridViewEx.GridViewEx {
      #region Fields

      /// <summary>
      /// Data provider
      /// </summary>
      private BaseComplianceDataProvider mDataProvider;
      /// <summary>
      /// Data source status control
      /// </summary>
      private OnTopStatusControl mDataSourceStatusControl;
      /// <summary>
      /// Flag indicating whether to show the groups or the baselines
      /// </summary>
      private bool mShowGroups;
      /// <summary>
      /// Managed entity the dialog was invoked for
      /// </summary>
      private Vmomi.ManagedEntity mManagedEntity;
      /// <summary>
      /// Passed through to the attach command as its last argument; set on every Initialize call.
      /// </summary>
      private bool mInContainer;
      /// <summary>
      /// Font used for the "Show all..." line
      /// </summary>
      private Font mItalicFont;

      #endregion

      #region Properties

      /// <summary>
      /// Write-only. It must be set before any context menu opens, because permission, connection
      /// and detach checks all read it.
      /// </summary>
      public Vmomi.ManagedEntity ManagedEntity {
         set {
            mManagedEntity = value;
         }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// The status control overlays this grid and shows the state of whichever loaders Initialize
      /// assigns to it.
      /// </summary>
      public ComplianceStatusList() {
         InitializeComponent();

         mDataSourceStatusControl = new OnTopStatusControl();
         mDataSourceStatusControl.TargetControl = this;

         mItalicFont = StringUtils.CreateItalicFont(DefaultCellStyle.Font);

         // Register for cell formatting
         CellFormatting += new DataGridViewCellFormattingEventHandler(OnGridViewExCellFormatting);
      }

      #endregion

      #region Public methods
      
      // Initialize the dialog
      public void Initialize(BaseComplianceDataProvider dataProvider, bool showGroups, bool inContainer) {
         // Initialize may be called again with a different provider. The old provider's loaders
         // are detached from the status control before the new one is bound.
         mInContainer = inContainer;
         // Save off whether we are showing groups or baselines
         mShowGroups = showGroups;

         // Detach us from any existing data provider
         if (mDataProvider != null && (mDataProvider != dataProvider)) {
            // Only the status control's loader list is cleared. The old provider itself is not
            // disposed here.
            DetachFromDataProvider();
         }

         // Save the data provider
         mDataProvider = dataProvider;

         // Set the grid view data source
         if (mShowGroups) {
            // The binding list is chosen by mode. The menu visibility set later assumes the same
            // mode, so Initialize is the only place that switches it.
            DataSource = dataProvider.GroupsBindingList;
         } else {
            DataSource = dataProvider.BaselinesBindingList;
         }

         // Set the data loaders for status control
         mDataSourceStatusControl.Loaders = new EvteTo.Presentation.DataLoaders.ILoader[] {
            dataProvider
         };

         // Sort on first column
         Sort(Columns[0], ListSortDirection.Ascending);

         // Show the menu
         InitializeContextMenu();
      }

      #endregion

      #region Privates

      /// <summary>
      /// Initialize the context menu
      /// </summary>
      private void InitializeContextMenu() {
         // Register for menu initialization event
         ContextMenuManager.MenuInitializing += new MenuInitializingEventHandler(ContextMenuManager_MenuInitializing);

         // The menu commands are created once in InitializeComponent. Here only the ones that do
         // not fit the current mode are hidden.
         if (mShowGroups) {
            mDetachBaselineCommand.Visible = false;
            mDetachBaselineGroupCommand.Visible = false;
         } else {
            mDetachGroupCommand.Visible = false;
         }
      }

      /// <summary>
      /// Detach from the data provider signaling that the dialog is no longer active
      /// </summary>
      private void DetachFromDataProvider() {
         // Setting this to null stops the status control from tracking the previous provider's
         // load state.
         mDataSourceStatusControl.Loaders = null;
      }

      /// <summary>
      /// Display context menu for groups
      /// </summary>
      /// <param name="selectedItems">selected items</param>
      private void DisplayContextMenuForGroups(object[] selectedItems) {
         // Detach works on exactly one real row. The "Show all..." placeholder row has no group
         // info, so it is excluded as well.
         if (selectedItems.Length != 1 || (selectedItems.Length == 1 && ((ComplianceStatusPO)selectedItems[0]).ShowingAll)) {
            mDetachGroupCommand.Enabled = false;
            return;
         }

         // Detaching needs both the assign-baselines permission and a connected entity.
         mDetachGroupCommand.Enabled = Globals.PermissionManager.IsAssignBaselinesEnabled(mManagedEntity) &&
                                       ManagedObjectUtils.IsEntityConnected(mManagedEntity);
         mDetachGroupCommand.Visible = true;
      }

      /// <summary>
      /// Display context menus for baselines
      /// </summary>
      /// <param name="selectedItems">selected items</param>
      private void DisplayContextMenuForBaselines(object[] selectedItems) {
         // Reset on every menu opening. Otherwise the group submenu could stay visible from a row
         // that was selected earlier.
         mDetachBaselineGroupCommand.Visible = false;
         mDetachBaselineCommand.Visible = true;

         // The command stays visible but disabled for multi-selection or the placeholder row.
         if (selectedItems.Length != 1 || (selectedItems.Length == 1 && ((ComplianceStatusPO)selectedItems[0]).ShowingAll)) {
            mDetachBaselineCommand.Enabled = false;
            return;
         }

         bool entityConnected = ManagedObjectUtils.IsEntityConnected(mManagedEntity);
         mDetachBaselineCommand.Enabled = Globals.PermissionManager.IsAssignBaselinesEnabled(mManagedEntity) &&
                                          entityConnected;

         // This cast is safe only because the check above guarantees exactly one selected item.
         ComplianceStatusPO compliancePO = (ComplianceStatusPO)selectedItems[0];
         if (compliancePO.BaselineInfo != null) {
            var baselineGroupInfos = mDataProvider.GetGroupsContainingBaseline(compliancePO.BaselineInfo);
            if (baselineGroupInfos.Count > 0) {
               mDetachBaselineGroupCommand.Visible = true;
               // The parent submenu is gated only by permission. Connection state is applied to
               // each child item below.
               mDetachBaselineGroupCommand.Enabled = Globals.PermissionManager.IsAssignBaselinesEnabled(mManagedEntity);
               // Cleared on each opening so that group items are not added twice when the menu is
               // shown again.
               mDetachBaselineGroupCommand.ChildItems.Clear();

               foreach (var baselineGroupInfo in baselineGroupInfos) {
                  // Each child's Tag carries the group info that
                  // OnDetachBaselineGroupsMenuItemClick reads back.
                  var childItem = new MenuCommand(baselineGroupInfo.Name, null);
                  childItem.Executed += OnDetachBaselineGroupsMenuItemClick;
                  childItem.Tag = baselineGroupInfo;
                  mDetachBaselineGroupCommand.ChildItems.Add(childItem);
                  childItem.Enabled = entityConnected;
               }
            }

            // A baseline reached only through a group cannot be detached on its own, so the direct
            // detach command is hidden for it.
            mDetachBaselineCommand.Visible = mDataProvider.StandaloneBaselineIDs.Contains(
               compliancePO.BaselineInfo.Key
            );
         }
      }

      /// <summary>
      /// Update attach menu state
      /// </summary>
      private void DisplayAttachContextMenu() {
         // Shown when no row is selected. It uses the same permission and connection rule as
         // detach.
         mAttachGroupOrBaselineCommand.Enabled = Globals.PermissionManager.IsAssignBaselinesEnabled(mManagedEntity) &&
                                                 ManagedObjectUtils.IsEntityConnected(mManagedEntity);
      }

      #endregion

      #region Private event handling

      /// <summary>
      /// Called when we display the context menu
      /// </summary>
      private void ContextMenuManager_MenuInitializing(object sender, MenuInitializingEventArgs e) {
         // Other display modes leave the commands in whatever state they were last given.
         if (e.DisplayMode == MenuDisplayMode.Selection) {
            if (mShowGroups) {
               DisplayContextMenuForGroups(GetSelectedItems());
            } else {
               DisplayContextMenuForBaselines(GetSelectedItems());
            }
         } else if (e.DisplayMode == MenuDisplayMode.NoSelection) {
            DisplayAttachContextMenu();
         }
      }

      /// <summary>
      /// Called when detach group menu item is clicked
      /// </summary>
      private void OnDetachGroupMenuItemClick(object sender, EventArgs e) {
         // Only the first selected item is used. The menu-state logic already limits detach to a
         // single selection.
         var selectedItems = GetSelectedItems();
         if (selectedItems.Length < 1) {
            return;
         }

         // Get the selected item
         ComplianceStatusPO compliancePO = (ComplianceStatusPO)selectedItems[0];
         // The placeholder row and baseline rows have no group info, so there is nothing to
         // detach.
         if (compliancePO.BaselineGroupInfo == null) {
            return;
         }

         // Show the dialog
         using (DetachBaselineOrGroupForm form = new DetachBaselineOrGroupForm(compliancePO.BaselineGroupInfo, mManagedEntity)) {
            UiCommands.ShowDialog(form);
         }
      }

      /// <summary>
      /// Called when detach baseline menu item is clicked
      /// </summary>
      private void OnDetachBaselineMenuItemClick(object sender, EventArgs e) {
         var selectedItems = GetSelectedItems();
         if (selectedItems.Length < 1) {
            return;
         }

         // Get the selected item
         ComplianceStatusPO compliancePO = (ComplianceStatusPO)selectedItems[0];
         // The placeholder row has no baseline info.
         if (compliancePO.BaselineInfo == null) {
            return;
         }

         // Show the dialog
         using (DetachBaselineOrGroupForm form = new DetachBaselineOrGroupForm(compliancePO.BaselineInfo, mManagedEntity)) {
            UiCommands.ShowDialog(form);
         }
      }

      /// <summary>
      /// Called when detach baseline group menu item is clicked
      /// </summary>
      private void OnDetachBaselineGroupsMenuItemClick(object sender, EventArgs e) {
         // The sender is the child command built in DisplayContextMenuForBaselines, and its Tag
         // holds the group info.
         MenuCommand menuCommand = (MenuCommand)sender;

         // Show the dialog
         using (DetachBaselineOrGroupForm form = new DetachBaselineOrGroupForm(menuCommand.Tag as Integrity.BaselineGroupManager.BaselineGroupInfo,
                                                                               mManagedEntity)) {
            UiCommands.ShowDialog(form);
         }
      }

      /// <summary>
      /// The second argument is true only when the inventory is in the VMs and Templates view.
      /// </summary>
      private void OnAttachGroupOrBaselineMenuItemClick(object sender, EventArgs e) {
         UiCommands.BaselineManager.AttachBaseline(
            mManagedEntity,
            Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates,
            mInContainer);
      }

      /// <summary>
      /// After rows are removed, the selection moves to the first remaining row. An empty grid
      /// keeps no selection.
      /// </summary>
      private void ComplianceStatusList_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
         if (Rows.Count > 0) {
            SetSelectedRowCore(0, true);
         }
      }

      /// <summary>
      /// Called when cells are formatting. Uses for showing a row with italic style (for "Show all..." line).
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnGridViewExCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
         // only for the first row
         if (e.RowIndex == 0) {
            // Row 0 is always drawn in italics, on the assumption that it holds the "Show all..."
            // line. This holds only while that line sorts first.
            e.CellStyle.Font = mItalicFont;
         }
      }

      #endregion
   }
}
