/*
 * Lets the user pick a baseline group, the baselines inside it and the entities to remediate, and
 * writes those choices into the shared RemediationWizardData. On first activation, InitializeData
 * asks a compliance status collector for baseline and group status. Once both answers arrive, the
 * allowed ids are filtered by target type, the group tree and baseline list are built, and a
 * per-entity status query fills the entity grid. Each later check-box change refreshes the wizard
 * data baselines, re-queries entity status for the selected baselines and recomputes whether Next
 * is enabled. ValidateData compares the selection with the snapshot from StoreCurrentSelection to
 * decide whether patch lists must be rebuilt, and for EULA-bearing targets it refuses to continue
 * until each selected entity has accepted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Remediation.Data;
using VimIntegrityClient.Resources;
using VimIntegrityClient.VaUpgrades;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Data;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;
using BaselineGroupComplianceStatus = Integrity.BaselineGroupComplianceStatus;
using BaselineGroupComplianceStatusArray = Integrity.BaselineGroupComplianceStatusArray;
using BaselineGroupInfo = Integrity.BaselineGroupManager.BaselineGroupInfo;
using BaselineGroupInfoArray = Integrity.BaselineGroupManager.BaselineGroupInfoArray;
using BaselineGroupManager = Integrity.BaselineGroupManager;
using BaselineInfo = Integrity.BaselineInfo;
using BaselineInfoArray = Integrity.BaselineInfoArray;
using BaselineManager = Integrity.BaselineManager;
using UpdateGroupArray = Integrity.BaselineManager.UpdateGroupArray;
using UpdateGroup = Integrity.BaselineManager.UpdateGroup;
using BaselineComplianceStatus = Integrity.BaselineComplianceStatus;
using BaselineComplianceStatusArray = Integrity.BaselineComplianceStatusArray;
using BaselineComplianceStatusCollector = Integrity.BaselineComplianceStatusCollector;
using BaselineAttribute = Integrity.BaselineAttribute;
using VUMUtils = VimIntegrityClient.Common.Utils.VUMUtils;
using SelectionPageGroupPO = VimIntegrityClient.Remediation.Data.SelectionPageGroupPO;
using ComplianceStatusManager = Integrity.ComplianceStatusManager;
using CheckBoxState = EvteTo.CustomControls.CheckBoxState;
using OnTopStatusControl = EvteTo.Presentation.OnTopStatusControl;
using ManagedEntity = Vmomi.ManagedEntity;
using ManagedEntityArray = Vmomi.ManagedEntityArray;
using VirtualMachine = Vmomi.VirtualMachine;
using HostSystem = Vmomi.HostSystem;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
	/// <summary>
	/// Hosts three linked grids: the group tree, the baselines of the checked group, and the
	/// candidate entities. Each grid is bound to its own binding list, and each has an
	/// OnTopStatusControl showing the loaders that feed it.
	/// </summary>
	public class SelectionPage : TocWzPage
	{
		/// <summary>
		/// Shared with the other wizard pages; this page writes the selected groups, baselines and
		/// entities into it and sets the ShouldRepopulatePatches flag.
		/// </summary>
		protected readonly RemediationWizardData mWizardData;

		/// <summary>
		/// Stays false until OnStatusForBaselineAndGroupsRetrieved finishes. ClearUI and
		/// InValidateData reset it, so the next OnActivate reloads everything. While false,
		/// UpdateUI applies preselections instead of reconciling patch check states.
		/// </summary>
		protected bool mIsInitialized;
		/// <summary>
		/// Tree of SelectionPageGroupPO nodes with two aggregator roots; its ListChanged event
		/// drives OnSelectedGroupChanged.
		/// </summary>
		protected readonly BindingTreeList mBindingGroupList;
		/// <summary>
		/// Baselines of the checked group; its ListChanged handler is detached during bulk
		/// check-state changes so each row does not trigger its own server query.
		/// </summary>
		protected readonly SortableBindingList<BaselineInfoPO> mBaselinesBindingList;
		/// <summary>
		/// Rows of the entity grid, filled from mEntities by PopulateEntities.
		/// </summary>
		protected readonly SortableBindingList<RemediationEntityPO> mRemediationEntitiesBindingList;

		/// <summary>
		/// Keys of patch baselines that passed the target type filter; the static helpers
		/// IsAnyPatchBaselineSelected and IsAnyExtensionBaselineSelected read these lists.
		/// </summary>
		protected static List<int> mAllowedPatchBaselinesIds;
		protected static List<int> mAllowedExtensionBaselinesIds;
		protected static List<int> mAllowedBaselineGroupIds;
		/// <summary>
		/// Keys of upgrade baselines that passed the target type filter, used to build the upgrades
		/// virtual group.
		/// </summary>
		protected readonly List<int> mAllowedUpgradeBaselinesIds;
		/// <summary>
		/// Union of the three allowed baseline lists; a key is appended only when it is newly added
		/// to one of them, so it holds no duplicates.
		/// </summary>
		protected readonly List<int> mAllBaselineIds = new List<int>();

		/// <summary>
		/// Maps each accepted entity to its row model. Entries are added only after
		/// IsEntityGoodToBeAdded has checked ContainsKey, so Add does not meet a duplicate key. The
		/// map also serves as the lookup table when later status results arrive.
		/// </summary>
		protected static Dictionary<ManagedEntity, RemediationEntityPO> mEntities;

		/// <summary>
		/// Group tree node that was last checked; null after ClearUI until a node is checked.
		/// </summary>
		protected SelectionPageGroupPO mSelectedBaselineGroup;
		/// <summary>
		/// Set only by the container overload of InitializeData;
		/// SelectAppropriatePreselectedEntities applies entity preselection only when this is
		/// non-null.
		/// </summary>
		protected ManagedEntity mContainer;

		/// <summary>
		/// Ids of entities to tick when their rows are created or when preselection is applied.
		/// </summary>
		protected List<string> mPreSelectedEntitiesIds;
		/// <summary>
		/// Groups to check on first display; matched against tree nodes by name.
		/// </summary>
		protected BaselineGroupInfoArray mPreSelectedGroups;
		/// <summary>
		/// Baselines to tick on first display; also decide which virtual group is checked when no
		/// group is preselected.
		/// </summary>
		protected BaselineInfoArray mPreSelectedBaselines;

		/// <summary>
		/// Snapshot of baseline check states, keyed by baseline key, taken by
		/// StoreCurrentSelection; IsSelectionChanged and RestoreBaselinesSelection compare against
		/// it.
		/// </summary>
		protected Dictionary<int, CheckBoxState> mBaselineSelectionOld;
		/// <summary>
		/// Group node checked at snapshot time; RestoreGroupSelection re-checks it.
		/// </summary>
		protected SelectionPageGroupPO mGroupSelectionOld;
		/// <summary>
		/// Entity row models that were selected at snapshot time, compared by reference.
		/// </summary>
		protected List<RemediationEntityPO> mEntitySelectionOld;

		/// <summary>
		/// Server-side collector created per initialization; RemoveComplianceStatusCollector
		/// releases it once statuses arrive or when the page is disposed.
		/// </summary>
		protected BaselineComplianceStatusCollector mComplianceStatusCollector;

		protected readonly OnTopStatusControl mGroupsOnTopStatusControl;
		protected readonly OnTopStatusControl mBaselinesOnTopStatusControl;
		protected readonly OnTopStatusControl mEntitiesOnTopStatusControl;

		/// <summary>
		/// Combines the baseline and group status loaders so a single handler runs when the status
		/// data is in.
		/// </summary>
		protected CompositeLoader mBaselineAndGroupStatusLoader;
		/// <summary>
		/// Entity status query over all allowed baselines with an empty status filter; it produces
		/// the candidate entities.
		/// </summary>
		protected SyncCache.AsyncMethodLoader mQueryEntityStatusesLoader;
		/// <summary>
		/// Entity status query limited to the selected baselines; created in OnSelectionPageLoad.
		/// </summary>
		private SyncCache.AsyncMethodLoader mQueryBaselineStatusLoader;
		/// <summary>
		/// Ids of the entities accepted into mEntities; cleared together with it in ClearUI.
		/// </summary>
		private readonly Set<string> mEntityIds;
		/// <summary>
		/// Queries which VA updates a baseline offers to the VA entities; its result feeds
		/// OnEulaInfoLoaderDataUpdated.
		/// </summary>
		private readonly SyncCache.AsyncMethodLoader mUpdatesToEntityLoader;
		/// <summary>
		/// Baseline key the last VA update query was issued for; a result is ignored unless the
		/// selection still matches it.
		/// </summary>
		private int mCheckedVaUpgradeBaselineId;
		/// <summary>
		/// Whether the EULA column is shown and EULA acceptance is enforced in ValidateData; set by
		/// the InitializeData overloads.
		/// </summary>
		private bool mShouldDisplayEula;
		/// <summary>
		/// Loaders whose progress is shown over the entity grid; query methods append to it before
		/// issuing calls.
		/// </summary>
		private readonly List<ILoader> mEntityLoaders;

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectionPage"/>. This constructor is
		/// needed for the VS to work correctly, but it's usage is strongly discouraged...
		/// </summary>
		public SelectionPage()
		{
			// Runs only the designer layout; mWizardData stays null, so this instance cannot drive
			// the wizard logic.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SelectionPage"/>.
		/// </summary>
		/// <param name="myBoss">Owning wizard.</param>
		/// <param name="wizardData">Remediation wizard data.</param>
		public SelectionPage(TocWizard myBoss, RemediationWizardData wizardData)
			: base(myBoss)
		{
			// Must come first: it creates the grids and columns that the lines below configure and
			// bind.
			InitializeComponent();

			// Strings the wizard framework shows for this page in its table of contents and
			// header.
			mTocEntry = StringResources.RWz_SelectionPage_TocEntry;
			mSubtitle = StringResources.RWz_SelectionPage_PageSubtitle;
			mTitle = StringResources.RWz_SelectionPage_PageTitle;

			mWizardData = wizardData;

			// Group tree is shown flat with a small indent, with no collapsing.
			mBaselineGroupNameColumn.SupportsCollapsing = false;
			mBaselineGroupNameColumn.Indent = 5;

			// Header check box of the baseline column toggles every baseline at once through
			// OnAllBaselinesCheckBox_Changing.
			mSelectedBaselineCheckBoxColumn.HeaderCheckBoxStateChanging += OnAllBaselinesCheckBox_Changing;
			// Reads mWizardData.TargetType, so it must stay after mWizardData is assigned.
			ShowEntitiesListColumns();

			mAllowedUpgradeBaselinesIds = new List<int>();
			mAllowedPatchBaselinesIds = new List<int>();
			mAllowedExtensionBaselinesIds = new List<int>();
			mAllowedBaselineGroupIds = new List<int>();

			// Binding lists are built and attached to their grids before any data exists; the
			// grids then follow every Add and Clear.
			mBindingGroupList = new BindingTreeList();
			mBindingGroupList.NodeType = typeof(SelectionPageGroupPO);
			// Check states of parent and child nodes are not synchronised automatically; the page
			// sets CheckState on individual nodes itself.
			mBindingGroupList.AutoUpdateNodesCheckState = false;
			mBindingGroupList.GlobalRadioButton = true;
			mBindingGroupList.ListChanged += OnSelectedGroupChanged;
			mBaselineGroupsGridView.DataSource = mBindingGroupList;

			mGroupsOnTopStatusControl = new OnTopStatusControl();
			mGroupsOnTopStatusControl.TargetControl = mBaselineGroupsGridView;

			mBaselinesBindingList = new SortableBindingList<BaselineInfoPO>();
			mBaselinesBindingList.ListChanged += OnSelectedBaselines_Changed;
			mBaselinesGridView.DataSource = mBaselinesBindingList;

			mBaselinesOnTopStatusControl = new OnTopStatusControl();
			mBaselinesOnTopStatusControl.TargetControl = mBaselinesGridView;

			mRemediationEntitiesBindingList = new SortableBindingList<RemediationEntityPO>();
			// Shared entity map is replaced with an empty dictionary for this page.
			mEntities = new Dictionary<ManagedEntity, RemediationEntityPO>();
			mRemediationEntitiesBindingList.ListChanged += OnRemediationEntitiesBindingListChanged;
			mEntitiesGridView.DataSource = mRemediationEntitiesBindingList;
			mEntitiesOnTopStatusControl = new OnTopStatusControl();
			mEntitiesOnTopStatusControl.TargetControl = mEntitiesGridView;

			mEntityIds = new Set<string>();

			mPreSelectedEntitiesIds = new List<string>();
			mPreSelectedGroups = new BaselineGroupInfoArray();
			mPreSelectedBaselines = new BaselineInfoArray();

			// Initial sort by name for entities and baselines; the user can re-sort later.
			mEntitiesGridView.Sort(mEntityNameColumn, ListSortDirection.Ascending);
			mBaselinesGridView.Sort(mBaselineNameColumn, ListSortDirection.Ascending);

			mEulaColumn.LinkClicked += OnEulaColumnLinkClicked;

			// Subscription to a server-wide loader; Dispose removes it, otherwise the loader's
			// event would keep a reference to this page.
			Globals.ActiveVumServer.VaUpgradesLoader.DataUpdated += OnVaUpgradesLoaderDataUpdated;
			mUpdatesToEntityLoader = new SyncCache.AsyncMethodLoader();
			mUpdatesToEntityLoader.DataUpdated += OnEulaInfoLoaderDataUpdated;
            mEntityLoaders = new List<ILoader>();
		}

		/// <summary>
		/// <see cref="TocWzPage.Dispose"/>.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup only when called from Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				// Status overlays are created in the constructor, outside the designer container,
				// so they are disposed here explicitly.
				mBaselinesOnTopStatusControl.Dispose();
				mGroupsOnTopStatusControl.Dispose();
				mEntitiesOnTopStatusControl.Dispose();

				// Releases the server-side status collector if it has not already been removed.
				RemoveComplianceStatusCollector();

				// Both event subscriptions made in the constructor are undone here.
				mUpdatesToEntityLoader.DataUpdated -= OnEulaInfoLoaderDataUpdated;
				Globals.ActiveVumServer.VaUpgradesLoader.DataUpdated -= OnVaUpgradesLoaderDataUpdated;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// <see cref="TocWzPage.OnActivate"/>.
		/// </summary>
		public override void OnActivate()
		{
			// Data is fetched once per initialization; after InValidateData or a fresh page,
			// activation reloads it.
			if (!mIsInitialized)
			{
				// Starts asynchronous loads and returns at once; the grids fill in later through
				// the loader callbacks.
				InitializeData();
			}

			// Runs on every activation, so column visibility, Next state and the selection
			// snapshot reflect the current wizard data.
			UpdateUI();

			base.OnActivate();
		}

		private void OnSelectionPageLoad(object sender, EventArgs e)
		{
			// Created when the control loads; UpdateEntityStatusForSelectedBaselines assigns a
			// method invocation to it, so it must exist by then.
			mQueryBaselineStatusLoader = new SyncCache.AsyncMethodLoader();
			mQueryBaselineStatusLoader.LoaderStatusChanged += OnEntityStatusForSelectedBaselinesRetrieved;
		}

		/// <summary>
		/// Updates the selection page UI.
		/// </summary>
		protected void UpdateUI()
		{
			// Entity check boxes only make sense when the selected entity is a container with
			// several children to choose from.
			mSelectedEntityColumn.Visible = VUMUtils.IsVUMContainer(mWizardData.SelectedEntity);

			ShowAppropriateColumn();

			// Once initialized, returning to the page reconciles baseline check boxes with the
			// patch inclusions and exclusions chosen on later pages. This is skipped for virtual
			// machine targets.
			if (mIsInitialized)
			{
				if (mWizardData.TargetType != RemediationTargetType.VirtualMachine)
				{
					// Turns baselines grayed or unchecked according to the included and excluded
					// patch arrays, then republishes the baselines and refreshes entity status.
					ChangeBaselinesCheckState();

					UpdateWizardDataBaselines();
					UpdateEntityStatusForSelectedBaselines();
				}
			}
			else
			{
				// Before initialization completes, only the preselection passed to InitializeData
				// is applied.
				PreselectItems();
			}

			SetNextButtonState();

			// Snapshot taken at each activation, so ValidateData compares against what the page
			// showed on arrival.
			StoreCurrentSelection();
		}

		/// <summary>
		/// <see cref="TocWzPage.ValidateData"/>.
		/// </summary>
		public override PageValidationResult ValidateData()
		{
			// Only relevant once patches have been populated on a later page; before that, nothing
			// exists that a selection change could invalidate.
			if (mWizardData.PatchesPopulatedOnce)
			{
				if (IsSelectionChanged())
				{
					// With no excluded patches the user loses nothing, so the patch lists are
					// reset without asking.
					if (mWizardData.ExcludedPatches.Count == 0)
					{
						// if we are here we have to re-populate the patches
						mWizardData.ShouldRepopulatePatches = true;

						// remove any previously stored included/excluded patch arrays
						mWizardData.IncludedPatches = new IntArray();
						mWizardData.ExcludedPatches = new IntArray();
					}
					else
					{
						// Excluded patches exist, so the user must confirm that changing the
						// selection discards them.
						DialogResult dialogResult =
							DialogBox.ShowDialog(
								MessageBoxIcon.Exclamation,
								MessageBoxButtons.YesNo,
								MessageBoxDefaultButton.Button1,
								StringResources.RWz_BaselinePage_OverridePatchesSelectionQuestion,
								StringResources.WarningCaption);

						// Confirmed: grayed baselines become fully checked because the exclusions
						// behind the gray state are gone, and the new selection becomes the
						// snapshot.
						if (dialogResult == DialogResult.Yes)
						{
							mWizardData.ShouldRepopulatePatches = true;

							// remove any previously stored included/excluded patch arrays
							mWizardData.IncludedPatches = new IntArray();
							mWizardData.ExcludedPatches = new IntArray();

							CheckGrayedBaselines();
							StoreCurrentSelection();
						}
						else
						{
							// Declined: the stored snapshot is put back and the page stays open
							// with its previous choices.
							RestoreSelection();
							mWizardData.ShouldRepopulatePatches = false;
							return PageValidationResult.InvalidData;
						}
					}
				}
				else
				{
					// Selection unchanged, so the patch lists built earlier stay valid.
					mWizardData.ShouldRepopulatePatches = false;
				}
			}

			// For EULA targets every selected entity must have accepted; the first unaccepted
			// selected row stops the loop.
			if (mShouldDisplayEula)
			{
				var validData = true;
				foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
				{
					if (entity.Selected && !entity.EulaAccepted)
					{
						validData = false;
						break;
					}
				}

				if (!validData)
				{
					DialogBox.ShowDialog(
						MessageBoxIcon.Error,
						MessageBoxButtons.OK,
						MessageBoxDefaultButton.Button1,
						StringResources.RWz_VA_Accept_EULA_Error,
						StringResources.ErrorCaption);
					// Page stays open until the EULA is accepted for each selected entity.
					return PageValidationResult.InvalidData;
				}
			}

			// Publishes the final groups, baselines and entities to the wizard data just before
			// leaving the page.
			UpdateWizardDataBaselineGroups();
			UpdateWizardDataBaselines();
			UpdateWizardDataEntities();

			return base.ValidateData();
		}

		/// <summary>
		/// Entry point for a container with its unit entities. A null group or baseline array keeps
		/// the current preselection, and unit entity ids are appended without clearing the list
		/// first. The EULA column appears for every virtual machine target.
		/// </summary>
		public void InitializeData(ManagedEntity container, ManagedEntityArray unitEntities,
			BaselineGroupInfoArray selectedGroups, BaselineInfoArray selectedBaselines)
		{
			mContainer = container;

			mPreSelectedGroups = selectedGroups ?? mPreSelectedGroups;
			mPreSelectedBaselines = selectedBaselines ?? mPreSelectedBaselines;

			foreach (ManagedEntity unitEntity in unitEntities)
			{
				mPreSelectedEntitiesIds.Add(unitEntity.Id);
			}

			mShouldDisplayEula = mWizardData.TargetType == RemediationTargetType.VirtualMachine;
			ShowHideEulaColumn();
		}

		/// <summary>
		/// Entry point for a single selected entity. Null arrays clear the preselection, and the
		/// entity id list is replaced by just this entity. For a container, EULA handling follows
		/// the wizard's target type; otherwise it applies only to a VirtualMachine that
		/// VUMUtils.IsVirtualAppliance accepts.
		/// </summary>
		public void InitializeData(ManagedEntity selectedEntity, BaselineGroupInfoArray selectedGroups,
			BaselineInfoArray selectedBaselines)
		{
			if (selectedGroups == null)
			{
				mPreSelectedGroups.Clear();
			}
			else
			{
				mPreSelectedGroups = selectedGroups;
			}

			if (selectedBaselines == null)
			{
				mPreSelectedBaselines.Clear();
			}
			else
			{
				mPreSelectedBaselines = selectedBaselines;
			}

			mPreSelectedEntitiesIds.Clear();
			mPreSelectedEntitiesIds.Add(selectedEntity.Id);

			if (VUMUtils.IsVUMContainer(selectedEntity))
			{
				mShouldDisplayEula = mWizardData.TargetType == RemediationTargetType.VirtualMachine;
			}
			else
			{
				mShouldDisplayEula = selectedEntity is VirtualMachine && VUMUtils.IsVirtualAppliance(selectedEntity);
			}

			ShowHideEulaColumn();
		}

		/// <summary>
		/// <see cref="TocWzPage.InValidateData"/>.
		/// </summary>
		public override PageValidationResult InValidateData()
		{
			// Forces the next OnActivate to reload all data.
			mIsInitialized = false;
			return base.InValidateData();
		}

		/// <summary>
		/// Resets the page and starts the asynchronous loads. The collector provides two property
		/// loaders, one for baseline status and one for group status. Their own handlers fill the
		/// allowed id lists, while the composite handler builds the grids and issues the entity
		/// query.
		/// </summary>
		protected virtual void InitializeData()
		{
			ClearUI();

			// remove any long-running query that's been closed in the meantime.
			RemoveComplianceStatusCollector();

			// A new collector for the wizard's selected entity; any earlier one was removed just
			// above.
			mComplianceStatusCollector = (BaselineComplianceStatusCollector)Globals.ActiveVumServer.
				ComplianceStatusManager.GetComplianceStatus(mWizardData.SelectedEntity);

			SyncCache.AsyncPropertyLoader baselineStatusLoader = new SyncCache.AsyncPropertyLoader();
			baselineStatusLoader.DataUpdated += OnStatusForBaselinesRetrieved;
			// GetStatus starts the server call and reports back through the loader's
			// OnPropertyReturn callback.
			baselineStatusLoader.PropertyInvocation = mComplianceStatusCollector.GetStatus(
				baselineStatusLoader.OnPropertyReturn);

			SyncCache.AsyncPropertyLoader groupStatusLoader = new SyncCache.AsyncPropertyLoader();
			groupStatusLoader.DataUpdated += OnStatusForGroupsRetrieved;
			groupStatusLoader.PropertyInvocation = mComplianceStatusCollector.GetGroupStatus(
				groupStatusLoader.OnPropertyReturn);

			mBaselineAndGroupStatusLoader = new CompositeLoader();
			mBaselineAndGroupStatusLoader.Add(baselineStatusLoader);
			mBaselineAndGroupStatusLoader.Add(groupStatusLoader);
			mBaselineAndGroupStatusLoader.DataUpdated += OnStatusForBaselineAndGroupsRetrieved;
			// Both baseline and group grids show the same pair of loaders as busy indicators.
			mBaselinesOnTopStatusControl.Loaders = mBaselineAndGroupStatusLoader.ToArray();
			mGroupsOnTopStatusControl.Loaders = mBaselineAndGroupStatusLoader.ToArray();

			mQueryEntityStatusesLoader = new SyncCache.AsyncMethodLoader();
			mQueryEntityStatusesLoader.LoaderStatusChanged += OnStatusForEntitiesRetrieved;

            // Entity grid shows busy until both the entity query and the baseline/group status are
            // done.
            mEntityLoaders.Add(mQueryEntityStatusesLoader);
		    mEntityLoaders.Add(mBaselineAndGroupStatusLoader);
            mEntitiesOnTopStatusControl.Loaders = mEntityLoaders.ToArray();
		}

		/// <summary>
		/// One-shot handler: it unsubscribes itself, then records each returned baseline key that
		/// passes AddToAllowedBaselineIds. A null result, or a result of another type, adds
		/// nothing.
		/// </summary>
		protected void OnStatusForBaselinesRetrieved(object sender, EventArgs eventArgs)
		{
			Common.Log.Trace("Selection page: Status for baselines is retrieved.");
			SyncCache.AsyncPropertyLoader loader = (SyncCache.AsyncPropertyLoader)sender;
			loader.DataUpdated -= OnStatusForBaselinesRetrieved;

			BaselineComplianceStatusArray baselineStatusArray =
				loader.Result as BaselineComplianceStatusArray;

			if (baselineStatusArray != null)
			{
				foreach (BaselineComplianceStatus baseline in baselineStatusArray)
				{
					AddToAllowedBaselineIds(baseline.Key);
				}
			}
		}

		/// <summary>
		/// One-shot counterpart for group status; each returned group key goes through
		/// AddToAllowedBaselineGroupIds.
		/// </summary>
		protected void OnStatusForGroupsRetrieved(object sender, EventArgs eventArgs)
		{
			Common.Log.Trace("Selection page: Status for groups is retrieved.");
			SyncCache.AsyncPropertyLoader loader = (SyncCache.AsyncPropertyLoader) sender;
			loader.DataUpdated -= OnStatusForGroupsRetrieved;

			BaselineGroupComplianceStatusArray groupStatusArray =
				loader.Result as BaselineGroupComplianceStatusArray;

			if (groupStatusArray != null)
			{
				foreach (BaselineGroupComplianceStatus group in groupStatusArray)
				{
					AddToAllowedBaselineGroupIds(group.Key);
				}
			}
		}

		/// <summary>
		/// Runs once after baseline and group status are loaded. It builds the group tree and
		/// baseline list, then queries entity status for all allowed baselines. If no baseline is
		/// allowed, it shows the entity grid straight away with no entities.
		/// </summary>
		protected void OnStatusForBaselineAndGroupsRetrieved(object sender, EventArgs eventArgs)
		{
			Common.Log.Trace("Selection page: Status for baselines and groups is retrieved.");
			ILoader loader = (ILoader)sender;
			loader.DataUpdated -= OnStatusForBaselineAndGroupsRetrieved;

			// Collector results are already copied into the loaders, so the server object is
			// released at once.
			RemoveComplianceStatusCollector();

			// The group tree must be built first: PopulateBaselinesForSelectedGroup lists
			// baselines only when a group has been checked by then.
			PopulateBaselineGroups();
			PopulateBaselinesForSelectedGroup();

			// Patch, extension and upgrade keys are combined into one query so a single call
			// returns every entity that has any allowed baseline.
			List<int> baselinesIdsToQuery = new List<int>();
			baselinesIdsToQuery.AddRange(mAllowedPatchBaselinesIds);
			baselinesIdsToQuery.AddRange(mAllowedExtensionBaselinesIds);
			baselinesIdsToQuery.AddRange(mAllowedUpgradeBaselinesIds);

			if (baselinesIdsToQuery.Count > 0)
			{
			    // Empty status filter, so entities are returned whatever their compliance status.
			    mQueryEntityStatusesLoader.MethodInvocation = Globals.ActiveVumServer.ComplianceStatusManager.
                    QueryBaselineStatus(mWizardData.SelectedEntity, new StringArray(), baselinesIdsToQuery.ToArray(),
                    mQueryEntityStatusesLoader.OnMethodReturn);
			}
			else
			{
			    // No query will run, so the entity loaders are dropped from the overlay to keep it
			    // from showing as busy.
			    mEntityLoaders.Clear();
			    mEntitiesOnTopStatusControl.Loaders = mEntityLoaders.ToArray();
			    PopulateEntities();
			}

            // Runs while mIsInitialized is still false, so UpdateUI takes its PreselectItems
            // branch once; the flag is set only afterwards.
            UpdateUI();

			mIsInitialized = true;
		}

		/// <summary>
		/// Called on every status change of the entity query. An error shows the first fault. When
		/// the data is up to date, a row model is built for each acceptable entity. On every call,
		/// versions are reloaded, rows are added and the UI is refreshed.
		/// </summary>
		protected void OnStatusForEntitiesRetrieved(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
		{
			if (mQueryEntityStatusesLoader.LastCallErrors != null && mQueryEntityStatusesLoader.LastCallErrors.Count>0)
			{
                DialogBox.ShowException(mQueryEntityStatusesLoader.LastCallErrors[0], StringResources.Common_Util_Error);
                Common.Log.Trace(mQueryEntityStatusesLoader.LastCallErrors[0],
				    "Failed to get the status for the baselines");
            }
			else if (mQueryEntityStatusesLoader.LoaderStatus == LoaderStatus.UpToDate)
			{
				Common.Log.Trace("Selection page: entity status is retrieved.");

				ComplianceStatusManager.EntityStatusSummary statusSummary =
					mQueryEntityStatusesLoader.Result as ComplianceStatusManager.EntityStatusSummary;

				if (statusSummary != null)
				{
					foreach (ComplianceStatusManager.EntityComplianceStatus entityComplianceStatus
						in statusSummary.EntityStatus)
					{
						if (IsEntityGoodToBeAdded(entityComplianceStatus))
						{
							RemediationEntityPO entity = new RemediationEntityPO(entityComplianceStatus);
							// Resolves the managed object through the VC service to read its Id
							// for the preselection check.
							ManagedEntity managedEntity = (ManagedEntity)Common.Utils.ManagedObjectUtils.
								GetManagedObjectFromService(entityComplianceStatus.Entity,
								Common.Globals.ActiveVcServer.VcService);
							// Rows start ticked only for entities named in the preselection.
							entity.Selected = mPreSelectedEntitiesIds.Contains(managedEntity.Id);
							mEntities.Add(entityComplianceStatus.Entity, entity);
							mEntityIds.Add(entityComplianceStatus.Entity.Id);
						}
					}

					// Rows now exist, so status for the currently selected baselines can be filled
					// in.
					UpdateEntityStatusForSelectedBaselines();
				}
			}

			// Version lookup covers every entity currently in mEntities.
			LoadVersions();
			PopulateEntities();

			UpdateUI();
		}

		/// <summary>
		/// Safe to call repeatedly; the field is nulled in finally, so a later call does nothing
		/// even if removal threw.
		/// </summary>
		protected void RemoveComplianceStatusCollector()
		{
			if (mComplianceStatusCollector != null)
			{
				try
				{
					mComplianceStatusCollector.Remove();
				}
				catch (Vmomi.Fault.ManagedObjectNotFound e)
				{
					// Object already gone on the server counts as removed; other exceptions
					// propagate after the field is cleared.
					Common.Log.Trace(e, "The status collector for remediation wizard might have been allready removed.");
					// continue working
				}
				finally
				{
					mComplianceStatusCollector = null;
				}
			}
		}

		/// <summary>
		/// Adds a group key only if the groups loader knows it, it is not already listed and its
		/// target type fits the wizard. For example, a HOST group is added in a host wizard and
		/// skipped in a virtual machine wizard.
		/// </summary>
		protected void AddToAllowedBaselineGroupIds(int baselineGroupKey)
		{
			if (Globals.ActiveVumServer.GroupsLoader.BaselineGroups.ContainsKey(baselineGroupKey) &&
				!mAllowedBaselineGroupIds.Contains(baselineGroupKey) &&
				IsBaselineGroupFromSpecifiedRemediationType(
				Globals.ActiveVumServer.GroupsLoader.BaselineGroups[baselineGroupKey]))
			{
				mAllowedBaselineGroupIds.Add(baselineGroupKey);
			}
		}

		/// <summary>
		/// Sorts a baseline key into the upgrade, patch or extension list, checking in that order.
		/// Keys unknown to AllBaselines, already listed, or of the wrong target type are ignored.
		/// An upgrade baseline that is already listed is not tried against the patch or extension
		/// branches.
		/// </summary>
		protected void AddToAllowedBaselineIds(int baselineKey)
		{
			bool newBaselineIsAdded = false;
			BaselineInfo baseline;
		    Common.Globals.ActiveVumServer.BaselineLoader.AllBaselines.TryGetValue(baselineKey, out baseline);

		    if (baseline == null)
				return; //couldn't find the baseline, probably caused by changing the active VC

		    if (VUMUtils.IsUpgradeBaseline(baseline))
		    {
		        if (!mAllowedUpgradeBaselinesIds.Contains(baselineKey) &&
		            IsBaselineFromSpecifiedRemediationType(baseline))
		        {
		            mAllowedUpgradeBaselinesIds.Add(baselineKey);
		            newBaselineIsAdded = true;
		        }
		    }
		    else if (Globals.ActiveVumServer.BaselineLoader.PatchBaselines.ContainsKey(baselineKey) &&
		             !mAllowedPatchBaselinesIds.Contains(baselineKey) &&
		             IsBaselineFromSpecifiedRemediationType(
		                 Globals.ActiveVumServer.BaselineLoader.PatchBaselines[baselineKey]))
		    {
		        mAllowedPatchBaselinesIds.Add(baselineKey);
		        newBaselineIsAdded = true;
		    }
		    else if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baselineKey) &&
		             !mAllowedExtensionBaselinesIds.Contains(baselineKey) &&
		             IsBaselineFromSpecifiedRemediationType(
		                 Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines[baselineKey]))
		    {
		        mAllowedExtensionBaselinesIds.Add(baselineKey);
		        newBaselineIsAdded = true;
		    }

			// mAllBaselineIds grows only when one of the typed lists actually grew, keeping the
			// two in step.
			if (newBaselineIsAdded)
			{
				mAllBaselineIds.Add(baselineKey);
			}
		}

		/// <summary>
		/// Rebuilds the group tree with two roots. The first holds every allowed baseline group.
		/// The second holds up to three virtual groups, for upgrades, patches and extensions, each
		/// created only when its allowed list is non-empty. Updates are batched between BeginUpdate
		/// and EndUpdate.
		/// </summary>
		protected virtual void PopulateBaselineGroups()
		{
			mBindingGroupList.BeginUpdate();
			SelectionPageGroupPO aggregator =
				new SelectionPageGroupPO(StringResources.RWz_SelectionPage_BaselineGroupsTitle,
				SelectionPageGroupPO.SelectionPageGroupType.GroupAggregator);
			mBindingGroupList.Add(aggregator);

			foreach (int iBaselineGroupId in mAllowedBaselineGroupIds)
			{
				BaselineGroupInfo baselineGroup =
					Globals.ActiveVumServer.GroupsLoader.BaselineGroups[iBaselineGroupId];
				SelectionPageGroupPO group = new SelectionPageGroupPO(baselineGroup);
				aggregator.Children.Add(group);
			}

			SelectionPageGroupPO individualBaselinesAggregator =
				new SelectionPageGroupPO(StringResources.RWz_SelectionPage_IndividualBaselinesTitle,
				SelectionPageGroupPO.SelectionPageGroupType.GroupAggregator);
			mBindingGroupList.Add(individualBaselinesAggregator);

			if (mAllowedUpgradeBaselinesIds.Count > 0)
			{
				SelectionPageGroupPO upgradesGroup =
					new SelectionPageGroupPO(StringResources.RWz_SelectionPage_UpgradeBaselinesTitle,
					SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupUpgrades);
				// Virtual groups get a copy of the allowed keys taken at build time.
				upgradesGroup.BaselineIds = mAllowedUpgradeBaselinesIds.ToArray();
				individualBaselinesAggregator.Children.Add(upgradesGroup);
			}

			if (mAllowedPatchBaselinesIds.Count > 0)
			{
				SelectionPageGroupPO patchesGroup =
					new SelectionPageGroupPO(StringResources.RWz_SelectionPage_PatchBaselinesTitle,
					SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupPatches);
				patchesGroup.BaselineIds = mAllowedPatchBaselinesIds.ToArray();
				individualBaselinesAggregator.Children.Add(patchesGroup);
			}

			if (mAllowedExtensionBaselinesIds.Count > 0)
			{
				SelectionPageGroupPO extensionsGroup =
					new SelectionPageGroupPO(StringResources.RWz_SelectionPage_ExtensionBaselinesTitle,
					SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupExtensions);
				extensionsGroup.BaselineIds = mAllowedExtensionBaselinesIds.ToArray();
				individualBaselinesAggregator.Children.Add(extensionsGroup);
			}

			mBindingGroupList.EndUpdate(true);

			// Preselection runs after EndUpdate so the new nodes are visible in the flat list it
			// walks.
			SelectAppropriatePreselectedGroups();
		}

		/// <summary>
		/// Lists the baselines of the checked group with duplicate keys removed; for example,
		/// BaselineIds [4, 7, 4] become [4, 7]. Nothing is shown when no group is checked.
		/// </summary>
		protected virtual void PopulateBaselinesForSelectedGroup()
		{
			if (mSelectedBaselineGroup != null)
			{
				IntArray baselinesIds = new IntArray();

				foreach (int baselineId in mSelectedBaselineGroup.BaselineIds)
				{
					if (!baselinesIds.Contains(baselineId))
					{
						baselinesIds.Append(baselineId);
					}
				}

				PopulateBaselinesList(baselinesIds);
			}
		}

		/// <summary>
		/// Replaces the baseline rows with the given keys, skipping keys AllBaselines does not
		/// know. Rows are pre-ticked only when the checked node is an aggregator-type group and the
		/// page is already initialized.
		/// </summary>
		protected virtual void PopulateBaselinesList(IntArray baselinesIds)
		{
			mBaselinesBindingList.Clear();

			foreach (int id in baselinesIds)
			{
				if (Globals.ActiveVumServer.BaselineLoader.AllBaselines.ContainsKey(id))
				{
					BaselineInfoPO baselineInfo =
						new BaselineInfoPO(Globals.ActiveVumServer.BaselineLoader.AllBaselines[id]);

					if (mSelectedBaselineGroup != null &&
						mSelectedBaselineGroup.GroupType == SelectionPageGroupPO.SelectionPageGroupType.GroupAggregator && mIsInitialized)
					{
						baselineInfo.Selected = true;
					}

					mBaselinesBindingList.Add(baselineInfo);
				}
			}
		}


		/// <summary>
		/// Starts a fresh version lookup for all entities in mEntities, typed HOST or VM by the
		/// wizard target. The handler is removed from the previous loader so its late result cannot
		/// overwrite the rows.
		/// </summary>
		protected virtual void LoadVersions()
		{
			Integrity.SoftwareUpdateInfo.TargetType targetType = Integrity.SoftwareUpdateInfo.TargetType.HOST;
			if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
			{
				targetType = Integrity.SoftwareUpdateInfo.TargetType.VM;
			}

			if (mWizardData.VersionLoader != null)
			{
				mWizardData.VersionLoader.DataUpdated -= OnVersionLoaderDataUpdated;
			}

			mWizardData.VersionLoader = new SyncCache.ManagedEntityVersionLoader(Common.Globals.ActiveVumServer,
				CollectionUtils.CopyKeysToArray(mEntities), targetType);
			mWizardData.VersionLoader.DataUpdated += OnVersionLoaderDataUpdated;
		}

		/// <summary>
		/// Fills the Version cell of each non-VA row once the loader is up to date. With a known
		/// product name N and version V the cell reads "N V"; without a product name it shows V
		/// alone.
		/// </summary>
		protected void OnVersionLoaderDataUpdated(object sender, EventArgs e)
		{
			SyncCache.ManagedEntityVersionLoader versionLoader =
				(SyncCache.ManagedEntityVersionLoader)sender;

			if (versionLoader.LoaderStatus == LoaderStatus.UpToDate)
			{
				Common.Log.Trace("Selection page: Version of ESX hosts is retrieved.");

				foreach (RemediationEntityPO remediationEntity in mRemediationEntitiesBindingList)
				{
					if (!remediationEntity.IsEntityVA &&
						versionLoader.EntitiesVersions.ContainsKey(remediationEntity.ManagedEntity.Id))
					{
						if (versionLoader.ProductNames.ContainsKey(remediationEntity.ManagedEntity.Id))
						{
							remediationEntity.Version = string.Format("{0} {1}",
								versionLoader.ProductNames[remediationEntity.ManagedEntity.Id],
								versionLoader.EntitiesVersions[remediationEntity.ManagedEntity.Id]);
						}
						else
						{
							remediationEntity.Version = versionLoader.EntitiesVersions[
								remediationEntity.ManagedEntity.Id];
						}
					}
				}
			}
		}

		/// <summary>
		/// Splits the ticked baselines by runtime type. An UpdateBaselineInfo of type Patch goes to
		/// patches, and any other UpdateBaselineInfo goes to extensions. Either upgrade type goes
		/// to upgrades, and anything else is dropped. All three arrays are replaced each time, so
		/// an empty selection publishes three empty arrays.
		/// </summary>
		protected virtual void UpdateWizardDataBaselines()
		{
			BaselineInfoArray patchBaselines = new BaselineInfoArray();
			BaselineInfoArray extensionBaselines = new BaselineInfoArray();
			BaselineInfoArray upgradeBaselines = new BaselineInfoArray();
			foreach (BaselineInfoPO baselineModel in mBaselinesBindingList)
			{
				if (baselineModel.Selected)
				{
					if (baselineModel.BaselineInfo is Integrity.UpdateBaselineInfo)
					{
						if (baselineModel.BaselineType == BaselineAttribute.BaselineType.Patch)
						{
							patchBaselines.Append(baselineModel.BaselineInfo);
						}
						else
						{
							extensionBaselines.Append(baselineModel.BaselineInfo);
						}
					}
					else if (baselineModel.BaselineInfo is Integrity.UpgradeBaselineInfo ||
							 baselineModel.BaselineInfo is Integrity.Va.UpgradeBaselineInfo)
					{
						upgradeBaselines.Append(baselineModel.BaselineInfo);
					}
				}
			}

			mWizardData.PatchBaselines = patchBaselines;
			mWizardData.ExtensionBaselines = extensionBaselines;
			mWizardData.UpgradeBaselines = upgradeBaselines;
		}

		/// <summary>
		/// Publishes every checked aggregator-type node by looking up a group whose name equals the
		/// node's text.
		/// </summary>
		protected virtual void UpdateWizardDataBaselineGroups()
		{
			mWizardData.SelectedBaselineGroups.Clear();

			foreach (SelectionPageGroupPO baselineGroupModel in mBindingGroupList.GetFlatList())
			{
				if (baselineGroupModel.CheckState == CheckState.Checked &&
					baselineGroupModel.GroupType == SelectionPageGroupPO.SelectionPageGroupType.GroupAggregator)
				{
					mWizardData.SelectedBaselineGroups.Append(
						Globals.ActiveVumServer.GroupsLoader.GetGroupByName(baselineGroupModel.TextImage.Text));
				}
			}
		}

		/// <summary>
		/// Replaces the wizard's entity list with the ticked rows, in grid order.
		/// </summary>
		protected virtual void UpdateWizardDataEntities()
		{
			List<ManagedEntity> entities = new List<ManagedEntity>();

			foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
			{
				if (entity.Selected)
				{
					entities.Add(entity.ManagedEntity);
				}
			}

			mWizardData.RemediatingEntities = entities;
		}

		/// <summary>
		/// Entities come first. Groups follow, because checking a group repopulates the baseline
		/// list. Baselines are ticked last, on that fresh list.
		/// </summary>
		protected virtual void PreselectItems()
		{
			SelectAppropriatePreselectedEntities();
			SelectAppropriatePreselectedGroups();
			SelectAppropriatePreselectedBaselines();
		}

		/// <summary>
		/// Explicitly preselected groups are matched by name. Otherwise preselected baselines
		/// choose a virtual group, with patches beating extensions and extensions beating upgrades;
		/// for example, one patch and one upgrade baseline check the patches group. With no
		/// preselection at all, the first non-empty allowed list in the order patch, extension,
		/// upgrade wins.
		/// </summary>
		protected virtual void SelectAppropriatePreselectedGroups()
		{
			if (mPreSelectedGroups.Count > 0)
			{
				foreach (SelectionPageGroupPO group in mBindingGroupList.GetFlatList())
				{
					if (group.GroupType == SelectionPageGroupPO.SelectionPageGroupType.GroupAggregator)
					{
						foreach (BaselineGroupInfo preselectedGroup in mPreSelectedGroups)
						{
							if (preselectedGroup.Name == group.TextImage.Text)
							{
								group.CheckState = CheckState.Checked;
								break;
							}
						}
					}
				}
			}
			else
			{
				if (mPreSelectedBaselines.Count > 0)
				{
					if (IsAnyPatchBaselineSelected(mPreSelectedBaselines))
					{
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupPatches);
					}
					else if (IsAnyExtensionBaselineSelected(mPreSelectedBaselines))
					{
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupExtensions);
					}
					else
					{
						// Reached whenever no preselected baseline is an allowed patch or
						// extension, even if none of them is an upgrade.
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupUpgrades);
					}
				}
				else
				{
					if (mAllowedPatchBaselinesIds.Count > 0)
					{
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupPatches);
					}
					else if (mAllowedExtensionBaselinesIds.Count > 0)
					{
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupExtensions);
					}
					else if (mAllowedUpgradeBaselinesIds.Count > 0)
					{
						SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupUpgrades);
					}
				}
			}
		}

		/// <summary>
		/// Checks the first node of the given type; if no such node exists, nothing is checked.
		/// </summary>
		protected virtual void SelectVirtualGroupByType(SelectionPageGroupPO.SelectionPageGroupType groupType)
		{
			foreach (SelectionPageGroupPO group in mBindingGroupList.GetFlatList())
			{
				if (group.GroupType == groupType)
				{
					group.CheckState = CheckState.Checked;
					break;
				}
			}
		}

		/// <summary>
		/// Ticks exactly the preselected baselines with the change handler detached, then refreshes
		/// once. For the upgrades group the loop stops at the first ticked row, matching its
		/// one-at-a-time radio column; later rows keep their state.
		/// </summary>
		protected virtual void SelectAppropriatePreselectedBaselines()
		{
			mBaselinesBindingList.ListChanged -= OnSelectedBaselines_Changed;

			foreach (BaselineInfoPO baseline in mBaselinesBindingList)
			{
				baseline.Selected = mPreSelectedBaselines.Contains(baseline.BaselineInfo);
				if (baseline.Selected && mSelectedBaselineGroup != null &&
					mSelectedBaselineGroup.GroupType ==
					SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupUpgrades)
				{
					break;
				}
			}

			mBaselinesBindingList.ListChanged += OnSelectedBaselines_Changed;

			UpdateWizardDataBaselines();
			UpdateEntityStatusForSelectedBaselines();
			SetNextButtonState();
		}

		/// <summary>
		/// Applies entity preselection only for a container with ids, with the change handler
		/// detached so the repopulate flag is not raised.
		/// </summary>
		protected virtual void SelectAppropriatePreselectedEntities()
		{
			mRemediationEntitiesBindingList.ListChanged -= OnRemediationEntitiesBindingListChanged;

			if (mContainer != null && mPreSelectedEntitiesIds.Count > 0)
			{
				foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
				{
					entity.Selected = mPreSelectedEntitiesIds.Contains(entity.ManagedEntity.Id);
				}
			}

			mRemediationEntitiesBindingList.ListChanged += OnRemediationEntitiesBindingListChanged;
		}

		/// <summary>
		/// Mirrors later patch choices in the baseline check boxes. With both included and excluded
		/// patches, checked baselines that return update groups become Indeterminate. With only
		/// exclusions, all baselines are unchecked. With no exclusions, indeterminate baselines
		/// become checked again.
		/// </summary>
		protected virtual void ChangeBaselinesCheckState()
		{
			mBaselinesBindingList.ListChanged -= OnSelectedBaselines_Changed;

			if (mWizardData.ExcludedPatches.Count > 0)
			{
				if (mWizardData.IncludedPatches.Count > 0)
				{
					// Server call made synchronously on the UI thread for the selected baseline
					// keys.
					UpdateGroupArray updates =
						Common.Globals.ActiveVumServer.BaselineManager.QueryUpdates(
						mWizardData.SelectedBaselinesKeys.ToArray());

					IntArray baselineUpdatesIds =
						new IntArray();

					foreach (UpdateGroup updateGroup in updates)
					{
						if (!baselineUpdatesIds.Contains(updateGroup.BaselineId))
						{
							baselineUpdatesIds.Append(updateGroup.BaselineId);
						}
					}

					foreach (BaselineInfoPO baselineModel in mBaselinesBindingList)
					{
						if (baselineUpdatesIds.Contains(baselineModel.BaselineInfo.Key) && baselineModel.CheckState == CheckState.Checked)
						{
							baselineModel.CheckState = CheckState.Indeterminate;
						}
					}
				}
				else
				{
					SelectAllBaselines(false);
				}
			}
			else
			{
				SelectAllIndeterminateBaselines();
			}

			mBaselinesBindingList.ListChanged += OnSelectedBaselines_Changed;
		}

		/// <summary>
		/// Sets every baseline to one state and flags a patch repopulation when a row ends or
		/// started Unchecked. Unchecking a non-empty list therefore always raises the flag.
		/// </summary>
		protected virtual void SelectAllBaselines(bool selected)
		{
			CheckState checkState = selected ? CheckState.Checked : CheckState.Unchecked;

			foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
			{
				baselineInfo.CheckState = checkState;
				if (baselineInfo.CheckState == CheckState.Unchecked ||
					baselineInfo.PreviousCheckState == CheckState.Unchecked)
				{
					mWizardData.ShouldRepopulatePatches = true;
				}
			}
		}

		/// <summary>
		/// Indeterminate rows become Checked, and any such change requires patches to be
		/// repopulated.
		/// </summary>
		protected virtual void SelectAllIndeterminateBaselines()
		{
			foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
			{
				if (baselineInfo.CheckState == CheckState.Indeterminate)
				{
					baselineInfo.CheckState = CheckState.Checked;
					mWizardData.ShouldRepopulatePatches = true;
				}
			}
		}

		/// <summary>
		/// Snapshot consulted by IsSelectionChanged and RestoreSelection.
		/// </summary>
		protected virtual void StoreCurrentSelection()
		{
			mBaselineSelectionOld = GetBaselineSelection();
			mGroupSelectionOld = mSelectedBaselineGroup;
			mEntitySelectionOld = GetSelectedEntities();
		}

		/// <summary>
		/// Maps each row's CheckState to a CheckBoxState keyed by baseline key; for example,
		/// Indeterminate becomes MixedNormal. A later row with the same key overwrites an earlier
		/// one.
		/// </summary>
		protected Dictionary<int, CheckBoxState> GetBaselineSelection()
		{
			Dictionary<int, CheckBoxState> selection = new Dictionary<int, CheckBoxState>();

			foreach (BaselineInfoPO baseline in mBaselinesBindingList)
			{
				CheckBoxState state = CheckBoxState.UncheckedNormal;

				switch (baseline.CheckState)
				{
					case CheckState.Checked:
						state = CheckBoxState.CheckedNormal;
						break;
					case CheckState.Unchecked:
						state = CheckBoxState.UncheckedNormal;
						break;
					case CheckState.Indeterminate:
						state = CheckBoxState.MixedNormal;
						break;
				}

				selection[baseline.BaselineInfo.Key] = state;
			}

			return selection;
		}

		/// <summary>
		/// Reports a change when the baseline map differs in size or in any key's state, or when
		/// the selected entity set differs in size or membership. A missing snapshot counts as no
		/// change. Group selection is not compared. For example, {3: Checked, 5: Unchecked} against
		/// {3: Checked, 5: Mixed} is a change.
		/// </summary>
		protected bool IsSelectionChanged()
		{
			bool changed = false;

			if (mBaselineSelectionOld != null)
			{
				Dictionary<int, CheckBoxState> baselineSelection = GetBaselineSelection();

				if (mBaselineSelectionOld.Count == baselineSelection.Count)
				{
					foreach (int baselineId in baselineSelection.Keys)
					{
						if (!mBaselineSelectionOld.ContainsKey(baselineId) ||
							mBaselineSelectionOld[baselineId] != baselineSelection[baselineId])
						{
							changed = true;
							break;
						}
					}
				}
				else
				{
					changed = true;
				}
			}

			if (mEntitySelectionOld != null)
			{
				List<RemediationEntityPO> entitySelection = GetSelectedEntities();

				if (mEntitySelectionOld.Count == entitySelection.Count)
				{
					foreach (RemediationEntityPO entity in entitySelection)
					{
						// Entities are compared by reference, so new row objects count as
						// different entities.
						if (!mEntitySelectionOld.Contains(entity))
						{
							changed = true;
						}
					}
				}
				else
				{
					changed = true;
				}
			}

			return changed;
		}

		/// <summary>
		/// Turns grayed baselines fully checked once the exclusions that grayed them have been
		/// discarded.
		/// </summary>
		protected virtual void CheckGrayedBaselines()
		{
			foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
			{
				if (baselineInfo.CheckState == CheckState.Indeterminate)
				{
					baselineInfo.CheckState = CheckState.Checked;
				}
			}
		}

		/// <summary>
		/// Group goes first because checking it repopulates the baseline rows that the next step
		/// restores.
		/// </summary>
		protected virtual void RestoreSelection()
		{
			RestoreGroupSelection();
			RestoreBaselinesSelection();
			RestoreEntitySelection();
		}

		/// <summary>
		/// Rows whose key is not in the snapshot keep their current state.
		/// </summary>
		protected virtual void RestoreBaselinesSelection()
		{
			foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
			{
				int bi = baselineInfo.BaselineInfo.Key;

				if (mBaselineSelectionOld.ContainsKey(bi))
				{
					switch (mBaselineSelectionOld[bi])
					{
						case CheckBoxState.CheckedNormal:
							baselineInfo.CheckState = CheckState.Checked;
							break;
						case CheckBoxState.UncheckedNormal:
							baselineInfo.CheckState = CheckState.Unchecked;
							break;
						case CheckBoxState.MixedNormal:
							baselineInfo.CheckState = CheckState.Indeterminate;
							break;
					}
				}
			}
		}

		protected virtual void RestoreGroupSelection()
		{
			// Re-checking the old node fires OnSelectedGroupChanged, which reloads its baselines.
			mGroupSelectionOld.CheckState = CheckState.Checked;
		}

		/// <summary>
		/// Row models are matched by reference against the snapshot.
		/// </summary>
		protected virtual void RestoreEntitySelection()
		{
			foreach (RemediationEntityPO entityInfo in mRemediationEntitiesBindingList)
			{
				entityInfo.Selected = mEntitySelectionOld.Contains(entityInfo);
			}
		}

		/// <summary>
		/// Upgrade baselines are picked one at a time through the radio column; every other group
		/// uses the three-state check box column.
		/// </summary>
		protected virtual void ShowAppropriateColumn()
		{
			if (mSelectedBaselineGroup != null && mSelectedBaselineGroup.GroupType == SelectionPageGroupPO.SelectionPageGroupType.VirtualGroupUpgrades)
			{
				ShowBaselinesRadioButtonColumn();
			}
			else
			{
				ShowBaselinesCheckBoxColumn();
			}
		}

		protected virtual void ShowBaselinesRadioButtonColumn()
		{
			mSelectedBaselineRadioButtonColumn.Visible = true;
			mSelectedBaselineCheckBoxColumn.Visible = false;
		}

		protected virtual void ShowBaselinesCheckBoxColumn()
		{
			mSelectedBaselineCheckBoxColumn.Visible = true;
			mSelectedBaselineRadioButtonColumn.Visible = false;
		}

		protected virtual void ShowEntitiesListColumns()
		{
			if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
			{
				ShowVMVAColumns();
			}
			else
			{
				ShowHostsColumn();
			}
		}

		/// <summary>
		/// Virtual machine layout: type and version columns are shown, and the patches and
		/// extension columns are removed from the grid.
		/// </summary>
		protected virtual void ShowVMVAColumns()
		{
			mPatchesColumn.Visible = true;
			mTypeColumn.Visible = true;
			mEntityVersionColumn.Visible = true;
			mEntityNameColumn.HeaderText = StringResources.RWz_SelectionPage_VAVMColumn;
			if(mEntitiesGridView.Columns.Contains(mExtensionColumn))
			{
				mEntitiesGridView.Columns.Remove(mExtensionColumn);
			}

			if (mEntitiesGridView.Columns.Contains(mPatchesColumn))
			{
				mEntitiesGridView.Columns.Remove(mPatchesColumn);
			}
		}

		/// <summary>
		/// Host layout: the type column is hidden, the EULA column removed, and the extension and
		/// patches columns are appended again if missing.
		/// </summary>
		protected virtual void ShowHostsColumn()
		{
			mTypeColumn.Visible = false;
			mEntityNameColumn.HeaderText = StringResources.RWz_SelectionPage_HostsColumn;

			if (mEntitiesGridView.Columns.Contains(mEulaColumn))
			{
				mEntitiesGridView.Columns.Remove(mEulaColumn);
			}

			if (!mEntitiesGridView.Columns.Contains(mExtensionColumn))
			{
				mEntitiesGridView.Columns.Add(mExtensionColumn);
			}

			if (!mEntitiesGridView.Columns.Contains(mPatchesColumn))
			{
				mEntitiesGridView.Columns.Add(mPatchesColumn);
			}
		}

		/// <summary>
		/// Adds or removes the EULA column only when its presence differs from mShouldDisplayEula,
		/// so repeated calls change nothing.
		/// </summary>
		private void ShowHideEulaColumn()
		{
			if (!mEntitiesGridView.Columns.Contains(mEulaColumn) && mShouldDisplayEula)
			{
				mEntitiesGridView.Columns.Add(mEulaColumn);
			}
			else if (mEntitiesGridView.Columns.Contains(mEulaColumn) && !mShouldDisplayEula)
			{
				mEntitiesGridView.Columns.Remove(mEulaColumn);
			}
		}

		/// <summary>
		/// Reads SelectedBaselinesKeys from the wizard data, so UpdateWizardDataBaselines must run
		/// before it, as every caller here does. Entity status is requested for the non-compliant,
		/// compliant and incompatible states of those baselines. With no baseline selected, each
		/// row is reset instead.
		/// </summary>
		protected void UpdateEntityStatusForSelectedBaselines()
		{
			List<int> selectedBaselinesIds = mWizardData.SelectedBaselinesKeys;
			if (selectedBaselinesIds.Count > 0)
			{
				string[] queryStatuses = new string[]
				{
					EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.NotCompliant),
					EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.Compliant),
					EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.Incompatible)
				};

                mEntityLoaders.Add(mQueryBaselineStatusLoader);
                mEntitiesOnTopStatusControl.Loaders = mEntityLoaders.ToArray();

				// Used for the trace only; keys [3, 7] produce ", 3, 7".
				var baselineIdsQueryString = string.Empty;
				foreach (var baselineId in selectedBaselinesIds)
				{
					baselineIdsQueryString = string.Format("{0}, {1}", baselineIdsQueryString, baselineId);
				}
				Common.Log.Trace(string.Format("SelectionPage: Requesting entity baseline status for entity {0} and baselines {1}", mWizardData.SelectedEntity, baselineIdsQueryString));
				mQueryBaselineStatusLoader.MethodInvocation = Globals.ActiveVumServer.ComplianceStatusManager.
					QueryBaselineStatus(mWizardData.SelectedEntity, queryStatuses, selectedBaselinesIds.ToArray(),
					mQueryBaselineStatusLoader.OnMethodReturn);
			}
			else
			{
				UpdateEntitiesForNoneSelectedBaselines();
			}
		}

		/// <summary>
		/// Clears the per-entity baseline map and resets each row first, so an error leaves no
		/// stale data. On success, known entities are updated and, if ticked, recorded with their
		/// baselines. For EULA targets the first ticked baseline in list order is checked for VA
		/// upgrades.
		/// </summary>
		protected void OnEntityStatusForSelectedBaselinesRetrieved(ILoader sender, LoaderStatusChangedEventArgs eventArgs)
		{
			SyncCache.AsyncMethodLoader queryEntityBaselineStatusLoader = (SyncCache.AsyncMethodLoader) sender;

			mWizardData.BaselinesForEntities.Clear();
			UpdateEntitiesForNoneSelectedBaselines();

			if (queryEntityBaselineStatusLoader.LastCallErrors != null && queryEntityBaselineStatusLoader.LastCallErrors.Count > 0)
			{
				DialogBox.ShowException(queryEntityBaselineStatusLoader.LastCallErrors[0], StringResources.Common_Util_Error);
				Common.Log.Trace(queryEntityBaselineStatusLoader.LastCallErrors[0],
					"Failed to get the status for the baselines");
				return;
			}

			if (queryEntityBaselineStatusLoader.LoaderStatus == LoaderStatus.UpToDate)
			{
				Common.Log.Trace("SelectionPage: Entity baseline status is retrieved");
				ComplianceStatusManager.EntityStatusSummary statusSummary =
					queryEntityBaselineStatusLoader.Result as ComplianceStatusManager.EntityStatusSummary;

				if (statusSummary != null)
				{
					foreach (ComplianceStatusManager.EntityComplianceStatus statusEntry in statusSummary.EntityStatus)
					{
						// Entities not already accepted into mEntities are ignored here.
						if (mEntities.ContainsKey(statusEntry.Entity))
						{
							RemediationEntityPO remediationEntity = mEntities[statusEntry.Entity];
							remediationEntity.UpdateEntity(statusEntry);

							if (remediationEntity.Selected)
							{
								mWizardData.BaselinesForEntities.Add(remediationEntity.ManagedEntity,
								    statusEntry.Baseline);
							}
						}
					}
				}

				if (mShouldDisplayEula)
				{
                    //Look for a VA upgrade baselines
				    foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
				    {
                        if (baselineInfo.Selected)
                        {
				            UpdateForVAUpgrade(baselineInfo.BaselineInfo.Key);
                            break;
                        }
				    }
				}
			}
		}

		/// <summary>
		/// Resets each row's per-baseline cells.
		/// </summary>
		protected void UpdateEntitiesForNoneSelectedBaselines()
		{
			foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
			{
				entity.UpdateForNoneSelectedBaselines();
			}
		}

		/// <summary>
		/// Appends every row model in mEntities to the grid, in dictionary order.
		/// </summary>
		protected virtual void PopulateEntities()
		{
			foreach (RemediationEntityPO entity in mEntities.Values)
			{
				mRemediationEntitiesBindingList.Add(entity);
			}
		}

		/// <summary>
		/// Ticked rows in grid order.
		/// </summary>
		protected List<RemediationEntityPO> GetSelectedEntities()
		{
			List<RemediationEntityPO> entities = new List<RemediationEntityPO>();

			foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
			{
				if (entity.Selected)
				{
					entities.Add(entity);
				}
			}

			return entities;
		}

		/// <summary>
		/// An entity is accepted only if it has at least one baseline, fits the wizard's target
		/// type, is not already listed, may be remediated by the user and is connected. Evaluation
		/// stops at the first failing test.
		/// </summary>
		protected virtual bool IsEntityGoodToBeAdded(ComplianceStatusManager.EntityComplianceStatus entityStatus)
		{
			return entityStatus.Baseline.Count > 0 &&
				IsEntityFromCorrectType(entityStatus.Entity) &&
				!mEntities.ContainsKey(entityStatus.Entity) &&
				Common.Globals.PermissionManager.IsRemediateEnabled(entityStatus.Entity) &&
				Common.Utils.ManagedObjectUtils.IsEntityConnected(entityStatus.Entity);
		}

		/// <summary>
		/// HostSystem fits a host wizard; any other entity type fits a virtual machine wizard.
		/// </summary>
		protected bool IsEntityFromCorrectType(ManagedEntity entity)
		{
			bool isFromCorrectType = false;

			if (entity is HostSystem)
			{
				if (mWizardData.TargetType == RemediationTargetType.Host)
				{
					isFromCorrectType = true;
				}
			}
			else
			{
				if (mWizardData.TargetType == RemediationTargetType.VirtualMachine)
				{
					isFromCorrectType = true;
				}
			}

			return isFromCorrectType;
		}
		/// <summary>
		/// Reads the wizard data, so it reflects the last UpdateWizardDataBaselines call.
		/// </summary>
		protected bool IsAtLeastOneBaselineSelected()
		{
			return mWizardData.SelectedBaselines.Count > 0;
		}

		protected bool IsAtLeastOneEntitySelected()
		{
			bool isEntitySelected = false;

			foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
			{
				if (entity.Selected)
				{
					isEntitySelected = true;
					break;
				}
			}

			return isEntitySelected;
		}

		/// <summary>
		/// Static, so it reads the static allowed lists; true as soon as one given baseline is an
		/// allowed patch.
		/// </summary>
		protected static bool IsAnyPatchBaselineSelected(BaselineInfoArray baselines)
		{
			bool isPatchBaselineSelected = false;

			foreach (BaselineInfo baseline in baselines)
			{
				if (mAllowedPatchBaselinesIds.Contains(baseline.Key))
				{
					isPatchBaselineSelected = true;
					break;
				}
			}

			return isPatchBaselineSelected;
		}

		protected static bool IsAnyExtensionBaselineSelected(BaselineInfoArray baselines)
		{
			bool isExtensionBaselineSelected = false;

			foreach (BaselineInfo baseline in baselines)
			{
				if (mAllowedExtensionBaselinesIds.Contains(baseline.Key))
				{
					isExtensionBaselineSelected = true;
					break;
				}
			}

			return isExtensionBaselineSelected;
		}

		/// <summary>
		/// Parses the baseline's target type string before applying the target type rule.
		/// </summary>
		protected bool IsBaselineFromSpecifiedRemediationType(BaselineInfo baseline)
		{
			Integrity.SoftwareUpdateInfo.TargetType targetType =
						EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(baseline.Spec.Attribute.TargetType);

			return IsTargetTypeFromSpecifiedRemediationType(targetType);
		}

		protected bool IsBaselineGroupFromSpecifiedRemediationType(BaselineGroupInfo group)
		{
			Integrity.SoftwareUpdateInfo.TargetType targetType =
				EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(group.TargetType);

			return IsTargetTypeFromSpecifiedRemediationType(targetType);
		}

		/// <summary>
		/// HOST baselines fit only a host wizard, and every other target type fits only a virtual
		/// machine wizard. For example, a non-HOST target type in a host wizard gives false.
		/// </summary>
		protected bool IsTargetTypeFromSpecifiedRemediationType(Integrity.SoftwareUpdateInfo.TargetType targetType)
		{
			bool isFromSpecifiedRemediationType = false;

			if (targetType == Integrity.SoftwareUpdateInfo.TargetType.HOST &&
				mWizardData.TargetType == RemediationTargetType.Host)
			{
				isFromSpecifiedRemediationType = true;
			}
			else if (targetType != Integrity.SoftwareUpdateInfo.TargetType.HOST &&
					 mWizardData.TargetType == RemediationTargetType.VirtualMachine)
			{
				isFromSpecifiedRemediationType = true;
			}
			return isFromSpecifiedRemediationType;
		}

		/// <summary>
		/// Next is enabled only with at least one baseline and at least one ticked entity.
		/// </summary>
		protected void SetNextButtonState()
		{
			bool isValidData = IsAtLeastOneBaselineSelected() && IsAtLeastOneEntitySelected();

			mWizard.NextEnabled = isValidData;
		}

		/// <summary>
		/// Empties every list, id set and snapshot before a reload. The preselection inputs are
		/// kept so PreselectItems can apply them again.
		/// </summary>
		protected virtual void ClearUI()
		{
			mIsInitialized = false;

			mAllBaselineIds.Clear();

			mBindingGroupList.Clear();
			mRemediationEntitiesBindingList.Clear();
			mEntities.Clear();
            mEntityIds.Clear();
			mBaselinesBindingList.Clear();

			mSelectedBaselineGroup = null;

			mAllowedUpgradeBaselinesIds.Clear();
			mAllowedPatchBaselinesIds.Clear();
			mAllowedExtensionBaselinesIds.Clear();
			mAllowedBaselineGroupIds.Clear();

			if (mBaselineSelectionOld != null)
			{
				mBaselineSelectionOld.Clear();
			}

			mGroupSelectionOld = null;

			if (mEntitySelectionOld != null)
			{
				mEntitySelectionOld.Clear();
			}
		}

        /// <summary>
        /// Acts only for VA upgrade baselines. It collects the VA entities, remembers the baseline
        /// key, and queries the updates that baseline offers to them. With no VA entity, only the
        /// key is stored.
        /// </summary>
        private void UpdateForVAUpgrade(int baselineId)
        {
            if (Common.Globals.ActiveVumServer.BaselineLoader.VAUpgradeBaselines.ContainsKey(baselineId))
            {
                ManagedEntityArray vaEntities = new ManagedEntityArray();
                foreach (KeyValuePair<ManagedEntity, RemediationEntityPO> entity in mEntities)
                {
                    if (entity.Value.IsEntityVA)
                    {
                        vaEntities.Append(entity.Key);
                    }
                }

                mCheckedVaUpgradeBaselineId = baselineId;

                if (vaEntities.Count > 0)
                {
                    mEntityLoaders.Add(mUpdatesToEntityLoader);
                    mEntitiesOnTopStatusControl.Loaders = mEntityLoaders.ToArray();

                    Common.Log.Trace(string.Format("SelectionPage: QueryUpdatesForEntityBaseline called for baseline with id {0}", baselineId));
                    mUpdatesToEntityLoader.MethodInvocation = Common.Globals.ActiveVumServer.BaselineManager.QueryUpdatesForEntityBaseline(vaEntities, baselineId, mUpdatesToEntityLoader.OnMethodReturn);
                }
            }
        }

		/// <summary>
		/// Reacts only to an item becoming checked; unchecking is ignored. The baselines are
		/// rebuilt and published before the status query, because the query reads the published
		/// keys.
		/// </summary>
		protected void OnSelectedGroupChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				BindingTreeListNode node = mBindingGroupList.FindNodeByFlatIndex(e.NewIndex);

				if (node.CheckState == CheckState.Checked)
				{
					mSelectedBaselineGroup = (SelectionPageGroupPO)node;

					PopulateBaselinesForSelectedGroup();

					UpdateWizardDataBaselines();
					UpdateWizardDataBaselineGroups();

					UpdateEntityStatusForSelectedBaselines();

					SetNextButtonState();

					ShowAppropriateColumn();
				}
			}
		}

		/// <summary>
		/// Any list change, including rows added by PopulateEntities, flags a patch repopulation;
		/// entity data is published only once initialized.
		/// </summary>
		protected void OnRemediationEntitiesBindingListChanged(object sender, ListChangedEventArgs e)
		{
			mWizardData.ShouldRepopulatePatches = true;

			SetNextButtonState();

			if (mIsInitialized)
			{
				UpdateWizardDataEntities();
			}
		}

		/// <summary>
		/// Header click sets all rows in one pass with the row handler detached, then refreshes
		/// once. A mixed header state changes no rows but still refreshes.
		/// </summary>
		protected void OnAllBaselinesCheckBox_Changing(object sender, CheckBoxStateChangingEventArgs e)
		{
			mBaselinesBindingList.ListChanged -= OnSelectedBaselines_Changed;

			if (e.NewState == System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal)
			{
				SelectAllBaselines(true);
			}
			else if (e.NewState == System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal)
			{
				SelectAllBaselines(false);
			}

			UpdateWizardDataBaselines();
			UpdateEntityStatusForSelectedBaselines();
			SetNextButtonState();

			mBaselinesBindingList.ListChanged += OnSelectedBaselines_Changed;
		}

		/// <summary>
		/// Single-row change: toggling to or from Unchecked flags a patch repopulation, then the
		/// data, entity status and Next button are refreshed.
		/// </summary>
		protected void OnSelectedBaselines_Changed(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				BaselineInfoPO baseline = ((SortableBindingList<BaselineInfoPO>)sender)[e.NewIndex];

				if (baseline.CheckState == CheckState.Unchecked || baseline.PreviousCheckState == CheckState.Unchecked)
				{
					mWizardData.ShouldRepopulatePatches = true;
				}

				UpdateWizardDataBaselines();
				UpdateEntityStatusForSelectedBaselines();
				SetNextButtonState();
			}
		}

        /// <summary>
        /// Runs when the VA update query returns. The loop below drops the result if any selected
        /// baseline differs from the one the query was issued for (mCheckedVaUpgradeBaselineId). If
        /// the user switched baselines while the call was in flight, the stale answer must not
        /// overwrite the upgrade info of the newer selection.
        /// </summary>
        private void OnEulaInfoLoaderDataUpdated(object sender, EventArgs e)
        {
            //This is done to prevent a race condition if the user switches the selected baselines very quickly
            foreach (BaselineInfoPO baselineInfo in mBaselinesBindingList)
            {
                // Any ticked baseline other than the queried one means this result is stale.
                if (baselineInfo.Selected)
                {
                    if (mCheckedVaUpgradeBaselineId != baselineInfo.BaselineInfo.Key)
                        return;
                }
            }


            //This check needs to be here, because the loader result may have been already retrieved
            if (mUpdatesToEntityLoader.LastCallErrors != null && mUpdatesToEntityLoader.LastCallErrors.Count > 0)
            {
                DialogBox.ShowException(mUpdatesToEntityLoader.LastCallErrors[0], StringResources.Common_Util_Error);
                Common.Log.Trace(mUpdatesToEntityLoader.LastCallErrors[0],
                    "Failed to get the info for the applicable VA upgrades to the selected entity from the selected baseline");
                return;
            }

            // Only an up-to-date result updates rows; intermediate status changes are ignored.
            if (mUpdatesToEntityLoader.LoaderStatus == LoaderStatus.UpToDate)
            {
                Common.Log.Trace(string.Format("SelectionPage: Info for the applicable VA upgrades to the selected entity from the selected baseline is retrieved"));
                BaselineManager.BaselineEntityUpdateInfoArray baselineEntityUpdates = 
                    (BaselineManager.BaselineEntityUpdateInfoArray)mUpdatesToEntityLoader.Result;
                foreach (BaselineManager.BaselineEntityUpdateInfo baselineEntityUpdateInfo in baselineEntityUpdates)
                {
                    //Entities and their baslines don't get deleted, so if this is the first time we are looking at this page
                    //mEntities might not be populated completely
                    if (baselineEntityUpdateInfo.BaselineApplicable && mEntities.ContainsKey(baselineEntityUpdateInfo.Entity))
                    {
                        // Only the first update returned for an entity is used as its VA upgrade.
                        if (baselineEntityUpdateInfo.Update != null && baselineEntityUpdateInfo.Update.Count > 0)
                        {
                            Integrity.Va.VAUpgradeInfo upgradeInfo;
                            // An unknown key leaves upgradeInfo null, and that null is passed to
                            // the row.
                            Common.Globals.ActiveVumServer.VaUpgradesLoader.VAUpgrades.TryGetValue(
                                baselineEntityUpdateInfo.Update[0], out upgradeInfo);
                            mEntities[baselineEntityUpdateInfo.Entity].UpdateForVaUpgrade(upgradeInfo);
                        }
                    }
                }

                // VA upgrade info changes the rows, so the Next state is recomputed.
                SetNextButtonState();
            }
        }

        /// <summary>
        /// Re-resolves each row's existing VA upgrade key against the reloaded upgrade dictionary.
        /// Rows without upgrade info are left alone, and pages without EULA handling skip the work.
        /// </summary>
        private void OnVaUpgradesLoaderDataUpdated(object sender, EventArgs e)
        {
            if (!mShouldDisplayEula)
                return;

            Common.Log.Trace(string.Format("SelectionPage: VA upgrades data loader is updated"));

            // force the updating of the VA upgrades info, because sometimes the call backs from the loaders
            // are mixed and we may get entity without VA upgrade info set although there is one.
            foreach (RemediationEntityPO entity in mRemediationEntitiesBindingList)
            {
                SyncCache.VAUpgradeProductsLoader vaUpgradesLoader =
                    Common.Globals.ActiveVumServer.VaUpgradesLoader;

                if( entity.VAUpgradeInfo != null)
                {
                    Integrity.Va.VAUpgradeInfo upgradeInfo;
                    vaUpgradesLoader.VAUpgrades.TryGetValue(entity.VAUpgradeInfo.Key, out upgradeInfo);
                    entity.UpdateForVaUpgrade(upgradeInfo);
                }
            }
            SetNextButtonState();
        }

        private void OnEulaColumnLinkClicked(object sender, GridViewExLinkClickedEventArgs e)
        {
            // Row index comes from the click event; the row's bound model supplies the upgrade
            // whose EULA is shown.
            RemediationEntityPO remediationEntityPO = (RemediationEntityPO)mEntitiesGridView.Rows[e.LinkRowIndex].DataBoundItem;

			// Form is modal and disposed when it closes.
			using (var eulaForm = new VAUpgradeEulaForm(remediationEntityPO.VAUpgradeInfo))
			{
				Common.UiCommands.ShowDialog(eulaForm);
			}
        }

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		protected EvteTo.Presentation.GridViewEx.GridViewEx mEntitiesGridView;
		protected System.Windows.Forms.Label mTitleLabel;
		protected EvteTo.Presentation.GridViewEx.GridViewEx mBaselineGroupsGridView;
		protected System.Windows.Forms.SplitContainer mBaselinesToEntitiesSplitter;
		protected EvteTo.Presentation.GridViewEx.GridViewEx mBaselinesGridView;
		protected System.Windows.Forms.Label mBaselineGroupsLabel;
		protected System.Windows.Forms.Label mBaselinesLabel;
		protected System.Windows.Forms.SplitContainer mBaselinesToGroupsSplitter;
		/// <summary>
		/// Radio column bound to Selected; visible only for the upgrades virtual group.
		/// </summary>
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExRadioButtonColumn mSelectedBaselineRadioButtonColumn;
		/// <summary>
		/// Three-state column bound to CheckState, so grayed baselines appear as Indeterminate.
		/// </summary>
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn mSelectedBaselineCheckBoxColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBaselineNameColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mBaselineTypeColumn;
		/// <summary>
		/// Entity tick column bound to Selected; hidden unless the selected entity is a container.
		/// </summary>
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn mSelectedEntityColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntityNameColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mTypeColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mEntityVersionColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mPatchesColumn;
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mExtensionColumn;
		protected EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn mUpgradesColumn;
		/// <summary>
		/// Link column bound to EULA; added or removed at runtime by ShowHideEulaColumn and
		/// ShowHostsColumn.
		/// </summary>
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn mEulaColumn;
		/// <summary>
		/// Tree column bound to TextImage; its text also serves as the group name for lookups.
		/// </summary>
		private EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn mBaselineGroupNameColumn;

		/// <summary>
		/// Builds the layout: an outer splitter holding the group and baseline grids in an inner
		/// splitter on top and the entity grid below. It applies resource texts and sizes, and
		/// hooks Load to OnSelectionPageLoad.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionPage));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mTitleLabel = new System.Windows.Forms.Label();
			this.mBaselinesToEntitiesSplitter = new System.Windows.Forms.SplitContainer();
			this.mBaselinesToGroupsSplitter = new System.Windows.Forms.SplitContainer();
			this.mBaselineGroupsGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
			this.mBaselineGroupsLabel = new System.Windows.Forms.Label();
			this.mBaselinesGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
			this.mSelectedBaselineRadioButtonColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExRadioButtonColumn();
			this.mSelectedBaselineCheckBoxColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn();
			this.mBaselineNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mBaselineTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mBaselinesLabel = new System.Windows.Forms.Label();
			this.mEntitiesGridView = new EvteTo.Presentation.GridViewEx.GridViewEx();
			this.mSelectedEntityColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExCheckBoxColumn();
			this.mEntityNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mTypeColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mEntityVersionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mPatchesColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mExtensionColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mUpgradesColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTextImageColumn();
			this.mEulaColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExLinkColumn();
			this.mBaselineGroupNameColumn = new EvteTo.Presentation.GridViewEx.Columns.GridViewExTreeColumn();
			this.mBaselinesToEntitiesSplitter.Panel1.SuspendLayout();
			this.mBaselinesToEntitiesSplitter.Panel2.SuspendLayout();
			this.mBaselinesToEntitiesSplitter.SuspendLayout();
			this.mBaselinesToGroupsSplitter.Panel1.SuspendLayout();
			this.mBaselinesToGroupsSplitter.Panel2.SuspendLayout();
			this.mBaselinesToGroupsSplitter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupsGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBaselinesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// mTitleLabel
			// 
			resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
			this.mTitleLabel.Name = "mTitleLabel";
			// 
			// mBaselinesToEntitiesSplitter
			// 
			resources.ApplyResources(this.mBaselinesToEntitiesSplitter, "mBaselinesToEntitiesSplitter");
			this.mBaselinesToEntitiesSplitter.Name = "mBaselinesToEntitiesSplitter";
			this.mBaselinesToEntitiesSplitter.Panel1.Controls.Add(this.mBaselinesToGroupsSplitter);
			this.mBaselinesToEntitiesSplitter.Panel2.Controls.Add(this.mEntitiesGridView);
			// 
			// mBaselinesToGroupsSplitter
			// 
			resources.ApplyResources(this.mBaselinesToGroupsSplitter, "mBaselinesToGroupsSplitter");
			this.mBaselinesToGroupsSplitter.Name = "mBaselinesToGroupsSplitter";
			this.mBaselinesToGroupsSplitter.Panel1.Controls.Add(this.mBaselineGroupsGridView);
			this.mBaselinesToGroupsSplitter.Panel1.Controls.Add(this.mBaselineGroupsLabel);
			this.mBaselinesToGroupsSplitter.Panel2.Controls.Add(this.mBaselinesGridView);
			this.mBaselinesToGroupsSplitter.Panel2.Controls.Add(this.mBaselinesLabel);
			// 
			// mBaselineGroupsGridView
			// 
			this.mBaselineGroupsGridView.AllowUserToAddRows = false;
			this.mBaselineGroupsGridView.AllowUserToDeleteRows = false;
			this.mBaselineGroupsGridView.AllowUserToResizeRows = false;
			this.mBaselineGroupsGridView.BackgroundColor = System.Drawing.Color.White;
			this.mBaselineGroupsGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mBaselineGroupsGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.mBaselineGroupsGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.mBaselineGroupsGridView, "mBaselineGroupsGridView");
			this.mBaselineGroupsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mBaselineGroupNameColumn});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.mBaselineGroupsGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.mBaselineGroupsGridView.Name = "mBaselineGroupsGridView";
			this.mBaselineGroupsGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
			this.mBaselineGroupsGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
			this.mBaselineGroupsGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
			this.mBaselineGroupsGridView.RowHeadersVisible = false;
			this.mBaselineGroupsGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.mBaselineGroupsGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
			this.mBaselineGroupsGridView.RowTemplate.Height = 17;
			this.mBaselineGroupsGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.mBaselineGroupsGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
			this.mBaselineGroupsGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.mBaselineGroupsGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			// 
			// mBaselineGroupsLabel
			// 
			resources.ApplyResources(this.mBaselineGroupsLabel, "mBaselineGroupsLabel");
			this.mBaselineGroupsLabel.Name = "mBaselineGroupsLabel";
			// 
			// mBaselinesGridView
			// 
			this.mBaselinesGridView.AllowUserToAddRows = false;
			this.mBaselinesGridView.AllowUserToDeleteRows = false;
			this.mBaselinesGridView.AllowUserToResizeRows = false;
			this.mBaselinesGridView.BackgroundColor = System.Drawing.Color.White;
			this.mBaselinesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mBaselinesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Transparent;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.mBaselinesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.mBaselinesGridView, "mBaselinesGridView");
			this.mBaselinesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mSelectedBaselineRadioButtonColumn,
			this.mSelectedBaselineCheckBoxColumn,
			this.mBaselineNameColumn,
			this.mBaselineTypeColumn});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.mBaselinesGridView.DefaultCellStyle = dataGridViewCellStyle4;
			this.mBaselinesGridView.Name = "mBaselinesGridView";
			this.mBaselinesGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
			this.mBaselinesGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
			this.mBaselinesGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
			this.mBaselinesGridView.RowHeadersVisible = false;
			this.mBaselinesGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.mBaselinesGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
			this.mBaselinesGridView.RowTemplate.Height = 17;
			this.mBaselinesGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.mBaselinesGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
			this.mBaselinesGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.mBaselinesGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			// 
			// mSelectedBaselineRadioButtonColumn
			// 
			this.mSelectedBaselineRadioButtonColumn.AllowHide = false;
			this.mSelectedBaselineRadioButtonColumn.DataPropertyName = "Selected";
			this.mSelectedBaselineRadioButtonColumn.FillWeight = 20F;
			this.mSelectedBaselineRadioButtonColumn.Frozen = true;
			this.mSelectedBaselineRadioButtonColumn.HeaderText = StringResources.RWz_PreRemediationPage_SubTitle;
			this.mSelectedBaselineRadioButtonColumn.Name = "mSelectedBaselineRadioButtonColumn";
			this.mSelectedBaselineRadioButtonColumn.ResizableEx = false;
			this.mSelectedBaselineRadioButtonColumn.Sortable = false;
			resources.ApplyResources(this.mSelectedBaselineRadioButtonColumn, "mSelectedBaselineRadioButtonColumn");
			// 
			// mSelectedBaselineCheckBoxColumn
			// 
			this.mSelectedBaselineCheckBoxColumn.AllowHide = false;
			this.mSelectedBaselineCheckBoxColumn.DataPropertyName = "CheckState";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.NullValue = System.Windows.Forms.CheckState.Indeterminate;
			this.mSelectedBaselineCheckBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.mSelectedBaselineCheckBoxColumn.Frozen = true;
			this.mSelectedBaselineCheckBoxColumn.HeaderText = StringResources.RWz_PreRemediationPage_SubTitle;
			resources.ApplyResources(this.mSelectedBaselineCheckBoxColumn, "mSelectedBaselineCheckBoxColumn");
			this.mSelectedBaselineCheckBoxColumn.Name = "mSelectedBaselineCheckBoxColumn";
			this.mSelectedBaselineCheckBoxColumn.ResizableEx = false;
			this.mSelectedBaselineCheckBoxColumn.Sortable = false;
			this.mSelectedBaselineCheckBoxColumn.ThreeState = true;
			// 
			// mBaselineNameColumn
			// 
			this.mBaselineNameColumn.AllowHide = false;
			this.mBaselineNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mBaselineNameColumn.DataPropertyName = "BaselineName";
			this.mBaselineNameColumn.FillWeight = 250F;
			resources.ApplyResources(this.mBaselineNameColumn, "mBaselineNameColumn");
			this.mBaselineNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mBaselineNameColumn.Name = "mBaselineNameColumn";
			this.mBaselineNameColumn.ReadOnly = true;
			this.mBaselineNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mBaselineTypeColumn
			// 
			this.mBaselineTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mBaselineTypeColumn.DataPropertyName = "StringTargetType";
			this.mBaselineTypeColumn.FillWeight = 120F;
			resources.ApplyResources(this.mBaselineTypeColumn, "mBaselineTypeColumn");
			this.mBaselineTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mBaselineTypeColumn.Name = "mBaselineTypeColumn";
			this.mBaselineTypeColumn.ReadOnly = true;
			this.mBaselineTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mBaselinesLabel
			// 
			resources.ApplyResources(this.mBaselinesLabel, "mBaselinesLabel");
			this.mBaselinesLabel.Name = "mBaselinesLabel";
			// 
			// mEntitiesGridView
			// 
			this.mEntitiesGridView.AllowUserToAddRows = false;
			this.mEntitiesGridView.AllowUserToDeleteRows = false;
			this.mEntitiesGridView.AllowUserToResizeRows = false;
			this.mEntitiesGridView.BackgroundColor = System.Drawing.Color.White;
			this.mEntitiesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mEntitiesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.Transparent;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.mEntitiesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(this.mEntitiesGridView, "mEntitiesGridView");
			this.mEntitiesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mSelectedEntityColumn,
			this.mEntityNameColumn,
			this.mTypeColumn,
			this.mEntityVersionColumn,
			this.mPatchesColumn,
			this.mExtensionColumn,
			this.mUpgradesColumn,
			this.mEulaColumn});
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.mEntitiesGridView.DefaultCellStyle = dataGridViewCellStyle7;
			this.mEntitiesGridView.Name = "mEntitiesGridView";
			this.mEntitiesGridView.RowBackgroundColorActive = System.Drawing.SystemColors.Window;
			this.mEntitiesGridView.RowBackgroundColorDisabled = System.Drawing.SystemColors.Control;
			this.mEntitiesGridView.RowBackgroundColorInactive = System.Drawing.SystemColors.Window;
			this.mEntitiesGridView.RowHeadersVisible = false;
			this.mEntitiesGridView.RowSelectedBorderColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.mEntitiesGridView.RowSelectedBorderColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(134)))), ((int)(((byte)(183)))));
			this.mEntitiesGridView.RowTemplate.Height = 17;
			this.mEntitiesGridView.SelectedCellBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.mEntitiesGridView.SelectedRowBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
			this.mEntitiesGridView.SelectedRowBackgroundColorInactive = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.mEntitiesGridView.SortColumnBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			// 
			// mSelectedEntityColumn
			// 
			this.mSelectedEntityColumn.AllowHide = false;
			this.mSelectedEntityColumn.DataPropertyName = "Selected";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.NullValue = false;
			this.mSelectedEntityColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.mSelectedEntityColumn.FillWeight = 20F;
			this.mSelectedEntityColumn.Frozen = true;
			this.mSelectedEntityColumn.HeaderText = StringResources.RWz_PreRemediationPage_SubTitle;
			resources.ApplyResources(this.mSelectedEntityColumn, "mSelectedEntityColumn");
			this.mSelectedEntityColumn.Name = "mSelectedEntityColumn";
			this.mSelectedEntityColumn.ResizableEx = false;
			this.mSelectedEntityColumn.Sortable = false;
			// 
			// mEntityNameColumn
			// 
			this.mEntityNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mEntityNameColumn.DataPropertyName = "EntityName";
			resources.ApplyResources(this.mEntityNameColumn, "mEntityNameColumn");
			this.mEntityNameColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mEntityNameColumn.Name = "mEntityNameColumn";
			this.mEntityNameColumn.ReadOnly = true;
			this.mEntityNameColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mTypeColumn
			// 
			this.mTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mTypeColumn.DataPropertyName = "Type";
			resources.ApplyResources(this.mTypeColumn, "mTypeColumn");
			this.mTypeColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mTypeColumn.Name = "mTypeColumn";
			this.mTypeColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mEntityVersionColumn
			// 
			this.mEntityVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mEntityVersionColumn.DataPropertyName = "Version";
			resources.ApplyResources(this.mEntityVersionColumn, "mEntityVersionColumn");
			this.mEntityVersionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mEntityVersionColumn.Name = "mEntityVersionColumn";
			this.mEntityVersionColumn.ReadOnly = true;
			this.mEntityVersionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mPatchesColumn
			// 
			this.mPatchesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mPatchesColumn.DataPropertyName = "Patches";
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mPatchesColumn.DefaultCellStyle = dataGridViewCellStyle9;
			resources.ApplyResources(this.mPatchesColumn, "mPatchesColumn");
			this.mPatchesColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mPatchesColumn.Name = "mPatchesColumn";
			this.mPatchesColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mExtensionColumn
			// 
			this.mExtensionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mExtensionColumn.DataPropertyName = "Extensions";
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mExtensionColumn.DefaultCellStyle = dataGridViewCellStyle10;
			resources.ApplyResources(this.mExtensionColumn, "mExtensionColumn");
			this.mExtensionColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mExtensionColumn.Name = "mExtensionColumn";
			this.mExtensionColumn.ReadOnly = true;
			this.mExtensionColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mUpgradesColumn
			// 
			this.mUpgradesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mUpgradesColumn.DataPropertyName = "UpgradeBaselineName";
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mUpgradesColumn.DefaultCellStyle = dataGridViewCellStyle11;
			resources.ApplyResources(this.mUpgradesColumn, "mUpgradesColumn");
			this.mUpgradesColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mUpgradesColumn.Name = "mUpgradesColumn";
			this.mUpgradesColumn.TextPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			// 
			// mEulaColumn
			// 
			this.mEulaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mEulaColumn.DataPropertyName = "EULA";
			resources.ApplyResources(this.mEulaColumn, "mEulaColumn");
			this.mEulaColumn.ImagePosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mEulaColumn.LinkColor = System.Drawing.Color.Blue;
			this.mEulaColumn.LinksPosition = EvteTo.Presentation.GridViewEx.Painters.PaintPosition.Left;
			this.mEulaColumn.Name = "mEulaColumn";
			this.mEulaColumn.ReadOnly = true;
			// 
			// mBaselineGroupNameColumn
			// 
			this.mBaselineGroupNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mBaselineGroupNameColumn.DataPropertyName = "TextImage";
			this.mBaselineGroupNameColumn.SupportsCollapsing = false;
			this.mBaselineGroupNameColumn.DisplayTreeLines = false;
			this.mBaselineGroupNameColumn.FillWeight = 165F;
			resources.ApplyResources(this.mBaselineGroupNameColumn, "mBaselineGroupNameColumn");
			this.mBaselineGroupNameColumn.Name = "mBaselineGroupNameColumn";
			this.mBaselineGroupNameColumn.ReadOnly = true;
			this.mBaselineGroupNameColumn.Sortable = false;
			// 
			// SelectionPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mBaselinesToEntitiesSplitter);
			this.Controls.Add(this.mTitleLabel);
			this.Name = "SelectionPage";
			this.Load += new System.EventHandler(this.OnSelectionPageLoad);
			this.mBaselinesToEntitiesSplitter.Panel1.ResumeLayout(false);
			this.mBaselinesToEntitiesSplitter.Panel2.ResumeLayout(false);
			this.mBaselinesToEntitiesSplitter.ResumeLayout(false);
			this.mBaselinesToGroupsSplitter.Panel1.ResumeLayout(false);
			this.mBaselinesToGroupsSplitter.Panel2.ResumeLayout(false);
			this.mBaselinesToGroupsSplitter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mBaselineGroupsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBaselinesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mEntitiesGridView)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
