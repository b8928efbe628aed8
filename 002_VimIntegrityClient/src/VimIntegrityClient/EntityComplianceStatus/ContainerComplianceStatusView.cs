/*
 * Shows compliance for a container entity and lets the user stage or remediate its child entities.
 * ServerDependentInitialize creates the container data provider and sets the base-class provider
 * references before the base initialization runs. Selecting a baseline group, a baseline or a
 * status row pushes a filter into the provider's ComplianceFilter while the entity grid's
 * selection events are suspended. A status filter also reselects every connected entity. Selection
 * in the entity grid fills mSelectedEntities, and that set decides whether Stage and Remediate are
 * enabled, based on each entity's permissions. Status changes for the container or a selected
 * child refresh the buttons at once, or later if the view is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VirtualInfrastructure.Utils;

using EvteTo.Presentation;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.EntityComplianceStatus.Data;
using VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity;
using VimIntegrityClient.Controls.PieChartPanel;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Common;
using VimIntegrityClient.SyncCache;
using VIPlugins2 = EvteTo.VIClient.Plugins2;

namespace VimIntegrityClient.EntityComplianceStatus
{
	public class ContainerComplianceStatusView
		: BaseComplianceStatusView
	{
		#region Public methods
		/// <summary>
		/// The link and selection handlers are attached right after the designer has created the
		/// entities list.
		/// </summary>
		public ContainerComplianceStatusView()
		{
			InitializeComponent();

			mEntitiesComplianceStatusList.ManagedEntityLinkClicked += OnEntitiesComplianceStatusListManagedEntityLinkClicked;
			mEntitiesComplianceStatusList.Grid.SelectionChanged += OnEntitiesComplianceListSelectionChanged;
		}
		#endregion Public methods

		#region Protected members
		protected override void ServerDependentInitialize()
		{
			// The base references and the typed fields point to the same provider objects, so
			// filters applied through mComplianceDataProvider affect the data the base class
			// reads.
			mComplianceDataProvider = new ContainerComplianceDataProvider(mServerContext);

			//
			// Make sure to set the other data provider references before calling base.ServerDependentInitialize
			//
			mBaseDataProvider = mComplianceDataProvider;
			mEntitiesProvider = mComplianceDataProvider.EntityComplianceStatusProvider;
			mBaseEntitiesProvider = mEntitiesProvider;

			base.ServerDependentInitialize();

			mBaselineGroupComplianceList.Initialize(mComplianceDataProvider, true, true);
			mBaselineComplianceList.Initialize(mComplianceDataProvider, false, true);

			//
			//Initialize the entities provider to pull data in the fetch threads
			//
			mEntitiesProvider.DataUpdated += OnEntityComplianceStatusProviderDataUpdated;
			// The list is bound to the provider after the DataUpdated handler is attached.
			mEntitiesComplianceStatusList.Initialize(mComplianceDataProvider);
			mEntitiesComplianceStatusList.UpdateForInventoryViewType();
		}

		/// <summary>
		/// Slice 3 is set as primary before loading starts. SetPrimarySlice later switches to slice
		/// 4 when there are no baselines or groups.
		/// </summary>
		protected override void InitializePieChart()
		{
			//Make sure that the colors don't blink when loading transition
			mCompliancePieChart.Chart.PrimarySlice = mCompliancePieChart.Chart.Slices[3];
			mPieChartStatusControl.Loaders = null;
			mPieChartStatusControl.Loaders = new ILoader[] { mComplianceDataProvider.EntityComplianceStatusProvider };
		}

		protected override void InitializeToolTips()
		{
			mComplianceViewToolTip.SetToolTip(mScanLinkLabel, StringResources.ComplianceView_ScanLink_ToolTipText);
			mComplianceViewToolTip.SetToolTip(mAttachBaselineLinkLabel, StringResources.ComplianceView_AttachLink_ToolTipText);
			mComplianceViewToolTip.SetToolTip(mHelpLinkLabel, StringResources.ComplianceView_HelpLink_ToolTipText);
			mBaselineGroupNameColumn.ToolTipText = StringResources.ComplianceView_BaselineGroupHeader_ToolTipText;
			mBaselineNameColumn.ToolTipText = StringResources.ComplianceView_BaselineHeader_ToolTipText;
			mBaselineTypeColumn.ToolTipText = StringResources.ComplianceView_BaselineHeader_ToolTipText;
			mComplianceStatusColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ToolTipText;
			mCountColumn.ToolTipText = StringResources.ComplianceView_ComplianceTableHeader_ToolTipText;
			mComplianceViewToolTip.SetToolTip(mStageButton, StringResources.ComplianceView_StageButton_ToolTipText);
			mComplianceViewToolTip.SetToolTip(mRemediateButton, StringResources.ComplianceView_RemediateButton_ToolTipText);
			mComplianceViewToolTip.SetToolTip(mAdminViewLinkLabel, StringResources.HomeViewBtn_Tooltip);

			UpdateDependentToolTipTexts();
		}

		/// <summary>
		/// The filter and hide-button tooltips depend on the inventory view style.
		/// InitializeToolTips calls this, and it is also a separate override.
		/// </summary>
		protected override void UpdateDependentToolTipTexts()
		{
			if(Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters)
			{
				mFilterControl.ToolTipText = StringResources.ComplianceView_FilterControl_HostView_ToolTipText;
				mComplianceViewToolTip.SetToolTip(
					mHideEntitiesButton,
					StringResources.ComplianceView_HideButton_HostView_ToolTipText);
			}
			else
			{
				mFilterControl.ToolTipText = StringResources.ComplianceView_FilterControl_VMView_ToolTipText;
				mComplianceViewToolTip.SetToolTip(
					mHideEntitiesButton,
					StringResources.ComplianceView_HideButton_VMView_ToolTipText);
			}
		}

		/// <summary>
		/// The view type follows the inventory style: Host for hosts and clusters, VMVA otherwise.
		/// Clearing mSelectedEntities keeps the button state from using children of the previously
		/// shown entity. The summary list's overlay is pointed at the entities provider before the
		/// base reload starts fetching.
		/// </summary>
		public override void ReloadDataForEntity(Vmomi.ManagedEntity me)
		{
			if(IsValidManagedEntity(me))
			{
				if(Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters)
					mViewType = ComplianceViewType.Host;
				else
					mViewType = ComplianceViewType.VMVA;

				mComplianceStatusSummaryList.UpdateForViewType( mViewType );

				mSelectedEntities.Clear();
				mComplianceStatusSummaryList.Loaders = new ILoader[] { mEntitiesProvider };

				//Get the compliance information
				base.ReloadDataForEntity(me);
			}
		}

		public override void ReloadData()
		{
			base.ReloadData();

			mEntitiesComplianceStatusList.UpdateForInventoryViewType();
		}

		/// <summary>
		/// Button state is recomputed only when the changed entity is one of the selected ones.
		/// </summary>
		protected override void UpdateButtonsState(string managedObjectId)
		{
			if(mSelectedEntities.ContainsKey(managedObjectId))
				UpdateButtonsState();
		}

		/// <summary>
		/// All selected entities are precached before the per-entity permission checks. Stage is
		/// evaluated only in the hosts-and-clusters style and is left unchanged in the other style.
		/// For both Stage and Remediate, one entity that fails the check disables the button. The
		/// tools-upgrade button does not depend on the selection.
		/// </summary>
		protected override void UpdateButtonsState()
		{
			//Stage and remediate should only get enabled for cluster and host if all entities have enough permissions
			if(mSelectedEntities.Count > 0)
			{ // Entity can be VM, VA or host, cluster, datacenter
				Vmomi.ManagedEntity [] entities = CollectionUtils.CopyValuesToArray(mSelectedEntities);

				VUMUtils.PrecacheEntitiesOnClient(entities);

				//Can only stage for host and clusters
				if(Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters)
				{
					mStageButton.Enabled = true;
					foreach(Vmomi.ManagedEntity entity in entities)
					{
						if(!Globals.PermissionManager.IsStageEnabled(entity))
						{
							mStageButton.Enabled = false;
							break;
						}
					}
				}

				mRemediateButton.Enabled= true;
				foreach(Vmomi.ManagedEntity entity in entities)
				{
					if(!Globals.PermissionManager.IsRemediateEnabled(entity))
					{
						mRemediateButton.Enabled= false;
						break;
					}
				}
			}
			else
			{
				mStageButton.Enabled= false;
				mRemediateButton.Enabled= false;
			}

			// Needs remediate permission on the container, a connected container, and at least one
			// connected child of the accepted type.
			mChangeToolsUpgradeStatusButton.Enabled =
				Globals.PermissionManager.IsRemediateEnabled(mComplianceDataProvider.ManagedEntity) &&
				mIsEntityConnected &&
				GetConnectedChildEntites(mComplianceDataProvider.ManagedEntity).Count > 0;
				
		}

		/// <summary>
		/// When the container itself changed, its connection state and the attach and scan links
		/// are refreshed first. If the view is hidden, the refresh is deferred through
		/// mIsEntityStatusChanged instead of running UpdateView.
		/// </summary>
		public override void OnInventorySelectedEntityStatusChanged(string managedObjectId)
		{
			base.OnInventorySelectedEntityStatusChanged(managedObjectId);

			if(managedObjectId == mManagedObject.Id || mSelectedEntities.ContainsKey(managedObjectId))
			{
				if(managedObjectId == mManagedObject.Id)
				{
					Vmomi.ManagedEntity me = mManagedObject as Vmomi.ManagedEntity;

					mIsEntityConnected = ManagedObjectUtils.IsEntityConnected(me);
					mAttachBaselineLinkLabel.Enabled = mIsEntityConnected && Globals.PermissionManager.IsAssignBaselinesEnabled(me);
					mScanLinkLabel.Enabled = mIsEntityConnected && Globals.PermissionManager.IsScanEnabled(me);
				}

				if(Visible == false)
				{
					mIsEntityStatusChanged = true;
					return;
				}

				UpdateView(managedObjectId);
			}
		}

		/// <summary>
		/// Only slices 0 to 3 have their percentages turned on here. Slice 4 is left as it is.
		/// </summary>
		protected override void UpdatePieChartSlices()
		{
			mCompliancePieChart.Chart.Slices[0].LegendItem.ShowPercents = true;
			mCompliancePieChart.Chart.Slices[1].LegendItem.ShowPercents = true;
			mCompliancePieChart.Chart.Slices[2].LegendItem.ShowPercents = true;
			mCompliancePieChart.Chart.Slices[3].LegendItem.ShowPercents = true;
		}

		/// <summary>
		/// Slice 4 becomes primary when the container has no baselines or groups. Otherwise slice 3
		/// does.
		/// </summary>
		protected override void SetPrimarySlice()
		{
			PieSlice primarySlice;

			if(mComplianceDataProvider.HasBaselinesOrGroups == false)
				primarySlice = mCompliancePieChart.Chart.Slices[4];
			else
				primarySlice = mCompliancePieChart.Chart.Slices[3];

			mCompliancePieChart.SetPrimarySlice(primarySlice);
		}

		protected override void UpdatePieChartToolTip()
		{
			if(mComplianceDataProvider.HasBaselinesOrGroups == false)
				mPieChartToolTip.RemoveAll();
			else
				mPieChartToolTip.SetToolTip(mCompliancePieChart, StringResources.ComplianceView_PieChartStatusControl_Container_ToolTipText);
		}

		/// <summary>
		/// Builds one presentation object per connected child and copies the tools-upgrade policy
		/// when the properties loader holds one under that child's Id. No dialog opens if there are
		/// no connected children. The form is disposed once the dialog closes.
		/// </summary>
		protected override void OnEditToolsUpgradeSettingsButtonClick(
			object sender,
			EventArgs e)
		{
			List<Vmomi.ManagedEntity> connectedEntities = GetConnectedChildEntites(mComplianceDataProvider.ManagedEntity);
			if(connectedEntities.Count > 0)
			{
				List<BaseEntityComplianceStatusPO> entityPOs = new List<BaseEntityComplianceStatusPO>();

				foreach(Vmomi.ManagedEntity me in connectedEntities)
				{
					BaseEntityComplianceStatusPO entityPO = new BaseEntityComplianceStatusPO(me);
					VMPropertiesLoader vmPropertiesLoader = Globals.ActiveVumServer.VMPropertiesLoader;
					if(vmPropertiesLoader.ToolsPolicies.ContainsKey(me.Id))
						entityPO.SetToolsUpgradePolicy(vmPropertiesLoader.ToolsPolicies[me.Id].ToolsPolicy);
					entityPOs.Add(entityPO);
				}

				using(EditToolsUpgradeSettingsForm form = new EditToolsUpgradeSettingsForm(entityPOs))
				{
					UiCommands.ShowDialog( form );
				}
			}
		}
		#endregion Protected members
		#region Private members
		/// <summary>
		/// Keeps only the descendants that pass the provider's type check and are connected. For
		/// example, of 5 descendants where 3 pass the type check and 2 of those are connected, the
		/// result holds 2.
		/// </summary>
		private static List<Vmomi.ManagedEntity> GetConnectedChildEntites(Vmomi.ManagedEntity entity)
		{
			List<Vmomi.ManagedEntity> connectedEntities = new List<Vmomi.ManagedEntity>();
			Set<Vmomi.ManagedEntity> eligibleChildEntities =
				Globals.Inventory.Topology.AllDescendentsOfType<Vmomi.ManagedEntity>(entity);

			foreach(Vmomi.ManagedEntity me in eligibleChildEntities)
			{
				if(ContainerComplianceDataProvider.IsEntityFromCorrectType(me) &&
					ManagedObjectUtils.IsEntityConnected(me))
				{
					connectedEntities.Add(me);
				}
			}

			return connectedEntities;
		}

		/// <summary>
		/// Invalidating with true also repaints child controls. A disconnected container disables
		/// all three action buttons whatever is selected. The deferred-change flag is cleared in
		/// both cases.
		/// </summary>
		private void UpdateView(string managedObjectId)
		{
			// Need to invalidate entity for RowPreRender to fire on Grid.
			mEntitiesComplianceStatusList.Invalidate(true);
			if(mIsEntityConnected)
				UpdateButtonsState(managedObjectId);
			else
			{
				mRemediateButton.Enabled = false;
				mStageButton.Enabled = false;
				mChangeToolsUpgradeStatusButton.Enabled = false;
			}

			mIsEntityStatusChanged = false;
		}
		
		/// <summary>
		/// Entities are precached before the rows are reselected so that the connection checks
		/// below work on cached entities. Each bound row ends up selected exactly when its entity
		/// is connected. Rows not bound to a ContainerComplianceStatusPO keep their current
		/// selection.
		/// </summary>
		protected override void SelectAllConnectedEntities()
		{
			mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged( false );
			//Grid rows are being recreated now preload VM and Host Properties.
			List<Vmomi.ManagedEntity> entitiesNeeded = new List<Vmomi.ManagedEntity>();
			foreach(ContainerComplianceStatusPO me in mEntitiesProvider.EntitiesBindingList )
			{
				entitiesNeeded.Add( me.ManagedEntity );
			}
			VUMUtils.PrecacheEntitiesOnClient( entitiesNeeded.ToArray() );
			foreach(DataGridViewRow row in mEntitiesComplianceStatusList.Grid.Rows)
			{
				ContainerComplianceStatusPO dataBoundItem = row.DataBoundItem as ContainerComplianceStatusPO;
				if(dataBoundItem != null)
					row.Selected = ManagedObjectUtils.IsEntityConnected( dataBoundItem.ManagedEntity );
			}
			mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(false, true);
		}

		#region Event Handlers
		/// <summary>
		/// The handler does nothing while there is no entity or while the provider is not UpToDate,
		/// so selection changes during a load leave mSelectedEntities untouched.
		/// </summary>
		private void OnEntitiesComplianceListSelectionChanged(object sender, EventArgs e)
		{
			if(mManagedObject == null ||  mEntitiesProvider.LoaderStatus != LoaderStatus.UpToDate)
				return;
			// Nor while the grid's rows still stand for items the list no longer holds (a cleared list
			// changes the selection before its rows are dropped).
			if(mEntitiesComplianceStatusList.Grid.Rows.Count != mEntitiesProvider.EntitiesBindingList.Count)
				return;


			//Updates the list of selected entities that have been modified
			object[] items = mEntitiesComplianceStatusList.Grid.GetSelectedItems();

			//Update the list of selected entities
			mSelectedEntities.Clear();
			// Each selected item is resolved through the VC service, and the resulting entity is
			// stored under its Id.
			foreach(ContainerComplianceStatusPO containerComplianceStatusPO in items)
			{
				Vmomi.ManagedEntity me = (Vmomi.ManagedEntity)ManagedObjectUtils.GetManagedObjectFromService(
					containerComplianceStatusPO.ManagedEntity,
					Globals.ActiveVcServer.VcService );
				mSelectedEntities.Add( me.Id, me );
			}

			//Update the button state
			UpdateButtonsState();
		}

		/// <summary>
		/// Opens the clicked entity in the inventory with the extension that belongs to
		/// LeafComplianceStatusView.
		/// </summary>
		private void OnEntitiesComplianceStatusListManagedEntityLinkClicked(ManagedEntityLinkClickedEventArgs e, object sender)
		{
			VIPlugins2.ManagedObjectReference mor = ManagedObjectUtils.ToManagedObjectReference(e.Entity);

			Globals.ClientInventory.NavigateTo(
				mor,
				ManagedObjectUtils.GetExtensionId(e.Entity, typeof(LeafComplianceStatusView).ToString()));
		}

		/// <summary>
		/// An empty group selection leaves the current entity filter in place.
		/// </summary>
		protected override void OnBaselineGroupComplianceListSelectionChanged(object source, EventArgs args)
		{
			base.OnBaselineGroupComplianceListSelectionChanged(source, args);

			if(mManagedObject == null || mComplianceDataProvider.IsLoading)
				return;

			object[] items = mBaselineGroupComplianceList.GetSelectedItems();
			if(items.Length == 0)
				return;

			mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
			mComplianceDataProvider.ComplianceFilter.FilterForSelectedGroup(GetSelectedBaselineGroup());
			mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged( true, true );
		}

		/// <summary>
		/// The filter is rebuilt from the IDs of the currently selected baselines while the grid's
		/// selection events are suspended.
		/// </summary>
		protected override void OnBaselineComplianceListSelectionChanged(object sender, EventArgs args)
		{
			base.OnBaselineComplianceListSelectionChanged(sender, args);

			if(mManagedObject == null || mBaseDataProvider.IsLoading)
				return;

			// THE LIST CONTAINS THE BASELINE IDS SELECTED
			List<int> itemIds = GetSelectedBaselineIds();
			//Changes the data of the entities compliance
			mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
			mComplianceDataProvider.ComplianceFilter.FilterForSelectedBaselines(itemIds);
			mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(true, true);
		}

		/// <summary>
		/// The handler is skipped while either provider is loading. After filtering, the breadcrumb
		/// is updated to the selected statuses, and then all connected entities are selected. That
		/// selection is what enables Remediate.
		/// </summary>
		protected override void OnComplianceStatusSummaryListSelectionChanged(object sender, EventArgs e)
		{
			if(mManagedObject == null || mComplianceDataProvider.IsLoading ||
				mEntitiesProvider.LoaderStatus == LoaderStatus.Loading)
				return;

			//Changes the data of the entities compliance
			mEntitiesComplianceStatusList.Grid.SuspendSelectionChanged();
			mComplianceDataProvider.ComplianceFilter.FilterForStatuses(mComplianceStatusSummaryList.SelectedStatuses);
			mEntitiesComplianceStatusList.Grid.ResumeSelectionChanged(true, true);

			UpdateBreadCrumbEntityAndStatus(mComplianceStatusSummaryList.SelectedStatuses);
			mBreadCrumbLabel.UpdateLabel(mSelectedGroupText, mSelectedBaselineText, mEntityStatuses, mEntitiesText);

			//Select all connected entities.
			//Remediate button is enabled only if connected entities are selected
			SelectAllConnectedEntities();
		}

		/// <summary>
		/// The entities come from the grid's current selection, not from mSelectedEntities. A
		/// baseline ID that is not in AllBaselines leaves baseline null and is skipped. Repeated
		/// baselines are added only once.
		/// </summary>
		protected override void OnStageButtonClick(object sender, EventArgs e)
		{
			Vmomi.ManagedEntityArray selectedEntities = new Vmomi.ManagedEntityArray();

			// Entities to stage. The selected Entities in the Grid on Remediation View.
			foreach(ContainerComplianceStatusPO entityStatus in mEntitiesComplianceStatusList.Grid.GetSelectedItems())
			{
				selectedEntities.Append(entityStatus.ManagedEntity);
			}

			// Get the BaselineInfo objects of the selected baselines in the baselines grid,
			// create a BaselineInfoArray and pass it to staging wizard.
			Integrity.BaselineInfoArray baselines = new Integrity.BaselineInfoArray();
			Integrity.BaselineInfo baseline;
			foreach(int baselineID in GetSelectedBaselineIds())
			{
				mServerContext.BaselineLoader.AllBaselines.TryGetValue(baselineID, out baseline);
				if(baseline != null && !baselines.Contains(baseline))
					baselines.Append(baseline);
			}

			UiCommands.StageRemediate(mManagedObject as Vmomi.ManagedEntity, selectedEntities, baselines);
		}
		 
		/// <summary>
		/// Works like staging, and also passes the selected baseline group when one exists.
		/// </summary>
		protected override void OnRemediateBtnClick(object sender, EventArgs e)
		{
			Vmomi.ManagedEntityArray selectedEntities = new Vmomi.ManagedEntityArray();
			Integrity.BaselineInfoArray baselines = new Integrity.BaselineInfoArray();
			Integrity.BaselineGroupManager.BaselineGroupInfo baselineGroupInfo = GetSelectedBaselineGroup();
			Integrity.BaselineGroupManager.BaselineGroupInfoArray baselineGroups = new Integrity.BaselineGroupManager.BaselineGroupInfoArray();

			if(baselineGroupInfo != null)
				baselineGroups.Append(baselineGroupInfo);

			//Entities to remediate
			foreach(ContainerComplianceStatusPO entityStatus in mEntitiesComplianceStatusList.Grid.GetSelectedItems())
			{
				selectedEntities.Append(entityStatus.ManagedEntity);
			}

			Integrity.BaselineInfo baseline;
			foreach(int id in GetSelectedBaselineIds())
			{
                mServerContext.BaselineLoader.AllBaselines.TryGetValue(id, out baseline);
				if(baseline != null && !baselines.Contains(baseline))
					baselines.Append(baseline);
			}

			UiCommands.RemediateMulti(mManagedObject as Vmomi.ManagedEntity, selectedEntities, baselineGroups, baselines);
		}

		/// <summary>
		/// The second argument is true only when the inventory is in the VMs-and-templates style.
		/// </summary>
		protected override void OnAttachBaselineLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			UiCommands.BaselineManager.AttachBaseline(
				base.ManagedObject as Vmomi.ManagedEntity,
				Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates,
				true);
		}
		#endregion Event Handlers

		/// <summary>
		/// Disposes only the designer components container. The base class handles the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mEntitiesComplianceStatusList = new ContainerEntitiesComplianceStatusList();
			this.mMainSplit.Panel2.SuspendLayout();
			this.mMainSplit.SuspendLayout();
			this.mEntitiesPanel.SuspendLayout();
			this.mEntityLabelsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mEntitiesComplianceStatusList
			// 
			this.mEntitiesPanel.Controls.Add( this.mEntitiesComplianceStatusList );
			this.mEntitiesComplianceStatusList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mEntitiesComplianceStatusList.Location = new System.Drawing.Point( 0, 0 );
			this.mEntitiesComplianceStatusList.Name = "mEntitiesComplianceStatusList";
			this.mEntitiesComplianceStatusList.Size = new System.Drawing.Size( 1026, 268 );
			this.mEntitiesComplianceStatusList.TabIndex = 1;
			// 
			// ContainerComplianceStatusView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ContainerComplianceStatusView";
			this.mMainSplit.Panel2.ResumeLayout( false );
			this.mMainSplit.ResumeLayout( false );
			this.mEntitiesPanel.ResumeLayout( false );
			this.mEntityLabelsPanel.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		//
		//This class is in charge of the information about compliance.
		//
		private ContainerComplianceDataProvider mComplianceDataProvider;

		//
		//This class is in charge of the information of the list of entities compliance.
		//
		private ContainerEntityComplianceStatusProvider mEntitiesProvider;

		//
		//This list holds the selected entities of the compliance status of the entities grid
		//
		protected readonly Dictionary<string, Vmomi.ManagedEntity> mSelectedEntities = new Dictionary<string, Vmomi.ManagedEntity>();
		
		//
		// Required designer variable.
		// 
		private IContainer components = null;

		/// <summary>
		/// Created in InitializeComponent and docked to fill mEntitiesPanel. Its Grid selection
		/// drives mSelectedEntities.
		/// </summary>
		private ContainerEntitiesComplianceStatusList mEntitiesComplianceStatusList;
		#endregion Private members
	}
}
