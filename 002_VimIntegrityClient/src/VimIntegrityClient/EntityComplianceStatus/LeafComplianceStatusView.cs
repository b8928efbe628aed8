/*
 * Shows compliance for one inventory entity, which is treated as a host, a virtual appliance (VA)
 * or a VM. ReloadDataForEntity picks the view type from the entity, then points the status summary
 * list and pie chart at the matching provider and shows either the VA upgrades list or the
 * entities grid. Provider DataUpdated events created in ServerDependentInitialize feed
 * UpdateStatusSummary, which fills the compliance counts that SetPrimarySlice and
 * UpdatePieChartToolTip read. mSelectedEntities is the shared selection: it is rebuilt from the
 * grid's selected rows outside VA mode, or holds just the viewed appliance in VA mode, and
 * UpdateButtonsState reads it to enable stage and remediate.
 */
namespace VimIntegrityClient.EntityComplianceStatus {
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;

   using EvteTo.Presentation.DataLoaders;

   using Integrity;
   using Vmomi;

   using VimIntegrityClient.Baseline.Controls;
   using VimIntegrityClient.Common;
   using VimIntegrityClient.Common.Utils;
   using VimIntegrityClient.Controls.PieChartPanel;
   using VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity;
   using VimIntegrityClient.Resources;
   using VimIntegrityClient.SyncCache;

   /// <summary>
   /// Display compliance state for leaf entities (is not a container for leaf entities)
   /// </summary>
   public class LeafComplianceStatusView : BaseComplianceStatusView {
      #region Fields
      /// <summary>
      /// Selected entities keyed by managed object id; Dictionary.Add throws on a repeated id, so
      /// every rebuild clears it first. UpdateButtonsState enables stage and remediate only when it
      /// is non-empty.
      /// </summary>
      private readonly Dictionary<string, Vmomi.ManagedEntity> mSelectedEntities = new Dictionary<string, ManagedEntity>();
      /// <summary>
      /// Created per server context in ServerDependentInitialize; it also exposes the entity status
      /// provider and the VA upgrades provider used by most handlers, so those handlers need
      /// ServerDependentInitialize to have run.
      /// </summary>
      private LeafComplianceDataProvider mComplianceDataProvider;
      private LeafEntityComplianceStatusProvider mEntitiesProvider;

      private System.ComponentModel.IContainer components;
      private LeafEntitiesComplianceStatusList mEntitiesComplianceStatusList;
      private VimIntegrityClient.Baseline.Controls.BaselineUpdateDetailsList mVaUpgradesList;
      private Label mVALastScanTimeLabel;
      #endregion

      #region Constructor
      /// <summary>
      /// The grid handler is attached before any provider exists; it returns early while
      /// mManagedObject is null, so selection events raised during designer setup do nothing.
      /// </summary>
      public LeafComplianceStatusView() {
         InitializeComponent();

         mEntitiesComplianceStatusList.Grid.SelectionChanged += new EventHandler(OnEntitiesComplianceListSelectionChanged);
      }
      #endregion

      #region Server dependent initialization
      protected override void ServerDependentInitialize() {
         // Initialize providers
         mComplianceDataProvider = new LeafComplianceDataProvider(mServerContext);
         // Both base-level provider fields are set before base.ServerDependentInitialize() runs,
         // so anything the base initialization reads from them already refers to the leaf
         // providers.
         mBaseDataProvider = mComplianceDataProvider;
         mEntitiesProvider = mComplianceDataProvider.EntityComplianceStatusProvider;
         mBaseEntitiesProvider = mEntitiesProvider;

         base.ServerDependentInitialize();

         // leaf entity compliance status view specific
         // baseline or baseline group list
         mBaselineGroupComplianceList.Initialize(mComplianceDataProvider, true, false);
         // The group list and the baseline list share one provider and differ only in the first
         // flag.
         mBaselineComplianceList.Initialize(mComplianceDataProvider, false, false);

         // In VA mode this event only refreshes the last-scan-time label; otherwise the base
         // handler runs.
         mEntitiesProvider.DataUpdated += new EventHandler(OnEntityComplianceStatusProviderDataUpdated);
         // entities list
         mEntitiesComplianceStatusList.Initialize(mComplianceDataProvider);
         // Adjusts the entity grid to the current inventory view style; ReloadData repeats this
         // after each base reload.
         mEntitiesComplianceStatusList.UpdateForInventoryViewType();

         //
         // VA Tab related
         //
         mVaUpgradesList.Initialize(mComplianceDataProvider.VaUpgradesProvider,
                                    BaselineUpdateDetailsForm.BaselineUpdateDetailDisplayMode.VA,
                                    true // readonly vas
            );

         // DataUpdated recomputes the summary and the breadcrumb; UpdatesByStatusUpdated
         // recomputes only the summary.
         mComplianceDataProvider.VaUpgradesProvider.DataUpdated += new EventHandler(OnVaUpgradesProviderDataUpdated);
         mComplianceDataProvider.VaUpgradesProvider.UpdatesByStatusUpdated += new EventHandler(OnVaUpgradesProviderUpdatesByStatusUpdated);
      }
      #endregion

      #region Reload data
      /// <summary>
      /// VUM aware refreshataForEntity method. Has to be called within the view lifecycle.
      /// </summary>
      /// <param name="me"></param>
      public override void ReloadDataForEntity(ManagedEntity me) {
         // An invalid entity leaves the view type, the selection and the layout unchanged.
         if (IsValidManagedEntity(me)) {
            // Drops the previous entity's selection so the buttons are not computed from stale
            // rows.
            mSelectedEntities.Clear();

            // determine the mViewType
            if (me is HostSystem) {
               mViewType = ComplianceViewType.Host;
            }
            else if (VUMUtils.IsVirtualAppliance(me)) {
               mViewType = ComplianceViewType.VA;
            }
            else {
               mViewType = ComplianceViewType.VM;
            }
            // The view type is set and pushed to the summary list before base.ReloadDataForEntity
            // runs, so base code that reads mViewType sees the new value.
            mComplianceStatusSummaryList.UpdateForViewType(mViewType);
            // Empties the upgrades list so a previous appliance's upgrades are not shown while the
            // new data loads.
            this.mVaUpgradesList.ClearList();
            base.ReloadDataForEntity(me);

            // After the base reload, the loaders are swapped: a VA takes its summary and pie chart
            // from the upgrades provider, while hosts and VMs take them from the entity status
            // provider.
            if (ComplianceViewType.VA == this.mViewType) {
               // va view specific code
               mComplianceStatusSummaryList.Loaders
                  = new ILoader[] { mComplianceDataProvider.VaUpgradesProvider };
               mPieChartStatusControl.Loaders
                  = new ILoader[] { mComplianceDataProvider.VaUpgradesProvider };

               mVaUpgradesList.Visible = true;
               mVALastScanTimeLabel.Visible = true;
               mEntitiesComplianceStatusList.Visible = false;
               // Only the VA branch updates the view here; with a disconnected appliance this
               // disables the remediate, stage and tools-upgrade buttons.
               UpdateView(me.Id);
            }
            else {
               // non va view specific code
               mComplianceStatusSummaryList.Loaders
                  = new ILoader[] { mComplianceDataProvider.EntityComplianceStatusProvider };
               mPieChartStatusControl.Loaders
                  = new ILoader[] { mComplianceDataProvider.EntityComplianceStatusProvider };

               mVaUpgradesList.Visible = false;
               mVALastScanTimeLabel.Visible = false;
               mEntitiesComplianceStatusList.Visible = true;
            }
         }
      }


      public override void ReloadData() {
         base.ReloadData();
         mEntitiesComplianceStatusList.UpdateForInventoryViewType();
      }
      #endregion

      #region Status changed & Update view
      /// <summary>
      /// Update the view when this entity status changed.
      /// This method should be called only when the == this.mManagedObject
      /// </summary>
      /// <param name="managedObjectId">the entity id</param>
      public override void OnInventorySelectedEntityStatusChanged(string managedObjectId) {
         // The base handler runs first; the rest acts only when the id is the entity currently
         // shown, and other ids are ignored.
         base.OnInventorySelectedEntityStatusChanged(managedObjectId);

         if (managedObjectId == mManagedObject.Id) {
            ManagedEntity me = mManagedObject as ManagedEntity;
            // Unlike ReloadDataForEntity, this also requires a VirtualMachine before testing for
            // an appliance.
            bool isVA = me is VirtualMachine && VUMUtils.IsVirtualAppliance(me);

            // A full reload happens only when a VM became an appliance or the reverse. A host
            // gives isVA false with view type Host, so neither test matches and it takes the
            // lighter update path.
            if ((isVA && ComplianceViewType.VM == this.mViewType) ||
                (!isVA && ComplianceViewType.VA == this.mViewType)
                ) {
               // change the view
               ReloadDataForEntity(me);
            }
            else {


               // The links are re-enabled only when the entity is connected and the permission
               // manager allows the action.
               mIsEntityConnected = ManagedObjectUtils.IsEntityConnected(me);

               mAttachBaselineLinkLabel.Enabled = mIsEntityConnected &&
                                                  Globals.PermissionManager.IsAssignBaselinesEnabled(me);
               mScanLinkLabel.Enabled = mIsEntityConnected &&
                                        Globals.PermissionManager.IsScanEnabled(me);

               // While hidden, the update is deferred by setting mIsEntityStatusChanged;
               // UpdateView resets that flag when it does run.
               if (this.Visible) {
                  UpdateView(managedObjectId);
               }
               else {
                  mIsEntityStatusChanged = true;
               }


            }
         }
      }
      #endregion

      #region Pie chart & Tooltips
      protected override void InitializePieChart() {
         // Compliant is the default primary slice; SetPrimarySlice later picks one from the actual
         // counts.
         mCompliancePieChart.Chart.PrimarySlice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Compliant];
      }

      protected override void InitializeToolTips() {
         mComplianceViewToolTip.SetToolTip(mScanLinkLabel, StringResources.ComplianceView_ScanLink_ToolTipText);
         mComplianceViewToolTip.SetToolTip(mAttachBaselineLinkLabel, StringResources.ComplianceView_AttachLink_ToolTipText);
         mComplianceViewToolTip.SetToolTip(mHelpLinkLabel, StringResources.ComplianceView_HelpLink_ToolTipText);

         mBaselineGroupNameColumn.ToolTipText = StringResources.ComplianceView_BaselineGroupHeader_ToolTipText;
         mBaselineNameColumn.ToolTipText = StringResources.ComplianceView_BaselineHeader_ToolTipText;
         mBaselineTypeColumn.ToolTipText = StringResources.ComplianceView_BaselineHeader_ToolTipText;
         mComplianceViewToolTip.SetToolTip(mStageButton, StringResources.ComplianceView_StageButton_ToolTipText);
         mComplianceViewToolTip.SetToolTip(mRemediateButton, StringResources.ComplianceView_RemediateButton_ToolTipText);
         mComplianceViewToolTip.SetToolTip(mAdminViewLinkLabel, StringResources.HomeViewBtn_Tooltip);

         // The texts that depend on the view type and inventory style are set last, from their
         // values at the time of the call.
         UpdateDependentToolTipTexts();
      }

      protected override void UpdateDependentToolTipTexts() {
         // VA text applies whatever the inventory style is; outside VA mode the inventory style
         // chooses between host-view and VM-view text.
         if (ComplianceViewType.VA == this.mViewType) {
            mCountColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ForVa_ToolTipText;
            mComplianceStatusColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ForVa_ToolTipText;
            mFilterControl.ToolTipText = StringResources.ComplianceView_FilterControl_VAView_ToolTipText;
            mComplianceViewToolTip.SetToolTip(mHideEntitiesButton, StringResources.ComplianceView_HideButton_VAView_ToolTipText);
         }
         else {
            mCountColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ToolTipText;
            mComplianceStatusColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ToolTipText;

            if (Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters) {
               mFilterControl.ToolTipText = StringResources.ComplianceView_FilterControl_HostView_ToolTipText;
               mComplianceViewToolTip.SetToolTip(mHideEntitiesButton, StringResources.ComplianceView_HideButton_HostView_ToolTipText);
            }
            else {
               mFilterControl.ToolTipText = StringResources.ComplianceView_FilterControl_VMView_ToolTipText;
               mComplianceViewToolTip.SetToolTip(mHideEntitiesButton, StringResources.ComplianceView_HideButton_VMView_ToolTipText);
            }
         }
      }
      #endregion

      #region Event handlers
      #region Buttons state
      /// <summary>
      /// Update the entity stage / remediate state based on the mSelectedItem
      /// memeber.
      /// Leaf entity specific code.
      /// </summary>
      /// <param name="managedObjectId"></param>
      protected override void UpdateButtonsState(string managedObjectId) {
         // Button states change only if the changed entity is in the current selection.
         if (mSelectedEntities.ContainsKey(managedObjectId))
             UpdateButtonsState();
      }

      /// <summary>
      /// The source array should only contains entities in compliance list.
      /// </summary>
      protected override void UpdateButtonsState() {
         // An empty selection disables both stage and remediate.
         if (mSelectedEntities.Count > 0) {
            // The source array should only contain entity in compliance list.
            ManagedEntity[] entities = CollectionUtils.CopyValuesToArray(mSelectedEntities);
            // precaching all properties
            VUMUtils.PrecacheEntitiesOnClient(entities);
            // stage only in host and cluster view
            if (Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters) {
               mStageButton.Enabled = true;
               // All-or-nothing check: one selected entity without stage permission or without a
               // connection disables the button for the whole selection.
               foreach (ManagedEntity entity in entities) {
                  if (!Globals.PermissionManager.IsStageEnabled(entity) ||
                      !ManagedObjectUtils.IsEntityConnected(entity)) {
                     mStageButton.Enabled = false;
                     break;
                  }
               }
            }

            // Same rule for remediate. For example, with two selected entities where the second is
            // disconnected, both stage and remediate end up disabled.
            mRemediateButton.Enabled = true;
            foreach (ManagedEntity entity in entities) {
               if (!Globals.PermissionManager.IsRemediateEnabled(entity) ||
                   !ManagedObjectUtils.IsEntityConnected(entity)) {
                  mRemediateButton.Enabled = false;
                  break;
               }
            }
         }
         else {
            mRemediateButton.Enabled = false;
            mStageButton.Enabled = false;
         }

         // This depends on the viewed entity and its connection flag, not on the selection, so it
         // is set even when nothing is selected.
         this.mChangeToolsUpgradeStatusButton.Enabled = Globals.PermissionManager.IsRemediateEnabled(this.mComplianceDataProvider.ManagedEntity) &&
                                                        this.mIsEntityConnected;
      }
      #endregion

      #region Pie chart
      protected override void UpdatePieChartSlices() {
         // Legend percentages are shown only in VA mode, where the counts are upgrades rather than
         // entities.
         bool showPercents = this.mViewType == ComplianceViewType.VA;

         mCompliancePieChart.Chart.Slices[(int)PieChartSlices.NotCompliant].LegendItem.ShowPercents = showPercents;
         mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Unknown].LegendItem.ShowPercents = showPercents;
         mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Incompatible].LegendItem.ShowPercents = showPercents;
         mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Compliant].LegendItem.ShowPercents = showPercents;
      }

      protected override void SetPrimarySlice() {
         PieSlice slice;
         // Without baselines or groups, the NoBaselines slice is used. Otherwise the first
         // non-zero count wins, in the order compliant, not compliant, unknown, incompatible. For
         // example, 0 compliant, 0 not compliant, 3 unknown and 1 incompatible gives Unknown, and
         // all zero gives Compliant.
         if (!mComplianceDataProvider.HasBaselinesOrGroups) {
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.NoBaselines];
         }
         else if (mNumberCompliantEntities > 0)
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Compliant];
         else if (mNumberNotCompliantEntities > 0)
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.NotCompliant];
         else if (mNumberUnknownEntities > 0)
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Unknown];
         else if (mNumberIncompatibleEntities > 0)
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Incompatible];
         else
            slice = mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Compliant];
         mCompliancePieChart.SetPrimarySlice(slice);
      }

      protected override void UpdatePieChartToolTip() {
         // Without baselines or groups, every tooltip of this tooltip component is removed instead
         // of being set.
         if (!mComplianceDataProvider.HasBaselinesOrGroups) {
            mPieChartToolTip.RemoveAll();
            return;
         }

         string toolTipString;
         // Uses the same precedence as SetPrimarySlice, so the tooltip matches the primary slice.
         if (mNumberCompliantEntities > 0)
            toolTipString = StringResources.ComplianceView_PieChartStatusControl_CompliantLeaf_ToolTipText;
         else if (mNumberNotCompliantEntities > 0)
            toolTipString = StringResources.ComplianceView_PieChartStatusControl_NonCompliantLeaf_ToolTipText;
         else if (mNumberUnknownEntities > 0)
            toolTipString = StringResources.ComplianceView_PieChartStatusControl_UnknownLeaf_ToolTipText;
         else if (mNumberIncompatibleEntities > 0)
            toolTipString = StringResources.ComplianceView_PieChartStatusControl_IncompatibleLeaf_ToolTipText;
         else
            toolTipString = StringResources.ComplianceView_PieChartStatusControl_CompliantLeaf_ToolTipText;
         mPieChartToolTip.SetToolTip(mCompliancePieChart, toolTipString);
      }
      #endregion

      #region Data Updated
      /// <summary>
      /// Called when the baseline or group selection changed
      /// </summary>
      /// <param name="sender">The data provider</param>
      /// <param name="e">Event args</param>
      protected override void OnGroupsBaselinesDataUpdated(object sender, EventArgs e) {
         // In VA mode, the selection is either the appliance itself, when baselines or groups
         // exist, or empty, so the buttons follow whether there is anything to update.
         if (ComplianceViewType.VA == this.mViewType) {
            //
            // For a virtual appliance, since it does not have toolbar buttons, we need to enable the update button based 
            // on the update data only when there are updates availaible.
            //
            this.mSelectedEntities.Clear();
            if (this.mComplianceDataProvider.HasBaselinesOrGroups) {
               ManagedEntity me = (ManagedEntity)this.mManagedObject;
               // The clear just above keeps this Add from meeting a duplicate key.
               this.mSelectedEntities.Add(me.Id,
                                          me);
            }

            UpdateButtonsState();
         }

         // The VA button update runs before the base handler.
         base.OnGroupsBaselinesDataUpdated(sender, e);
      }

      /// <summary>
      /// Called when the EditToolsUpgradeSettingsButton is clicked
      /// </summary>
      /// <param name="sender">EditToolsUpgradeSettingsButton</param>
      /// <param name="e">Event args</param>
      protected override void OnEditToolsUpgradeSettingsButtonClick(object sender, System.EventArgs e) {
         // The dialog takes a list, so the viewed entity is wrapped as a single binding object.
         LeafComplianceStatusPO bindingObject = new LeafComplianceStatusPO(mComplianceDataProvider.ManagedEntity);
         List<Data.BaseEntityComplianceStatusPO> bindingObjectsList = new List<Data.BaseEntityComplianceStatusPO>();
         bindingObjectsList.Add(bindingObject);

         VMPropertiesLoader loader = Globals.ActiveVumServer.VMPropertiesLoader;
         // The tools upgrade policy is copied only when the loader holds an entry for this entity
         // id; otherwise none is set on the binding object.
         if (loader.ToolsPolicies.ContainsKey(this.mComplianceDataProvider.ManagedEntity.Id)) {
            bindingObject.SetToolsUpgradePolicy(loader.ToolsPolicies[this.mComplianceDataProvider.ManagedEntity.Id].ToolsPolicy);
         }
         // Show Tools Upgrade Settings Dialog
         using (EditToolsUpgradeSettingsForm form = new EditToolsUpgradeSettingsForm(bindingObjectsList)) {
            // The using block disposes the form once the dialog closes.
            UiCommands.ShowDialog(form);
         }
      }

      protected override void OnEntityComplianceStatusProviderDataUpdated(object sender, EventArgs e) {
         if (ComplianceViewType.VA == this.mViewType) {
            // In VA mode the entity grid is hidden, so only the scan-time label is refreshed.
            SetLastScanTimeLabelText();
         }
         else {
            base.OnEntityComplianceStatusProviderDataUpdated(sender, e);
         }
      }

      /// <summary>
      /// Update the entity toolbar buttons state based on the entity / entities
      /// selected.
      /// </summary>
      /// <param name="managedObjectId">the id of the entity</param>
      private void UpdateView(string managedObjectId) {
         if (ComplianceViewType.VA != this.mViewType) {
            // The grid is redrawn only outside VA mode, where it is visible.
            mEntitiesComplianceStatusList.Invalidate(true);
         }

         // A disconnected entity disables all three action buttons, whatever is selected.
         if (mIsEntityConnected) {
            UpdateButtonsState(managedObjectId);
         }
         else {
            mRemediateButton.Enabled = false;
            mStageButton.Enabled = false;
            mChangeToolsUpgradeStatusButton.Enabled = false;
         }
         // Clears the deferred-update flag set by OnInventorySelectedEntityStatusChanged while the
         // view was hidden.
         mIsEntityStatusChanged = false;
      }
      #endregion

      protected override void SelectAllConnectedEntities() {
         // Selection-changed events are suspended while rows are selected one by one below, and
         // resumed once at the end.
         mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged(false);

         // precache
         List<ManagedEntity> meList = new List<ManagedEntity>();
         foreach (LeafComplianceStatusPO po in this.mEntitiesProvider.EntitiesBindingList) {
            meList.Add(po.ManagedEntity);
         }

         // Every bound entity is precached in one call before the per-row connection checks.
         VUMUtils.PrecacheEntitiesOnClient(meList.ToArray());

         foreach (DataGridViewRow row in mEntitiesComplianceStatusList.Grid.Rows) {
            LeafComplianceStatusPO po = row.DataBoundItem as LeafComplianceStatusPO;
            if (po != null) {
               // Connected rows become selected and disconnected rows are deselected; rows without
               // a LeafComplianceStatusPO are left untouched.
               row.Selected = ManagedObjectUtils.IsEntityConnected(po.ManagedEntity);
            }
         }

         mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(false, true);
      }

      protected override void UpdateStatusSummary() {
         if (ComplianceViewType.VA == this.mViewType) {
            this.mBreadCrumbLabel.Visible = mBaseDataProvider.HasBaselinesOrGroups;

            // For a VA, not-applicable upgrades count as compliant. For example, 2 compliant, 1
            // not applicable and 3 not compliant give 3 and 3.
            int compliantVAUpgrades = this.mComplianceDataProvider.VaUpgradesProvider.CompliantUpgrades.Count + this.mComplianceDataProvider.VaUpgradesProvider.NotApplicableUpgrades.Count;
            mNumberCompliantEntities = compliantVAUpgrades;
            mNumberNotCompliantEntities = this.mComplianceDataProvider.VaUpgradesProvider.NotCompliantUpgrades.Count;
            mNumberUnknownEntities = this.mComplianceDataProvider.VaUpgradesProvider.UnknownUpgrades.Count;
            mNumberIncompatibleEntities = this.mComplianceDataProvider.VaUpgradesProvider.IncompatibleUpgrades.Count;

            // Without baselines or groups, the summary list is emptied and all four slices are set
            // to zero.
            if (mBaseDataProvider.HasBaselinesOrGroups) {
               UpdatePieChartsAndEntitiesCount();
            }
            else {
               mComplianceStatusSummaryList.ShowEmptyList();
               SetPieSlicesValues(0, 0, 0, 0);
            }

            // These run after the counts are set, because SetPrimarySlice and
            // UpdatePieChartToolTip choose their result from those counts.
            SetLastScanTimeLabelText();
            SetPrimarySlice();
            UpdatePieChartToolTip();
         }
         else {
            base.UpdateStatusSummary();
         }
      }

      private void SetLastScanTimeLabelText() {
         // Only the first bound item's scan time is shown; an empty list or a null ScanTime falls
         // back to the no-value text.
         if (mComplianceDataProvider.EntityComplianceStatusProvider.EntitiesBindingList.Count > 0) {

            if (mComplianceDataProvider.EntityComplianceStatusProvider.EntitiesBindingList[0].ScanTime.HasValue) {
               this.mVALastScanTimeLabel.Text = string.Format(StringResources.LeafComplianceView_VALastScanTimeLabel, mComplianceDataProvider.EntityComplianceStatusProvider.EntitiesBindingList[0].ScanTime);
               return;
            }
         }
            
         this.mVALastScanTimeLabel.Text = StringResources.LeafComplianceView_VALastScanTimeLabel_NoValue;
         
      }

      protected override void OnBaselineGroupComplianceListSelectionChanged(object source, EventArgs args) {
         base.OnBaselineGroupComplianceListSelectionChanged(source, args);

         // Filtering is skipped when no entity is shown or the provider is still loading; the base
         // handler has already run by then.
         if (this.mManagedObject == null ||
             mComplianceDataProvider.IsLoading) {
            return;
         }

         object[] selectedItems = mBaselineGroupComplianceList.GetSelectedItems();
         if (selectedItems.Length == 0) {
            return;
         }
         // Grid selection events are held back while the filter rebuilds the rows, then resumed.
         mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
         mComplianceDataProvider.ComplianceFilter.FilterForSelectedGroup(GetSelectedBaselineGroup());
         mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(true, true);
      }

      protected override void OnBaselineComplianceListSelectionChanged(object sender, EventArgs args) {
         base.OnBaselineComplianceListSelectionChanged(sender, args);

         // Also skipped when the provider has no combinations to filter.
         if (this.mManagedObject == null ||
             mComplianceDataProvider.IsLoading ||
             mComplianceDataProvider.Combinations.Count == 0) {
            return;
         }

         List<int> selected = GetSelectedBaselineIds();

         mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
         mComplianceDataProvider.ComplianceFilter.FilterForSelectedBaselines(selected);
         mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(true, true);
      }

      protected override void OnComplianceStatusSummaryListSelectionChanged(object sender, EventArgs e) {
         // Ignored while either provider is still loading, so a half-loaded list is never
         // filtered.
         if (this.mManagedObject == null ||
             mComplianceDataProvider.IsLoading ||
             mEntitiesProvider.LoaderStatus == LoaderStatus.Loading) {
            return;
         }

         if (ComplianceViewType.VA == this.mViewType) {
            // In VA mode the selected statuses filter the upgrades list instead of the entity
            // grid.
            this.mVaUpgradesList.FilterUpdatesForStatuses(this.mComplianceStatusSummaryList.SelectedStatuses);
         }
         else {
            this.mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
            this.mComplianceDataProvider.ComplianceFilter.FilterForStatuses(this.mComplianceStatusSummaryList.SelectedStatuses);
            this.mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(true, true);

            // After filtering, the connected entities among the remaining rows are selected.
            this.SelectAllConnectedEntities();
         }

         // The breadcrumb is refreshed in both modes from the selected statuses.
         UpdateBreadCrumbEntityAndStatus(mComplianceStatusSummaryList.SelectedStatuses);
         mBreadCrumbLabel.UpdateLabel(mSelectedGroupText,
                                   mSelectedBaselineText,
                                   mEntityStatuses,
                                   mEntitiesText);
      }

      private void OnEntitiesComplianceListSelectionChanged(object sender, EventArgs e) {
         // Selection is rebuilt only when the entity data is up to date and the grid is in use,
         // that is, outside VA mode.
         if (this.mManagedObject == null ||
             mEntitiesProvider.LoaderStatus != LoaderStatus.UpToDate ||
             this.mViewType == ComplianceViewType.VA) {
            return;
         }

         object[] items = mEntitiesComplianceStatusList.Grid.GetSelectedItems();

         mSelectedEntities.Clear();
         foreach (LeafComplianceStatusPO po in items) {
            // Each row's entity is resolved through the VC service before it is stored under its
            // id.
            ManagedEntity me = (ManagedEntity)ManagedObjectUtils.GetManagedObjectFromService(po.ManagedEntity, Globals.ActiveVcServer.VcService);
            mSelectedEntities.Add(me.Id, me);
         }

         UpdateButtonsState();
      }

      protected override void OnStageButtonClick(object sender, EventArgs e) {
         // The selected rows are appended to meArray, but StageRemediate receives only the viewed
         // entity and the baselines.
         ManagedEntityArray meArray = new ManagedEntityArray();
         BaselineInfoArray biArray = new BaselineInfoArray();

         foreach (LeafComplianceStatusPO po in mEntitiesComplianceStatusList.Grid.GetSelectedItems()) {
            meArray.Append(po.ManagedEntity);
         }

         BaselineInfo info;
         foreach (int id in GetSelectedBaselineIds()) {
            // TryGetValue leaves info null for an unknown id, so unknown ids are skipped, and
            // Contains drops repeated baselines.
            mServerContext.BaselineLoader.AllBaselines.TryGetValue(id, out info);

            if (info != null &&
                !biArray.Contains(info)) {
               biArray.Append(info);
            }
         }

         UiCommands.StageRemediate(mManagedObject as ManagedEntity, biArray);
      }

      protected override void OnRemediateBtnClick(object sender, EventArgs e) {
         BaselineInfoArray biArray = new BaselineInfoArray();

         Integrity.BaselineGroupManager.BaselineGroupInfo group = GetSelectedBaselineGroup();
         Integrity.BaselineGroupManager.BaselineGroupInfoArray bgArray = new Integrity.BaselineGroupManager.BaselineGroupInfoArray();
         // A baseline group is optional; without one, an empty group array is passed.
         if (group != null) {
            bgArray.Append(group);
         }

         BaselineInfo info;
         foreach (int id in GetSelectedBaselineIds()) {
            mServerContext.BaselineLoader.AllBaselines.TryGetValue(id, out info);

            if (info != null &&
                !biArray.Contains(info)) {
               biArray.Append(info);
            }
         }

         UiCommands.RemediateMulti(mManagedObject as ManagedEntity, bgArray, biArray);
      }

      protected override void OnAttachBaselineLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
         // The second argument is true only in the VMs-and-templates inventory view.
         UiCommands.BaselineManager.AttachBaseline(base.ManagedObject as ManagedEntity,
                                                   Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates,
                                                   false);
      }

      private void OnVaUpgradesProviderDataUpdated(object sender, EventArgs e) {
         UpdateStatusSummary();
         // Unlike UpdatesByStatusUpdated, a full data update also refreshes the breadcrumb.
         this.UpdateBreadCrumb();
      }

      private void OnVaUpgradesProviderUpdatesByStatusUpdated(object sender, EventArgs e) {
         UpdateStatusSummary();
      }
      #endregion

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         // The component container is disposed only on explicit disposal, before the base class
         // releases its own resources.
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.mEntitiesComplianceStatusList = new LeafEntitiesComplianceStatusList();
         this.mVaUpgradesList = new BaselineUpdateDetailsList();
         this.mVALastScanTimeLabel = new System.Windows.Forms.Label();
         this.mMainSplit.Panel2.SuspendLayout();
         this.mMainSplit.SuspendLayout();
         this.mEntitiesPanel.SuspendLayout();
         this.mEntityLabelsPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mBreadCrumbLabel
         // 
         this.mBreadCrumbLabel.Size = new System.Drawing.Size(939, 29);
         // 
         // mEntitiesPanel
         // 
         this.mEntitiesPanel.Controls.Add(this.mEntitiesComplianceStatusList);
         this.mEntitiesPanel.Controls.Add(this.mVaUpgradesList);
         // 
         // mEntityLabelsPanel
         // 
         this.mEntityLabelsPanel.Controls.Add(this.mVALastScanTimeLabel);
         this.mEntityLabelsPanel.Controls.SetChildIndex(this.mVALastScanTimeLabel, 0);
         this.mEntityLabelsPanel.Controls.SetChildIndex(this.mBreadCrumbLabel, 0);
         // 
         // mEntitiesComplianceStatusList
         // 
         this.mEntitiesComplianceStatusList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mEntitiesComplianceStatusList.Location = new System.Drawing.Point(0, 0);
         this.mEntitiesComplianceStatusList.Name = "mEntitiesComplianceStatusList";
         this.mEntitiesComplianceStatusList.Size = new System.Drawing.Size(1026, 268);
         this.mEntitiesComplianceStatusList.TabIndex = 1;
         // 
         // mVaUpgradesList
         // 
         this.mVaUpgradesList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mVaUpgradesList.Location = new System.Drawing.Point(0, 0);
         this.mVaUpgradesList.Name = "mVaUpgradesList";
         this.mVaUpgradesList.ShowFilterControl = false;
         this.mVaUpgradesList.ShowUpdateDetailsInTooltip = true;
         this.mVaUpgradesList.Size = new System.Drawing.Size(1026, 268);
         this.mVaUpgradesList.TabIndex = 2;
         // 
         // mVALastScanTimeLabel
         // 
         this.mVALastScanTimeLabel.AutoSize = true;
         this.mVALastScanTimeLabel.Dock = System.Windows.Forms.DockStyle.Right;
         this.mVALastScanTimeLabel.Location = new System.Drawing.Point(939, 0);
         this.mVALastScanTimeLabel.Name = "mVALastScanTimeLabel";
         this.mVALastScanTimeLabel.Padding = new System.Windows.Forms.Padding(0, 11, 0, 0);
         this.mVALastScanTimeLabel.Size = new System.Drawing.Size(87, 24);
         this.mVALastScanTimeLabel.TabIndex = 8;
         this.mVALastScanTimeLabel.Text = "Last Scan Time :";
        
         // 
         // LeafComplianceStatusView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "LeafComplianceStatusView";
         this.mMainSplit.Panel2.ResumeLayout(false);
         this.mMainSplit.ResumeLayout(false);
         this.mEntitiesPanel.ResumeLayout(false);
         this.mEntityLabelsPanel.ResumeLayout(false);
         this.mEntityLabelsPanel.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion
   }
}
