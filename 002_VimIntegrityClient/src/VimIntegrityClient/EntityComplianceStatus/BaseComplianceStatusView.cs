/*
 * Shows compliance for one selected inventory entity: a table of baseline groups, a table of
 * baselines, a status summary table with counts, a pie chart and a breadcrumb that sums up the
 * current selection. Two calls must both happen before server-bound setup runs: Initialize
 * supplies the root view and SetIntegrityServer supplies the server context, and whichever comes
 * second calls ServerDependentInitialize. ReloadDataForEntity then points the tables at an entity
 * and asks the base data provider to load. Provider and loader events come back through the update
 * handlers, which refresh the breadcrumb, the counts and the chart, and enable the scan and attach
 * links. Many virtual hooks here are empty and are left to derived views.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Integrity;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls.PieChartPanel;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.Resources;
using VimIntegrityClient.TopLevelViews;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Painters;
using EvteTo.VIClient.Plugins2;
using Vmomi;
using VpxClientCommon;

namespace VimIntegrityClient.EntityComplianceStatus
{
    public partial class BaseComplianceStatusView : ViewData, IManagedEntityView, IIntegrityServerDependent
    {
        /// <summary>
        /// Provides the compliance data, the filter and the group and baseline providers; it is
        /// disposed whenever the server context is detached.
        /// </summary>
        protected BaseComplianceDataProvider mBaseDataProvider;
        /// <summary>
        /// Source of the per-status entity counts copied in UpdateStatusSummary.
        /// </summary>
        protected BaseEntityComplianceStatusProvider mBaseEntitiesProvider;
        private string mViewId;
        protected RootView mRootView;
        /// <summary>
        /// Null until SetIntegrityServer receives a context; Initialize and ReloadDataForEntity
        /// both depend on it being set.
        /// </summary>
        protected IntegrityServerContext mServerContext;
        /// <summary>
        /// Set by Initialize so that a later SetIntegrityServer knows it can run the
        /// server-dependent setup right away.
        /// </summary>
        private bool mInitialized;
        protected string mSelectedGroupText;
        /// <summary>
        /// Not cleared when no baseline is selected, so the breadcrumb keeps the last baseline text
        /// in that case.
        /// </summary>
        protected string mSelectedBaselineText;
        protected string mEntitiesText;
        /// <summary>
        /// Breadcrumb status entries keyed by display text; UpdateBreadCrumbEntityAndStatus
        /// rebuilds it on each call, so a repeated text keeps one entry.
        /// </summary>
        protected readonly System.Collections.Generic.Dictionary<string, Bitmap> mEntityStatuses;
        /// <summary>
        /// Read only in OnVisibleChanged here, where it decides whether button states are refreshed
        /// once the view becomes visible.
        /// </summary>
        protected bool mIsEntityStatusChanged;
        protected bool mIsEntityConnected;
        /// <summary>
        /// The four counts are copied from the entities provider in UpdateStatusSummary and then
        /// feed both the summary table and the pie slices.
        /// </summary>
        protected int mNumberNotCompliantEntities;
        protected int mNumberUnknownEntities;
        protected int mNumberIncompatibleEntities;
        protected int mNumberCompliantEntities;
        protected ComplianceViewType mViewType;
        protected readonly EvteTo.Presentation.OnTopStatusControl mPieChartStatusControl = new EvteTo.Presentation.OnTopStatusControl();
        /// <summary>
        /// True means the next entity data update should apply the summary table's default
        /// selection; each ReloadDataForEntity sets it again.
        /// </summary>
        protected bool mShouldSelectDefaultStatusSummaryItems = true;

        public BaseComplianceStatusView()
        {
            // Designer setup must come first, since every line below uses controls it creates.
            InitializeComponent();
            // Keeps the per-status entity count cells from being edited in the summary table.
            mCountColumn.ReadOnly = true;

            // hide all default slices, they will be used to display primary value
            foreach (PieSlice slice in mCompliancePieChart.Chart.Slices)
            {
                slice.Value = 0f;
            }

            // The images are set here in code rather than in the designer resources.
            mRemediateButton.Image = ImageResources.remediate_20x;
            mStageButton.Image = ImageResources.stage_updates_20x;
            // Attaches the status overlay to the pie chart control.
            mPieChartStatusControl.TargetControl = mCompliancePieChart;

            mEntityStatuses = new System.Collections.Generic.Dictionary<string, Bitmap>();
            // Hidden until UpdateStatusSummary shows it, which happens only when the provider
            // reports baselines or groups.
            mBreadCrumbLabel.Visible = false;

            // events
            mComplianceStatusSummaryList.SelectionChanged += OnComplianceStatusSummaryListSelectionChanged;
            // These three selection handlers are removed and re-added around each reload in
            // ReloadDataForEntity.
            mBaselineGroupComplianceList.SelectionChanged += OnBaselineGroupComplianceListSelectionChanged;
            mBaselineComplianceList.SelectionChanged += OnBaselineComplianceListSelectionChanged;

            // Appends one space to each link's resource text, so the shown text ends one character
            // later than the resource value.
            mScanLinkLabel.Text = mScanLinkLabel.Text + " ";
            mAttachBaselineLinkLabel.Text = mAttachBaselineLinkLabel.Text + " ";
            mHelpLinkLabel.Text = mHelpLinkLabel.Text + " ";
            mAdminViewLinkLabel.Text = mAdminViewLinkLabel.Text + " ";
        }

        /// <summary>
        /// Only viewID and rootView are stored; viewType is used only in the trace message. If the
        /// server context already exists, the server-bound setup runs here, otherwise
        /// SetIntegrityServer runs it later.
        /// </summary>
        public void Initialize(string viewType, string viewID, RootView rootView)
        {
            VimIntegrityClient.Common.Log.Trace("BaseComplianceStatusView: Initialize the view to show the compliance for type " + viewType);
            mInitialized = true;
            mViewId = viewID;

            mRootView = rootView;

            // Tooltips are set up before any server-dependent work, so derived views can fill them
            // in without a context.
            InitializeToolTips();

            if (mServerContext != null)
            {
                ServerDependentInitialize();
            }
        }

        protected virtual void InitializeToolTips()
        {
        }

        protected virtual void UpdateDependentToolTipTexts()
        {
        }

        /// <summary>
        /// mBaseDataProvider must already refer to a live provider, since it is used with no null
        /// check. Updates from both the group and the baseline provider go to the same handler,
        /// which refreshes the filter, the breadcrumb and the summary.
        /// </summary>
        protected virtual void ServerDependentInitialize()
        {
            mFilterControl.Filter = mBaseDataProvider.ComplianceFilter;

            // events
            mBaseDataProvider.GroupComplianceStatusProvider.DataUpdated += OnGroupsBaselinesDataUpdated;
            mBaseDataProvider.BaselineComplianceStatusProvider.DataUpdated += OnGroupsBaselinesDataUpdated;
            mBaseDataProvider.CachedDataUpdated += OnBaseDataProviderCachedDataUpdated;

            InitializePieChart();

            // The button label follows the current collapsed state of the entities panel: a
            // visible panel gives the hide text.
            UpdateHideEntitiesBtnText(!mMainSplit.Panel2Collapsed);
        }

        protected virtual void InitializePieChart()
        {
        }

        /// <summary>
        /// The summary is updated first so that its rows exist when the default selection is
        /// applied. The default selection happens once per ReloadDataForEntity, because the flag is
        /// cleared right after it.
        /// </summary>
        protected virtual void OnEntityComplianceStatusProviderDataUpdated(object sender, EventArgs e)
        {
            UpdateStatusSummary();

            if (mShouldSelectDefaultStatusSummaryItems)
            {
                // make sure the neccessary rows are available before selecting   
                mComplianceStatusSummaryList.SetDefaultSelection();
                mShouldSelectDefaultStatusSummaryItems = false;
            }

            // Runs after the default selection so the breadcrumb reflects the statuses that were
            // just selected.
            UpdateBreadCrumb();

            SelectAllConnectedEntities();
        }

        protected virtual void SelectAllConnectedEntities()
        {
        }

        /// <summary>
        /// Gathers the texts for the selected group, baseline and statuses and passes them to the
        /// breadcrumb label in a single call. With no group selected the group text is empty; one
        /// selected baseline gives its name and several give a shared multiple-baselines text.
        /// </summary>
        protected void UpdateBreadCrumb()
        {
            // Baseline group
            object[] groups = mBaselineGroupComplianceList.GetSelectedItems();
            mSelectedGroupText = groups.Length > 0 ? ((ComplianceStatusPO)groups[0]).BaselineGroupName : string.Empty;

            // Baseline
            object[] baselines = mBaselineComplianceList.GetSelectedItems();
            if (baselines.Length > 0)
            {
                mSelectedBaselineText = baselines.Length == 1 ? ((ComplianceStatusPO)baselines[0]).BaselineName
                                                             : StringResources.ComplianceView_MultipleBaselines;
            }

            // Entities text and Statuses
            var allSelectedStatuses = mComplianceStatusSummaryList.SelectedStatuses;

            // The selected statuses are copied into a typed list, as
            // UpdateBreadCrumbEntityAndStatus expects one.
            var statuses = new System.Collections.Generic.List<ComplianceStatusSummaryList.EntityStatus>();
            foreach (ComplianceStatusSummaryList.EntityStatus entityStatus in allSelectedStatuses)
            {
                statuses.Add(entityStatus);
            }

            UpdateBreadCrumbEntityAndStatus(statuses);

            // pass all information to update the bread crumb
            mBreadCrumbLabel.UpdateLabel(mSelectedGroupText, mSelectedBaselineText, mEntityStatuses, mEntitiesText);
        }

        /// <summary>
        /// Fills mEntityStatuses from the selected statuses. Each known status adds its text with
        /// its image. A status outside the four cases, such as AllStatuses, reuses the text and
        /// image left by the previous item or by SetEntitiesText: for the list [AllStatuses] the
        /// single entry is the all-applicable label of the view type with a null image. An empty
        /// list adds one entry whose image depends on the view type.
        /// </summary>
        protected void UpdateBreadCrumbEntityAndStatus(System.Collections.Generic.List<ComplianceStatusSummaryList.EntityStatus> statuses)
        {
            mEntityStatuses.Clear();

            string breadCrumbStatusText;
            Bitmap breadCrumbStatusImage = null;

            // this also sets mEntitiesText
            SetEntitiesText(statuses, out breadCrumbStatusText);

            // With statuses selected, SetEntitiesText has already put the all-applicable label of
            // the view type into breadCrumbStatusText, and the image starts as null.
            if (statuses.Count > 0)
            {
                foreach (var status in statuses)
                {
                    switch (status)
                    {
                        case ComplianceStatusSummaryList.EntityStatus.Compliant:
                            breadCrumbStatusText = StringResources.ComplianceView_Compliant;
                            breadCrumbStatusImage = ImageResources.compliant_12x;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.NotCompliant:
                            breadCrumbStatusText = StringResources.ComplianceView_NonCompliant;
                            breadCrumbStatusImage = ImageResources.non_compliant_12x;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Unknown:
                            breadCrumbStatusText = StringResources.ComplianceView_Unknown;
                            breadCrumbStatusImage = ImageResources.unknown_12x;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Incompatible:
                            breadCrumbStatusText = StringResources.ComplianceView_Incompatible;
                            breadCrumbStatusImage = ImageResources.warning;
                            break;
                    }

                    // Keyed by text, so the same status chosen twice yields one entry.
                    mEntityStatuses[breadCrumbStatusText] = breadCrumbStatusImage;
                }
            }
            else
            {
                // "All Statuses" - the list is empty
                switch (mViewType)
                {
                    case ComplianceViewType.VA:
                        {
                            mEntityStatuses[breadCrumbStatusText] = null;
                        }
                        break;
                    case ComplianceViewType.Host:
                        {
                            mEntityStatuses[breadCrumbStatusText] = ImageResources.host;
                        }
                        break;
                    case ComplianceViewType.VM:
                    case ComplianceViewType.VMVA:
                        {
                            mEntityStatuses[breadCrumbStatusText] = ImageResources.virtualMachine;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets mEntitiesText to the entity noun of the view type and returns that type's
        /// all-applicable label, but only when statuses are selected. A view type not listed leaves
        /// both empty.
        /// </summary>
        private void SetEntitiesText(System.Collections.Generic.List<ComplianceStatusSummaryList.EntityStatus> statuses,
                                     out string navigationLabel)
        {
            navigationLabel = string.Empty;
            mEntitiesText = string.Empty;

            switch (mViewType)
            {
                case ComplianceViewType.VA:
                    mEntitiesText = StringResources.ComplianceView_VAUpgrades;
                    navigationLabel = statuses.Count > 0
                                        ? StringResources.ComplianceView_AllApplicableVAUpgrades
                                        : string.Empty;
                    break;
                case ComplianceViewType.Host:
                    mEntitiesText = StringResources.ComplianceView_Hosts;
                    navigationLabel = statuses.Count > 0
                                        ? StringResources.ComplianceView_AllApplicableHosts
                                        : string.Empty;
                    break;
                case ComplianceViewType.VM:
                case ComplianceViewType.VMVA:
                    mEntitiesText = StringResources.ComplianceView_VmVa;
                    navigationLabel = statuses.Count > 0
                                        ? StringResources.ComplianceView_AllApplicableVMs
                                        : string.Empty;
                    break;
            }
        }

        /// <summary>
        /// The counts are read from the entities provider even when there are no baselines. In that
        /// case the summary shows an empty list and the four status slices are zeroed; otherwise
        /// the counts go to both the table and the chart. SetPrimarySlice and the tooltip update
        /// run last, so they see the final slice values.
        /// </summary>
        protected virtual void UpdateStatusSummary()
        {
            mBreadCrumbLabel.Visible = mBaseDataProvider.HasBaselinesOrGroups;

            mNumberCompliantEntities = mBaseEntitiesProvider.CompliantEntities;
            mNumberNotCompliantEntities = mBaseEntitiesProvider.NotCompliantEntities;
            mNumberUnknownEntities = mBaseEntitiesProvider.UnknownEntities;
            mNumberIncompatibleEntities = mBaseEntitiesProvider.NotCompatibleEntities;

            if (!mBaseDataProvider.HasBaselinesOrGroups)
            {
                mComplianceStatusSummaryList.ShowEmptyList();
                // all pie slices are set to 0
                SetPieSlicesValues(0, 0, 0, 0);
            }
            else
            {
                UpdatePieChartsAndEntitiesCount();
            }

            SetPrimarySlice();

            UpdatePieChartToolTip();
        }

        protected virtual void UpdatePieChartsAndEntitiesCount()
        {
            // Index 4 is the NoBaselines slice; once baselines exist it is zeroed so it takes no
            // share of the chart. SetPieSlicesValues never writes it.
            mCompliancePieChart.Chart.Slices[4].Value = 0f;
            // entities count 
            mComplianceStatusSummaryList.UpdateEntitiesCount(mNumberCompliantEntities, mNumberNotCompliantEntities,
                                                             mNumberUnknownEntities, mNumberIncompatibleEntities);

            //set chart slices
            SetPieSlicesValues(mNumberNotCompliantEntities, mNumberUnknownEntities, mNumberIncompatibleEntities, mNumberCompliantEntities);
        }

        /// <summary>
        /// Writes slices 0 to 3 through the PieChartSlices indices, which match the order of the
        /// designer's slices. For example, 2 not compliant and 3 compliant entities give values [2,
        /// 0, 0, 3] and leave slice 4 unchanged.
        /// </summary>
        protected void SetPieSlicesValues(int notCompliant, int unknown, int incompatible, int compliant)
        {
            mCompliancePieChart.Chart.Slices[(int)PieChartSlices.NotCompliant].Value = notCompliant;
            mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Unknown].Value = unknown;
            mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Incompatible].Value = incompatible;
            mCompliancePieChart.Chart.Slices[(int)PieChartSlices.Compliant].Value = compliant;
        }

        protected virtual void SetPrimarySlice()
        {
        }

        protected virtual void UpdatePieChartToolTip()
        {
        }

        protected virtual void UpdatePieChartSlices()
        {
        }

        /// <summary>
        /// An entity that IsValidManagedEntity rejects leaves all state as it was. Otherwise the
        /// entity is stored, its connection state is recorded and the default summary selection is
        /// re-armed before anything loads.
        /// </summary>
        public virtual void ReloadDataForEntity(ManagedEntity me)
        {
            VpxDebug.Assert(mServerContext != null, "Should have a valid server context at this point");

            if (IsValidManagedEntity(me))
            {
                mManagedObject = me;
                mIsEntityConnected = ManagedObjectUtils.IsEntityConnected(me);
                mShouldSelectDefaultStatusSummaryItems = true;

                // prevent auto updating while loading data
                mComplianceStatusSummaryList.SelectionChanged -= OnComplianceStatusSummaryListSelectionChanged;
                mBaselineGroupComplianceList.SelectionChanged -= OnBaselineGroupComplianceListSelectionChanged;
                mBaselineComplianceList.SelectionChanged -= OnBaselineComplianceListSelectionChanged;

                ReloadData();

                // notify General tab object is changed
                mRootView.ComplianceViewMO = ManagedObjectUtils.ToManagedObjectReference(mManagedObject);
                mRootView.ComplianceViewExtensionId = mViewId;

                // it has to be set after the pie chart is created
                UpdatePieChartSlices();

                mComplianceStatusSummaryList.SelectionChanged += OnComplianceStatusSummaryListSelectionChanged;
                mBaselineGroupComplianceList.SelectionChanged += OnBaselineGroupComplianceListSelectionChanged;
                mBaselineComplianceList.SelectionChanged += OnBaselineComplianceListSelectionChanged;
            }
        }

        /// <summary>
        /// Sets the entity on both tables, clears the filter and prepares the summary, button text,
        /// tooltips and link states. The load request is issued last, so the UI state is in place
        /// before provider events come back. mManagedObject that is not a ManagedEntity gives a
        /// null entity here.
        /// </summary>
        public virtual void ReloadData()
        {
            var managedEntity = mManagedObject as ManagedEntity;

            mBaselineComplianceList.ManagedEntity = managedEntity;
            mBaselineGroupComplianceList.ManagedEntity = managedEntity;

            // clear filter
            mFilterControl.Clear();

            mComplianceStatusSummaryList.UpdateForViewType(mViewType);

            // update 'Hide/Show hosts/vms/vas' 
            UpdateHideEntitiesBtnText(!mMainSplit.Panel2Collapsed);
            UpdateDependentToolTipTexts();
            UpdateButtonsAndLinksState();

            mBaseDataProvider.LoadComplianceData(managedEntity);
        }

        /// <summary>
        /// Only style values 1 and 2 reload the data, and only when an entity is already shown; any
        /// other style leaves the view as it is.
        /// </summary>
        public void OnInventoryViewStyleChanged(InventoryStyles newStyle)
        {
            if (newStyle == (InventoryStyles)1 || newStyle == (InventoryStyles)2)
            {
                if (mManagedObject != null)
                {
                    Log.Trace(String.Format("BaseComplianceStatusView: Reloading data for {0} because of inventory view style changed", mManagedObject.Suid));
                    ReloadDataForEntity(mManagedObject as ManagedEntity);
                }
            }
        }

        /// <summary>
        /// Forwards the entity id to the data provider, which updates that entity's image.
        /// </summary>
        public virtual void OnInventorySelectedEntityStatusChanged(string managedObjectId)
        {
            mBaseDataProvider.UpdateEntityPOImage(managedObjectId);
        }

        /// <summary>
        /// A null context, or the one already in use, is ignored. A new context clears the current
        /// entity, detaches the old context if there is one, subscribes to the new context's
        /// baseline and group loaders, and runs the server-dependent setup only if Initialize has
        /// already been called.
        /// </summary>
        public void SetIntegrityServer(IntegrityServerContext context)
        {
            if (context == null || ReferenceEquals(mServerContext, context))
            {
                return;
            }

            // when we change integrity server we have to reload the entities for the new server
            mManagedObject = null;

            if (mServerContext != null)
            {
                DetachFromServerContext();
            }

            mServerContext = context;

            // events for baseline and groups loading
            mServerContext.BaselineLoader.DataUpdated += BaselineLoader_DataUpdated;
            mServerContext.GroupsLoader.DataUpdated += GroupsLoader_DataUpdated;

            if (mInitialized)
            {
                ServerDependentInitialize();
            }
        }

        /// <summary>
        /// Disposes the current data provider as well as removing the loader handlers, so a
        /// provider has to be in place again before ServerDependentInitialize runs.
        /// </summary>
        private void DetachFromServerContext()
        {
            mBaseDataProvider.Dispose();

            // events
            mServerContext.BaselineLoader.DataUpdated -= BaselineLoader_DataUpdated;
            mServerContext.GroupsLoader.DataUpdated -= GroupsLoader_DataUpdated;
        }

        /// <summary>
        /// true gives the hide text for the view type and false gives the show text; a view type
        /// not listed leaves the text unchanged.
        /// </summary>
        private void UpdateHideEntitiesBtnText(bool entitiesVisible)
        {
            switch (mViewType)
            {
                case ComplianceViewType.VA:
                    mHideEntitiesButton.Text = entitiesVisible ? StringResources.ComplianceView_HideUpgrades
                                                               : StringResources.ComplianceView_ShowUpgrades;
                    break;
                case ComplianceViewType.Host:
                    mHideEntitiesButton.Text = entitiesVisible ? StringResources.ComplianceView_HideHosts
                                                               : StringResources.ComplianceView_ShowHosts;
                    break;
                case ComplianceViewType.VM:
                case ComplianceViewType.VMVA:
                    mHideEntitiesButton.Text = entitiesVisible ? StringResources.ComplianceView_HideVMs
                                                               : StringResources.ComplianceView_ShowVMs;
                    break;
            }
        }

        /// <summary>
        /// Stage is shown only in the hosts-and-clusters style and the tools-upgrade button only in
        /// the VMs-and-templates style.
        /// </summary>
        private void UpdateButtonsAndLinksState()
        {
            // VM-s state
            mStageButton.Visible = Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters;
            mChangeToolsUpgradeStatusButton.Visible = Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates;

            // enable the links based on the loaders state and the permissions
            var managedEntity = mManagedObject as ManagedEntity;

            // The scan and attach links are enabled only when both loaders are up to date. The
            // handlers are then removed, so later loader updates stop calling this method, and
            // until then every loader update calls it again.
            if (mServerContext.BaselineLoader.LoaderStatus == LoaderStatus.UpToDate &&
                mServerContext.GroupsLoader.LoaderStatus == LoaderStatus.UpToDate)
            {
                // unregister events
                mServerContext.BaselineLoader.DataUpdated -= BaselineLoader_DataUpdated;
                mServerContext.GroupsLoader.DataUpdated -= GroupsLoader_DataUpdated;

                // Each link needs a connected entity as well as its permission for that entity.
                mScanLinkLabel.Enabled = mIsEntityConnected && Globals.PermissionManager.IsScanEnabled(managedEntity);
                mAttachBaselineLinkLabel.Enabled = mIsEntityConnected && Globals.PermissionManager.IsAssignBaselinesEnabled(managedEntity);
            }
            else
            {
                mScanLinkLabel.Enabled = false;
                mAttachBaselineLinkLabel.Enabled = false;
            }
        }

        protected virtual void UpdateButtonsState(string managedObjectId)
        {
        }

        protected virtual void UpdateButtonsState()
        {
        }

        /// <summary>
        /// When the first row is selected, it is handled as the show-all entry: the keys of every
        /// bound baseline not marked ShowingAll are collected. Otherwise only the selected rows are
        /// used. For example, rows [all, key 5, key 7] with the first row selected give [5, 7]. An
        /// empty grid takes the selected-items path.
        /// </summary>
        protected System.Collections.Generic.List<int> GetSelectedBaselineIds()
        {
            var baselinesIds = new System.Collections.Generic.List<int>();

            if (mBaselineComplianceList.Rows.Count > 0 && mBaselineComplianceList.Rows[0].Selected)
            {
                // Show all
                foreach (ComplianceStatusPO baseline in mBaseDataProvider.BaselinesBindingList)
                {
                    if (!baseline.ShowingAll)
                    {
                        baselinesIds.Add(baseline.BaselineInfo.Key);
                    }
                }
            }
            else
            {
                object[] selectedItems = mBaselineComplianceList.GetSelectedItems();
                foreach (ComplianceStatusPO baseline in selectedItems)
                {
                    baselinesIds.Add(baseline.BaselineInfo.Key);
                }
            }

            return baselinesIds;
        }

        /// <summary>
        /// Returns the group info of the first selected row, or null when none is selected; the
        /// designer turns off multi-select for this table.
        /// </summary>
        protected BaselineGroupManager.BaselineGroupInfo GetSelectedBaselineGroup()
        {
            object[] items = mBaselineGroupComplianceList.GetSelectedItems();

            if (items.Length == 0)
            {
                return null;
            }

            var selectedBaselineGroup = (ComplianceStatusPO)items[0];
            BaselineGroupManager.BaselineGroupInfo selectedBaselineGroupInfo = selectedBaselineGroup.BaselineGroupInfo;

            return selectedBaselineGroupInfo;
        }

        /// <summary>
        /// An entity is valid only when the active server's inventory has a node for it.
        /// </summary>
        protected virtual bool IsValidManagedEntity(ManagedEntity me)
        {
            var node = Globals.ActiveVcServer.VcService.Inventory.GetNode(me);

            return (node != null);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Button states are refreshed only when the view becomes visible and the flag is set;
            // the flag is not cleared here.
            if (Visible && mIsEntityStatusChanged)
            {
                UpdateButtonsState();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Detaching disposes the data provider and removes the loader handlers along with
                // the designer components.
                if (mServerContext != null)
                {
                    DetachFromServerContext();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter takes the current group and baseline selections before the breadcrumb and
        /// summary are rebuilt, so both see the same selection.
        /// </summary>
        protected virtual void OnGroupsBaselinesDataUpdated(object sender, EventArgs e)
        {
            mBaseDataProvider.ComplianceFilter.BaselineGroup = GetSelectedBaselineGroup();
            mBaseDataProvider.ComplianceFilter.SelectedBaselineIds = GetSelectedBaselineIds();

            UpdateBreadCrumb();

            UpdateStatusSummary();
        }

        protected virtual void OnBaselineGroupComplianceListSelectionChanged(object source, EventArgs args)
        {
            UpdateBreadCrumb();
        }

        protected virtual void OnBaselineComplianceListSelectionChanged(object sender, System.EventArgs args)
        {
            UpdateBreadCrumb();
        }

        protected virtual void OnComplianceStatusSummaryListSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// panelWillBeCollapsed holds the current collapsed state, before the toggle. When the
        /// panel was collapsed it is now shown, and remediate, plus stage or tools upgrade
        /// depending on the inventory style, become visible; when it was shown, all three are
        /// hidden. The button text is then set from the new visibility.
        /// </summary>
        private void OnHideEntitiesBtnClick(object sender, EventArgs e)
        {
            var panelWillBeCollapsed = mMainSplit.Panel2Collapsed;
            mMainSplit.Panel2Collapsed = !panelWillBeCollapsed;

            mStageButton.Visible = (Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters) && panelWillBeCollapsed;
            mChangeToolsUpgradeStatusButton.Visible = (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates) && panelWillBeCollapsed;
            mRemediateButton.Visible = panelWillBeCollapsed;

            UpdateHideEntitiesBtnText(panelWillBeCollapsed);
        }

        /// <summary>
        /// Scans only the current entity; the array holds that one item, and the last two arguments
        /// are passed as null.
        /// </summary>
        private void OnScanLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // send the list to Plugin
            var scanArray = new ManagedEntityArray();
            scanArray.Append(mManagedObject as ManagedEntity);

            UiCommands.ScanMulti(scanArray, null, null);
        }

        /// <summary>
        /// Moves to the root folder of the active server, opened in the root view's extension.
        /// </summary>
        private void OnAdminViewLinkClicked(object sender, EventArgs e)
        {
            var mo = ManagedObjectUtils.ToManagedObjectReference(Globals.ActiveVcServer.ServiceInstanceContent.RootFolder);
            Globals.ClientInventory.NavigateTo(mo, mRootView.RootViewExtension.Id);
        }

        protected virtual void OnAttachBaselineLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnHelpLinkClicked(object sender, EventArgs e)
        {
            ComplianceHelpView.ShowWindow();
        }

        protected virtual void OnStageButtonClick(object sender, EventArgs e)
        {
        }

        protected virtual void OnRemediateBtnClick(object sender, EventArgs e)
        {
        }

        protected virtual void OnEditToolsUpgradeSettingsButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both loader handlers re-check the link states until UpdateButtonsAndLinksState removes
        /// them once both loaders are up to date.
        /// </summary>
        private void BaselineLoader_DataUpdated(object sender, EventArgs e)
        {
            UpdateButtonsAndLinksState();
        }

        private void GroupsLoader_DataUpdated(object sender, EventArgs e)
        {
            UpdateButtonsAndLinksState();
        }

        private void OnComplianceStatusSummaryList_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Only the status column gets tooltips, and only for data rows, since the header row
            // index is negative. The VA view has its own texts; a status not listed leaves the
            // tooltip unset.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                var dataSource = (ComplianceStatusSummaryPO)mComplianceStatusSummaryList.Rows[e.RowIndex].DataBoundItem;
                if (mViewType == ComplianceViewType.VA)
                {
                    switch (dataSource.Status)
                    {
                        case ComplianceStatusSummaryList.EntityStatus.Compliant:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Compliant_VAUpgrades_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.NotCompliant:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_NotCompliant_VAUpgrades_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Incompatible:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Incompatible_VAUpgrades_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Unknown:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Unknown_VAUpgrades_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.AllStatuses:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_AllApplicable_VAUpgrades_ToolTipText;
                            break;
                    }
                }
                else
                {
                    switch (dataSource.Status)
                    {
                        case ComplianceStatusSummaryList.EntityStatus.Compliant:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Compliant_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.NotCompliant:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_NotCompliant_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Incompatible:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Incompatible_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.Unknown:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_Unknown_ToolTipText;
                            break;
                        case ComplianceStatusSummaryList.EntityStatus.AllStatuses:
                            e.ToolTipText = StringResources.ComplianceView_ComplianceTable_AllApplicable_ToolTipText;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The filter is applied again each time the provider's cached data changes.
        /// </summary>
        private void OnBaseDataProviderCachedDataUpdated(object sender, EventArgs e)
        {
            mFilterControl.ApplyFilter();
        }
    }
}
