/*
 * Builds and keeps the compliance data for one leaf entity, which is either an ordinary managed
 * entity or a virtual appliance. LoadComplianceData records which kind it is and starts the base
 * loaders. As group and baseline data arrive, the handlers wait until both have loaded once. They
 * then either populate the combination table directly or, for appliances, first load VA upgrades,
 * whose DataUpdated event triggers PopulateDataTable. The resulting LeafComplianceDataEntry rows
 * in mCombinations are scanned by LeafComplianceFilter, which calls back into the Update and Show
 * methods to narrow the baseline list, the entity statuses or the upgrade list. The entity status
 * and upgrade providers are created in InitProviders, so it must run before any method that uses
 * them.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure.Utils;
using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity {
	public class LeafComplianceDataProvider : BaseComplianceDataProvider {

		#region -- Fields --

		/// <summary>
		/// Holds at most the current entity, keyed by its Id. It is filled only on the
		/// non-appliance path, and only when some group or baseline exists.
		/// </summary>
		private readonly Dictionary<string, Vmomi.ManagedEntity> mAllEntities;
		private LeafEntityComplianceStatusProvider mEntityComplianceStatusProvider;

		private VimIntegrityClient.Baseline.Data.BaselineVaUpgradesDataProvider mVaUpgradesProvider;
		/// <summary>
		/// Set on every LoadComplianceData call. Each later handler and PopulateDataTable branches
		/// on it to build either entity rows or upgrade rows.
		/// </summary>
		private bool mIsVa = false;
		private readonly LeafComplianceFilter mComplianceFilter;

		/// <summary>
		/// The set of baselines which have already been added in the combinations
		/// but were added with their groups.
		/// </summary>
		private readonly Set<int> mBaselineIdsAddedWithGroups;

		#endregion -- Fields --

		#region -- Properties --

		/// <summary>
		/// a dictionary of ids of the all entities visible to the user. The key is entity id and
		/// the value is ManagedEntity.
		/// </summary>
		public Dictionary<string, Vmomi.ManagedEntity> AllEntities {
			get { return mAllEntities; }
		}

		public override BaseComplianceFilter ComplianceFilter {
			get { return mComplianceFilter; }
		}

		public LeafEntityComplianceStatusProvider EntityComplianceStatusProvider {
			get { return mEntityComplianceStatusProvider; }
		}

		public VimIntegrityClient.Baseline.Data.BaselineVaUpgradesDataProvider VaUpgradesProvider {
			get { return mVaUpgradesProvider; }
		}

		public bool IsForVAEntity {
			get { return mIsVa; }
		}

		#endregion -- Properties --

		#region -- Constructor --

		public LeafComplianceDataProvider(VimIntegrityClient.Common.IntegrityServerContext serverContext) : base(serverContext) {
			mComplianceFilter = new LeafComplianceFilter(this);
			mAllEntities = new Dictionary<string, Vmomi.ManagedEntity>();
			// The base class gets the same filter instance, so base-level filtering runs the leaf
			// overrides.
			mBaseComplianceFilter = mComplianceFilter;

			mBaselineIdsAddedWithGroups = new Set<int>();
		}

		#endregion -- Constructor --

		#region -- Public Override Methods --

		public override void LoadComplianceData(Vmomi.ManagedEntity managedEntity) {
			// Computed before the providers are touched, because every later branch depends on it.
			mIsVa = VimIntegrityClient.Common.Utils.VUMUtils.IsVirtualAppliance(managedEntity);

         mEntityComplianceStatusProvider.SetManagedEntity(managedEntity);
         base.LoadComplianceData(managedEntity);

			// This only marks the upgrade provider as loading. The actual upgrade load starts
			// later, once groups and baselines are both in.
			mVaUpgradesProvider.SetStatus(LoaderStatus.Loading);
		}

		#endregion -- Public Override Methods --

		#region -- Public Methods --

		public void UpdateBindingListsFromFilteredCombinations(List<int> groupIds, List<int> baselineIds) {
			LoadGroupsAndBaselines(groupIds, baselineIds);
         // The non-appliance variant reloads entity statuses for the filtered baselines. The
         // overload below narrows the upgrade list instead.
         mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray());
		}

		public void UpdateBindingListsFromFilteredCombinations(List<int> groupIds, List<int> baselineIds, List<int> vaUpgradeIds) {
			LoadGroupsAndBaselines(groupIds, baselineIds);
			mVaUpgradesProvider.FilterVAUpgrades(vaUpgradeIds);
		}

		public void UpdateBaselinesAndEntities(List<int> baselineIds) {
			UpdateBaselines(baselineIds);
			mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray());
		}

		public void UpdateBaselinesAndVAUpgrades(List<int> baselineIds, List<int> vaUpgradeIds) {
			UpdateBaselines(baselineIds);
			mVaUpgradesProvider.FilterVAUpgrades(vaUpgradeIds);
		}

		/// <summary>
		/// Rebuilds the baseline binding list from the baseline adapter, keeping only ids in
		/// baselineIds and putting the All item first when any group or baseline exists. Example:
		/// the adapter holds 5, 7 and 9 and baselineIds is [7], so the list becomes [All, 7].
		/// </summary>
		private void UpdateBaselines(List<int> baselineIds) {
			mBaselinesBindingList.Clear();
			// a add special "All" baseline entry only when some baseline or group has been added.
			if (mGroupPOAdapter.BindingList.Count > 0 ||
				mBaselinePOAdapter.BindingList.Count > 0) {
				if (!mBaselinesBindingList.Contains(mAllBaselinesItem)) {
					mBaselinesBindingList.Add(mAllBaselinesItem);
				}
			}

			foreach (ComplianceStatusPO baselineStatus in mBaselinePOAdapter.BindingList) {
				if (baselineIds.Contains(baselineStatus.BaselineInfo.Key)
					&& !mBaselinesBindingList.Contains(baselineStatus)) {
					mBaselinesBindingList.Add(baselineStatus);
				}
			}
			// The All item's status is derived from the list just built, All item included.
			mAllBaselinesItem.Status = GetAllItemStatus(mBaselinesBindingList);
		}
		public void ShowEntitiesForBaselines(List<int> baselineIds) {
			mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray());
		}

		public void ShowVAUpgradesForBaselines(List<int> vaUpgradeIds) {
			mVaUpgradesProvider.FilterVAUpgrades(vaUpgradeIds);
		}

		#endregion -- Public Methods --

		#region -- Protected Override Methods --

		protected override void OnComplianceStatusProviderLoaderStatusChanged(ILoader sender, LoaderStatusChangedEventArgs eventArgs) {
			base.OnComplianceStatusProviderLoaderStatusChanged(sender, eventArgs);

			// Only a Failed status is forwarded; any other status of the sender leaves the upgrade
			// provider as it is.
			if (mIsVa) {
             // We need to check the status of the sender (the VUMDataLoader that is tied to the leaf views)
             // because if the VUM service is not running on a 1.0 setup
             // we still need to get the VA update details (even if the latter means having 0 updates
				 // since VA updates are applicable to V1.0 Update also.)
				if (sender.LoaderStatus == LoaderStatus.Failed) {
					mVaUpgradesProvider.SetStatus(LoaderStatus.Failed);
				}
			}
      }

		protected override void InitProviders() {
			base.InitProviders();
			// The entity status provider is also stored in the base field so base-class code works
			// with the leaf provider.
			mEntityComplianceStatusProvider = new LeafEntityComplianceStatusProvider(this);
			mBaseEntityComplianceStatusProvider = mEntityComplianceStatusProvider;
			mVaUpgradesProvider = new VimIntegrityClient.Baseline.Data.BaselineVaUpgradesDataProvider();
			// Upgrade completion is the step that fills the table for appliances.
			mVaUpgradesProvider.DataUpdated += new EventHandler(OnVaUpgradesProviderDataUpdated);
		}

		protected override void PopulateDataTable() {
			VimIntegrityClient.Common.Log.Trace(string.Format("LeafComplianceDataProvider: Start populating the cached data table for filtering for entity {0}",
				mManagedEntity.Suid));
			// All three collections are cleared so that repeated calls rebuild from scratch
			// instead of appending.
			mCombinations.Clear();

			mBaselineIdsAddedWithGroups.Clear();
			mAllEntities.Clear();
			
			// Group rows are added before standalone rows so that mBaselineIdsAddedWithGroups is
			// filled first. Example: group 1 holds baselines 5 and 7, and the baseline ids are 5,
			// 7 and 9, giving rows (1,5), (1,7) and (none,9).
			if (mIsVa) {
				foreach (int allGroupId in mAllGroupIds) {
					AddGroupCombination(allGroupId);
				}
				foreach (int allBaselineId in mAllBaselineIds) {
					if (!mBaselineIdsAddedWithGroups.Contains(allBaselineId)) {
						// Add all va upgrades for the baselines that is not directly attached to the group
						Integrity.BaselineInfo baseline = VimIntegrityClient.Common.Globals.ActiveVumServer.BaselineLoader.AllBaselines[allBaselineId];
						// Standalone appliance baselines are expanded into upgrade rows with no
						// group.
						AddBaselineVaUpgradeCombination(null, baseline.Key);
					}
				}
			} else {
				// The entity is listed only when something is attached to it.
				if (mAllGroupIds.Count > 0 || mAllBaselineIds.Count > 0) {
					mAllEntities.Add(mManagedEntity.Id, mManagedEntity);
				}
				foreach (int allGroupId in mAllGroupIds) {
					AddGroupCombination(allGroupId, mManagedEntity);
				}
				foreach (int allBaselineId in mAllBaselineIds) {
					if (!mBaselineIdsAddedWithGroups.Contains(allBaselineId)) {
						Integrity.BaselineInfo baseline = VimIntegrityClient.Common.Globals.ActiveVumServer.BaselineLoader.AllBaselines[allBaselineId];
						AddCombination(null, baseline, mManagedEntity);
					}
				}
			}

         mEntityComplianceStatusProvider.Load(mStatuses, mAllBaselineIds.ToArray(), true);
			VimIntegrityClient.Common.Log.Trace(string.Format("LeafComplianceDataProvider: Cached data table for filtering for entity {0} is populated successfully", mManagedEntity.Suid));
		}

		/// <summary>
		/// Unknown group ids and groups whose target type is not applicable add no rows. A group
		/// with no baselines still yields one row with a null baseline.
		/// </summary>
		protected void AddGroupCombination(int groupId, Vmomi.ManagedEntity me) {
			Integrity.BaselineGroupManager.BaselineGroupInfo baseGroup;
			mServerContext.GroupsLoader.BaselineGroups.TryGetValue(groupId, out baseGroup);
			if (baseGroup != null && IsApplicableTargetType(baseGroup.TargetType)) {
				if (baseGroup.Baseline.Count > 0) {
					foreach (int baselineId in baseGroup.Baseline) {
                  // VC tasks need to refresh data when new baselines added to a group.
                  // Hence we just take the groups independently.
					AddCombination(baseGroup, mServerContext.BaselineLoader.AllBaselines[baselineId], me);
						// Marks the baseline as covered so the standalone pass in
						// PopulateDataTable skips it.
						if (!mBaselineIdsAddedWithGroups.Contains(baselineId)) {
							mBaselineIdsAddedWithGroups.Add(baselineId);
						}
               }
				} else {
					AddCombination(baseGroup, null, me);
				}
			}
		}

		/// <summary>
		/// Appliance counterpart: each baseline of the group becomes upgrade rows through
		/// AddBaselineVaUpgradeCombination, which also marks it as covered.
		/// </summary>
		protected void AddGroupCombination(int groupId) {
			Integrity.BaselineGroupManager.BaselineGroupInfo baseGroup;
			mServerContext.GroupsLoader.BaselineGroups.TryGetValue(groupId, out baseGroup);
			if (baseGroup != null && IsApplicableTargetType(baseGroup.TargetType)) {
				if (baseGroup.Baseline.Count > 0) {
					foreach (int baselineId in baseGroup.Baseline) {
                  // VC tasks need to refresh data when new baselines added to a group.
                  // Hence we just take the groups independently.
						AddBaselineVaUpgradeCombination(baseGroup, baselineId);
               }
				} else {
					AddCombination(baseGroup, null);
				}
			}
		}

		/// <summary>
		/// Adds one entry per upgrade mapped to the baseline. A baseline with no mapped upgrades
		/// gets a single entry without an upgrade. An upgrade id missing from the loader is
		/// skipped.
		/// </summary>
		private void AddBaselineVaUpgradeCombination(Integrity.BaselineGroupManager.BaselineGroupInfo baselineGroupInfo, int bslId) {
			if (mVaUpgradesProvider.BaselineToVaUpgradeMap.ContainsKey(bslId)) {
				foreach (int vaUpgradeId in mVaUpgradesProvider.BaselineToVaUpgradeMap[bslId]) {
					Integrity.Va.VAUpgradeInfo vaUpgradeInfo;
					mServerContext.VaUpgradesLoader.RawVAProductLoader.VAUpgrades.TryGetValue(vaUpgradeId, out vaUpgradeInfo);

					if (vaUpgradeInfo != null) {
						AddCombination(baselineGroupInfo, mServerContext.BaselineLoader.AllBaselines[bslId], vaUpgradeInfo);
					}
					// The baseline is marked as covered even when the upgrade id was not found in
					// the loader.
					if (!mBaselineIdsAddedWithGroups.Contains(bslId)) {
						mBaselineIdsAddedWithGroups.Add(bslId);
					}
				}
			} else {
				AddCombination(baselineGroupInfo, mServerContext.BaselineLoader.AllBaselines[bslId]);
				if (!mBaselineIdsAddedWithGroups.Contains(bslId)) {
					mBaselineIdsAddedWithGroups.Add(bslId);
				}
			}
		}

		protected void AddCombination(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline, Vmomi.ManagedEntity entity) {
			LeafComplianceDataEntry dataEntry = new LeafComplianceDataEntry(group, baseline, entity);
			mCombinations.Add(dataEntry);
		}

		protected void AddCombination(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline, Integrity.Va.VAUpgradeInfo vaUpgrade) {
			LeafComplianceDataEntry dataEntry = new LeafComplianceDataEntry(group, baseline, vaUpgrade);
			mCombinations.Add(dataEntry);
		}

		protected void AddCombination(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline) {
			LeafComplianceDataEntry dataEntry = new LeafComplianceDataEntry(group, baseline);
			mCombinations.Add(dataEntry);
		}

		/// <summary>
		/// Old ids are copied before the base handler replaces mAllGroupIds. If groups had loaded
		/// before and the non-empty id set is unchanged, only the binding lists refresh. Otherwise
		/// groups count as loaded, and once baselines are loaded too the data is rebuilt; for
		/// appliances this goes through the upgrade load.
		/// </summary>
		protected override void OnGroupComplianceStatusProviderDataUpdated(object sender, EventArgs e) {
			List<int> oldAllGroupIds = new List<int>(mAllGroupIds);
			base.OnGroupComplianceStatusProviderDataUpdated(sender, e);

			if (mAreGroupsInitiallyLoaded && oldAllGroupIds.Count > 0 &&
				VimIntegrityClient.Common.Utils.CollectionUtils.ListsContainsTheSameElements(oldAllGroupIds, mAllGroupIds)) {
				PopulateBindingLists();
				RaiseCachedDataUpdated();
			} else {
				mAreGroupsInitiallyLoaded = true;
				if (mAreBaselinesInitiallyLoaded) {
					if (mIsVa) {
						PopulateBindingLists();
						// Now that we have all the relevant baselines, go get the va upgrades
						mVaUpgradesProvider.Load(mServerContext, mManagedEntity, mAllBaselineIds.ToArray());
					} else {
						PopulateDataTableAndBindingLists();
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the group handler. On an unchanged non-empty set, a non-appliance
		/// refreshes and returns early. An appliance reloads statuses and then falls through to the
		/// full path below, including a new upgrade load.
		/// </summary>
		protected override void OnBaselineComplianceDataUpdated(object sender, EventArgs e) {
			List<int> oldAllBaselineIds = new List<int>(mAllBaselineIds);
			base.OnBaselineComplianceDataUpdated(sender, e);

			if (mAreBaselinesInitiallyLoaded && oldAllBaselineIds.Count > 0 &&
				VimIntegrityClient.Common.Utils.CollectionUtils.ListsContainsTheSameElements(oldAllBaselineIds, mAllBaselineIds)) {

				if (mIsVa) {
					mEntityComplianceStatusProvider.Load(mStatuses, mAllBaselineIds.ToArray(), true);
				} else {
					PopulateBindingLists();
					mEntityComplianceStatusProvider.Load(mStatuses, mAllBaselineIds.ToArray(), true);
					RaiseCachedDataUpdated();
					RequestDirectlyAttachedBaselines();
					return;
				}
			}
			RequestDirectlyAttachedBaselines();
			mAreBaselinesInitiallyLoaded = true;
			if (mAreGroupsInitiallyLoaded) {
				if (mIsVa) {
					PopulateBindingLists();
					// Now that we have all the relevant baselines, go get the va upgrades
					mVaUpgradesProvider.Load(mServerContext, mManagedEntity, mAllBaselineIds.ToArray());
				} else {
					PopulateDataTableAndBindingLists();
				}
			}
		}

		/// <summary>
		/// The query runs only when baselines exist. It asks for inherited and child baselines but
		/// leaves out group baselines, and its answer arrives asynchronously in
		/// OnQueryAttachedBaselinesReturn.
		/// </summary>
		private void RequestDirectlyAttachedBaselines() {
			if (mAllBaselineIds.Count > 0) {
				Integrity.BaselineManager.BaselinesSearchSpec searchSpec = new Integrity.BaselineManager.BaselinesSearchSpec();
				searchSpec.InheritFromParent = true;
				searchSpec.IncludeChild = true;
				searchSpec.IncludeBaselineGroup = false;

				mServerContext.BaselineManager.QueryForEntity(mManagedEntity, searchSpec, OnQueryAttachedBaselinesReturn);
			}
		}

		private void OnQueryAttachedBaselinesReturn(VirtualInfrastructure.MethodInvocation method) {

			// On error, mStandaloneBaselineIds keeps whatever value it had before.
			if (method.Error != null) {
				VimIntegrityClient.Common.Log.Trace(method.Error, "LeafComplianceDataProvider: Failed to retrieve attached baselines from server");
				return;
			}

			// On success, the set is replaced by the baseline ids gathered across every returned
			// target.
			mStandaloneBaselineIds = new Set<int>();
			Integrity.BaselineManager.TargetBaselineGroupArray baselines = (Integrity.BaselineManager.TargetBaselineGroupArray)method.ReturnValue;

			foreach (Integrity.BaselineManager.TargetBaselineGroup bslMgrTarget in baselines) {
				foreach (int id in bslMgrTarget.BaselineId) {
					mStandaloneBaselineIds.Add(id);
				}
			}
		}

		private void OnVaUpgradesProviderDataUpdated(object sender, EventArgs e) {
			// we need to check it is up to date because upgrade provider raises this event when it is loading as well
			if (mVaUpgradesProvider.LoaderStatus == LoaderStatus.UpToDate) {
				VimIntegrityClient.Common.Log.Trace(string.Format("LeafComplianceDataProvider: VA upgrades data updated for entity {0}",
					mManagedEntity.Suid));
				// The table is rebuilt from the now-loaded upgrade map, then listeners are told
				// the cached data changed.
				PopulateDataTable();
				RaiseCachedDataUpdated();
			}
		}

		#endregion -- Protected Override Methods --
	}
}
