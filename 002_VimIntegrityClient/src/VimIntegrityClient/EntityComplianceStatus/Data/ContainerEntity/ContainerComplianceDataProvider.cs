/*
 * Builds the filterable table of baseline group, baseline and entity combinations for a container
 * entity, along with the set of entities the table covers. LoadComplianceData clears the
 * per-entity maps and pending calls before the base load runs. The two data-updated overrides then
 * start server queries: one for the baseline groups attached to the container and its children,
 * and one for attached baselines and the per-entity compliance status summary. Each reply handler
 * drops any reply that is not from its latest call, fills its map and sets its loaded flag.
 * Whichever of the groups reply and the status reply arrives second calls
 * PopulateDataTableAndBindingLists. ContainerComplianceFilter reads Combinations and AllEntities
 * and calls back into the Update and Show methods with the ids that passed its filter.
 */
namespace VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity {
   using System;
   using System.Collections.Generic;

   using VirtualInfrastructure;
   using VirtualInfrastructure.Utils;

   using Common;
   using Common.Utils;

   using Integrity;

   using static Integrity.BaselineGroupManager;
   using static Integrity.BaselineManager;
   using static Integrity.ComplianceStatusManager;
   using EvteTo.Presentation.DataLoaders;

   public class ContainerComplianceDataProvider : BaseComplianceDataProvider {
      private ContainerEntityComplianceStatusProvider mEntityComplianceStatusProvider;
      /// <summary>
      /// Maps child entities of the current view type to the ids of baseline groups attached
      /// directly to them. OnQueryBaselineGroupsReturn rebuilds it, and PopulateDataTable reads it
      /// first.
      /// </summary>
      private readonly Dictionary<Vmomi.ManagedEntity, List<int>> mLeafEntitiesToGroupsMap;
      /// <summary>
      /// Maps entities from the compliance status summary to their baseline ids, merged without
      /// duplicates. When it is empty, PopulateDataTable lists each baseline once with no entity
      /// instead.
      /// </summary>
      private readonly Dictionary<Vmomi.ManagedEntity, List<int>> mEntitiesToBaselinesMap;
      /// <summary>
      /// Holds the groups attached to the container itself plus the groups attached to no entity in
      /// the reply. It is null until the first groups reply arrives, and PopulateDataTable iterates
      /// it without a null check.
      /// </summary>
      private List<int> mContainerGroups;
      /// <summary>
      /// Holds the last status summary from the server. It is null when there are no baselines or
      /// the server reports NoEntities, and PopulateDataTable then uses an empty summary.
      /// </summary>
      private EntityBaselinesComplianceSummary mEntityStatusSummary;
      private readonly ContainerComplianceFilter mComplianceFilter;

      /// <summary>
      /// Holds every entity that appears in the table, keyed by entity Id; the filter looks up
      /// entry entity ids here.
      /// </summary>
      private readonly Dictionary<string, Vmomi.ManagedEntity> mAllEntities = new Dictionary<string, Vmomi.ManagedEntity>();

      /// <summary>
      /// Each reply handler compares its invocation with the matching field and ignores any other,
      /// so a reply to an earlier query or load changes nothing.
      /// </summary>
      private MethodInvocation mQueryEntityComplianceStatusInvocation;
      private MethodInvocation mBaselineManagerQueryForEntityInvocation;
      private MethodInvocation mGroupManagerQueryForEntityInvocation;

      public Dictionary<string, Vmomi.ManagedEntity> AllEntities {
         get {
            return mAllEntities;
         }
      }

      public override BaseComplianceFilter ComplianceFilter {
         get {
            return mComplianceFilter;
         }
      }

      public ContainerEntityComplianceStatusProvider EntityComplianceStatusProvider {
         get {
            return mEntityComplianceStatusProvider;
         }
      }

      public ContainerComplianceDataProvider(IntegrityServerContext serverContext) :
         base(serverContext) {
         mComplianceFilter = new ContainerComplianceFilter(this);
         mBaseComplianceFilter = mComplianceFilter;
         mEntitiesToBaselinesMap = new Dictionary<Vmomi.ManagedEntity, List<int>>();
         mLeafEntitiesToGroupsMap = new Dictionary<Vmomi.ManagedEntity, List<int>>();
      }

      /// <summary>
      /// Clearing the maps and nulling the invocations before the base load makes replies still in
      /// flight for the previous entity fail the identity check in their handlers.
      /// </summary>
      public override void LoadComplianceData(Vmomi.ManagedEntity managedEntity) {
         mEntityComplianceStatusProvider.SetManagedEntity(managedEntity);
         mLeafEntitiesToGroupsMap.Clear();
         mEntitiesToBaselinesMap.Clear();
         mQueryEntityComplianceStatusInvocation = null;
         mBaselineManagerQueryForEntityInvocation = null;
         mGroupManagerQueryForEntityInvocation = null;
         base.LoadComplianceData(managedEntity);
      }

      /// <summary>
      /// Called by text filtering: it reloads the group and baseline lists for the ids that passed
      /// the filter, then shows the passing entities for those baselines.
      /// </summary>
      public void UpdateBindingListsFromFilteredCombinations(List<int> groupIds,
                                                             List<int> baselineIds,
                                                             Dictionary<string, Vmomi.ManagedEntity> entities) {
         LoadGroupsAndBaselines(groupIds, baselineIds);
         mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray(), entities);
      }

      /// <summary>
      /// Called when groups are selected. The baseline list is rebuilt with the all-baselines item
      /// first whenever any group or baseline exists, followed by each adapter baseline whose key
      /// is in baselineIds, in adapter order; the all item's status is then derived from that list.
      /// Example: adapter keys 3, 4, 9 with baselineIds [9, 3] give [all, 3, 9].
      /// </summary>
      public void UpdateBaselinesAndEntities(List<int> baselineIds, Dictionary<string, Vmomi.ManagedEntity> entities) {
         mBaselinesBindingList.Clear();
         if (mGroupPOAdapter.BindingList.Count > 0 ||
             mBaselinePOAdapter.BindingList.Count > 0) {
            if (!mBaselinesBindingList.Contains(mAllBaselinesItem)) {
               mBaselinesBindingList.Add(mAllBaselinesItem);
            }
         }
         foreach (ComplianceStatusPO b in mBaselinePOAdapter.BindingList) {
            if (baselineIds.Contains(b.BaselineInfo.Key) &&
                !mBaselinesBindingList.Contains(b)) {
               mBaselinesBindingList.Add(b);
            }
         }
         mAllBaselinesItem.Status = GetAllItemStatus(mBaselinesBindingList);
         mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray(), entities);
      }

      public void ShowEntitiesForBaselines(List<int> baselineIds, Dictionary<string, Vmomi.ManagedEntity> entities) {
         mEntityComplianceStatusProvider.Load(mStatuses, baselineIds.ToArray(), entities);
      }

      protected override void InitProviders() {
         base.InitProviders();

         // Create the data provider for entities.
         mEntityComplianceStatusProvider = new ContainerEntityComplianceStatusProvider();

         // Assign the entity provider to the common entity 
         // provider which is used by the ComplianceView.
         mBaseEntityComplianceStatusProvider = mEntityComplianceStatusProvider;
      }

      protected override void PopulateDataTable() {
         Common.Log.Trace(string.Format("Start populating the cached data table for filtering for entity {0}",
                                        mManagedEntity.Suid));

         // Both collections are rebuilt from scratch on each populate, so an entity missing from
         // every map drops out of the table.
         mCombinations.Clear();
         mAllEntities.Clear();

         // Add the leaf entities and their groups
         foreach (KeyValuePair<Vmomi.ManagedEntity, List<int>> pair in mLeafEntitiesToGroupsMap) {
            foreach (int groupId in pair.Value) {
               AddGroupCombination(groupId, pair.Key);

               // An entity with several groups gets rows for each group but is added to
               // mAllEntities only once.
               if (!mAllEntities.ContainsKey(pair.Key.Id)) {
                  mAllEntities.Add(pair.Key.Id, pair.Key);
               }
            }
         }

         // Add the baseline and the entities which are not applicable to groups
         BaselineInfo baseline;
         // With a filled entity map, each baseline and entity pair becomes a row; with an empty
         // map, each id in mAllBaselineIds becomes one row with no entity. Example: the map {H:
         // [3, 4]} gives the rows (3, H) and (4, H).
         if (mEntitiesToBaselinesMap.Count > 0) {
            foreach (KeyValuePair<Vmomi.ManagedEntity, List<int>> pair in mEntitiesToBaselinesMap) {
               foreach (int baselineId in pair.Value) {
                  baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];

                  AddCombination(null, baseline, pair.Key);

                  if (!mAllEntities.ContainsKey(pair.Key.Id)) {
                     mAllEntities.Add(pair.Key.Id, pair.Key);
                  }
               }
            }
         } else {
            foreach (int baselineId in mAllBaselineIds) {
               baseline = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];

               AddCombination(null, baseline, null);
            }
         }

         // Add content from the container entities.
         BaselineGroupInfo groupInfo;
         // Stays true until a container group found in the groups loader has at least one
         // baseline, and also stays true when there are no container groups. Example: for groups
         // [5, 7], where 5 has no baselines and 7 has two, it turns false at 7 and the lookup is
         // skipped afterwards.
         bool hasOnlyEmptyContainerGroups = true;
         foreach (int groupId in mContainerGroups) {
            // Every container group is applied to each entity gathered so far from the leaf and
            // baseline maps.
            foreach (Vmomi.ManagedEntity me in mAllEntities.Values) {
               AddGroupCombination(groupId, me);
            }

            if (hasOnlyEmptyContainerGroups) {
               mServerContext.GroupsLoader.BaselineGroups.TryGetValue(groupId, out groupInfo);

               if (groupInfo != null &&
                   groupInfo.Baseline.Count > 0) {
                  hasOnlyEmptyContainerGroups = false;
               }
            }
         }

         // Add the Container entity if the group doesn't contain anything applcable for.
         // The hasOnlyEmptyContainerGroups will be true only if the groups are totally empty,
         // or contains baselines from types which is not applicable for the current container (e.g.
         // appliance baselines for container which can store only hosts and vms).
         AddContainerGroups(hasOnlyEmptyContainerGroups);

         // Pre load the entities as we need their names on client for the filtering/binding functionality.
         VUMUtils.PrecacheEntitiesOnClient(CollectionUtils.CopyValuesToArray(mAllEntities));

         // mEntityStatusSummary is null after a NoEntities reply or when there are no baselines,
         // so an empty summary takes its place.
         EntityBaselinesComplianceSummary leafEntitiesStatusSummary =
            mEntityStatusSummary ?? new EntityBaselinesComplianceSummary();
         mEntityComplianceStatusProvider.LoadFromStatusSummary(mAllEntities, leafEntitiesStatusSummary, mAllBaselineIds);

         Common.Log.Trace(string.Format("Cached data table for filtering for entity {0} is populated successfully",
                                        mManagedEntity.Suid));
      }

      /// <summary>
      /// Adds nothing if the group is missing from the groups loader or its target type is not
      /// applicable. Otherwise it adds one row per baseline in the group, or a single row with a
      /// null baseline when the group has none. Example: a group g with baselines [3, 4] and entity
      /// E gives (g, 3, E) and (g, 4, E).
      /// </summary>
      protected void AddGroupCombination(int groupId, Vmomi.ManagedEntity me) {
         BaselineGroupInfo group;
         mServerContext.GroupsLoader.BaselineGroups.TryGetValue(groupId, out group);

         if (group != null) {
            if (IsApplicableTargetType(group.TargetType)) {
               if (group.Baseline.Count > 0) {
                  foreach (int baselineId in group.Baseline) {
                     AddCombination(group, mServerContext.BaselineLoader.AllBaselines[baselineId], me);
                  }
               } else {
                  AddCombination(group, null, me);
               }
            }
         }
      }

      /// <summary>
      /// First widens the entity set when every container group is empty, then attaches each
      /// container group to the entities.
      /// </summary>
      private void AddContainerGroups(bool hasOnlyEmptyContainerGroups) {
         if (mContainerGroups.Count > 0) {
            // Add all possible child entities on which the container is attached when the group is totally empty 
            // so that we can show all entities which are attached to the baseline on this level we want to edit.
            if (hasOnlyEmptyContainerGroups) {
               Set<Vmomi.ManagedEntity> descendents =
                  Globals.Inventory.Topology.AllDescendentsOfType<Vmomi.ManagedEntity>(mManagedEntity);
               foreach (Vmomi.ManagedEntity me in descendents) {
                  if (IsEntityFromCorrectType(me) &&
                      !mAllEntities.ContainsKey(me.Id)) {
                     mAllEntities.Add(me.Id, me);
                  }
               }
            }
         }

         // When no entities were gathered, each group still gets rows with a null entity, so it
         // still appears in the table.
         foreach (int groupId in mContainerGroups) {
            if (mAllEntities.Count > 0) {
               // Add the group to all entities, these which are attached to parent group will get its baselines
               foreach (Vmomi.ManagedEntity me in mAllEntities.Values) {
                  AddGroupCombination(groupId, me);
               }

               continue;
            }

            AddGroupCombination(groupId, null);
         }
      }

      /// <summary>
      /// An entity from the summary qualifies only if it has at least one baseline id and matches
      /// the current inventory view.
      /// </summary>
      private static bool IsEntityGoodToBeAdded(EntityBaselinesCompliance entityCompliance) {
         return (entityCompliance.BaselineId.Count > 0 && IsEntityFromCorrectType(entityCompliance.Entity));
      }

      /// <summary>
      /// Hosts count only in the Hosts and Clusters view, and virtual machines only in the VMs and
      /// Templates view; every other entity type returns false.
      /// </summary>
      public static bool IsEntityFromCorrectType(Vmomi.ManagedEntity entity) {
         bool retValue = false;

         if (entity is Vmomi.HostSystem) {
            if (Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters) {
               retValue = true;
            }
         } else if (entity is Vmomi.VirtualMachine &&
                    Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates) {
            retValue = true;
         }

         return retValue;
      }

      /// <summary>
      /// Any of the three parts may be null. The entry is appended without a duplicate check.
      /// </summary>
      protected void AddCombination(BaselineGroupInfo group, BaselineInfo baseline, Vmomi.ManagedEntity entity) {
         ContainerComplianceDataEntry dataEntry;
         dataEntry = new ContainerComplianceDataEntry(group, baseline, entity);
         mCombinations.Add(dataEntry);
      }

      /// <summary>
      /// The reply goes to OnQueryEntityComplianceStatusReturn, which accepts it only if it matches
      /// the invocation stored here.
      /// </summary>
      private void QueryEntityStatusFromServer() {
         mQueryEntityComplianceStatusInvocation =
            Globals.ActiveVumServer.ComplianceStatusManager.QueryEntityComplianceStatus(mManagedEntity,
                                                                                        mAllBaselineIds.ToArray(),
                                                                                        OnQueryEntityComplianceStatusReturn);
      }

      #region Overrides

      /// <summary>
      /// Every group data update starts a new group query, and storing its invocation makes the
      /// handler ignore replies to earlier ones.
      /// </summary>
      protected override void OnGroupComplianceStatusProviderDataUpdated(object sender, EventArgs e) {
         base.OnGroupComplianceStatusProviderDataUpdated(sender, e);

         mGroupManagerQueryForEntityInvocation =
            Globals.ActiveVumServer.BaselineGroupManager.QueryForEntity(mManagedEntity, true, true,
                                                                        OnQueryBaselineGroupsReturn);
      }

      protected override void OnBaselineComplianceDataUpdated(object sender, EventArgs e) {
         base.OnBaselineComplianceDataUpdated(sender, e);

         // The map is cleared before querying, so the status reply refills it instead of merging
         // into data from an earlier query.
         mEntitiesToBaselinesMap.Clear();

         // If the are no baselines attached on this container which are a container for target VMs (such as DataCenter),
         // then the container is a leaf container one (such as Folder or Host), so we ask only for its compliance status.
         // There is no need to ask for the atttached baselines on the host or folder.
         if (mAllBaselineIds.Count > 0) {
            // Inherited and child attachments are requested and groups are left out. The reply
            // only rebuilds mStandaloneBaselineIds and sets no loaded flag, so populating waits
            // only on the status reply.
            BaselinesSearchSpec spec = new BaselinesSearchSpec();
            spec.InheritFromParent = true;
            spec.IncludeChild = true;
            spec.IncludeBaselineGroup = false;

            mBaselineManagerQueryForEntityInvocation =
               mServerContext.BaselineManager.QueryForEntity(mManagedEntity,
                                                             spec,
                                                             OnQueryAttachedBaselinesReturn);

            QueryEntityStatusFromServer();
         } else {
            // With no baselines nothing is queried. The baselines side is marked loaded at once,
            // and the table is built now if the groups reply has already arrived.
            mEntityStatusSummary = null;

            mAreBaselinesInitiallyLoaded = true;

            if (mAreGroupsInitiallyLoaded) {
               PopulateDataTableAndBindingLists();
            }
         }
      }

      #endregion

      #region Event Handlers

      private void OnQueryEntityComplianceStatusReturn(MethodInvocation method) {
         if (method != mQueryEntityComplianceStatusInvocation) {
            return;
         }

         // A NoEntities fault is handled as an empty result, so the table still gets built. Any
         // other error reports Failed and leaves the loaded flag unset, so this path never
         // populates the table.
         if (method.Error != null) {
            if (method.Error is Integrity.Fault.NoEntities) {
               mEntityStatusSummary = null;
               mAreBaselinesInitiallyLoaded = true;

               if (mAreGroupsInitiallyLoaded) {
                  PopulateDataTableAndBindingLists();
               }
            } else {
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
               Common.Log.Trace(method.Error, "Failed to retrieve entity status summary");
            }

            return;
         }

         mEntityStatusSummary = (EntityBaselinesComplianceSummary)method.ReturnValue;
         // Entities that fail IsEntityGoodToBeAdded are skipped. The rest are resolved to managed
         // objects on the active VC server's service, and their baseline ids are merged into the
         // map. Example: two records for H with [3] and [3, 4] leave H mapped to [3, 4].
         foreach (EntityBaselinesCompliance statusOfEntity in mEntityStatusSummary.BaselinesComplianceStatus) {
            if (IsEntityGoodToBeAdded(statusOfEntity)) {
               Vmomi.ManagedEntity me =
                  (Vmomi.ManagedEntity)ManagedObjectUtils.GetManagedObjectFromService(statusOfEntity.Entity,
                                                                                      Globals.ActiveVcServer.
                                                                                         VcService);

               // entities which are grouped, should not get their baselines as additional entries
               if (!mEntitiesToBaselinesMap.ContainsKey(me)) {
                  List<int> baselines = new List<int>();
                  mEntitiesToBaselinesMap.Add(me, baselines);
               }

               List<int> baselineIds = mEntitiesToBaselinesMap[me];
               foreach (int baselineId in statusOfEntity.BaselineId) {
                  if (!baselineIds.Contains(baselineId)) {
                     baselineIds.Add(baselineId);
                  }
               }
            }
         }

         // Populating runs only when both loaded flags are set, so whichever of this reply and the
         // groups reply finishes last builds the table.
         mAreBaselinesInitiallyLoaded = true;

         if (mAreGroupsInitiallyLoaded) {
            PopulateDataTableAndBindingLists();
         }
      }

      private void OnQueryAttachedBaselinesReturn(MethodInvocation method) {
         if (method != mBaselineManagerQueryForEntityInvocation) {
            return;
         }

         // On error the previous standalone baseline set is kept unchanged.
         if (method.Error != null) {
            Common.Log.Trace(method.Error, "Failed to retrieve attached baselines from server");

            return;
         }

         // The set is replaced, not merged, and receives every baseline id from every target in
         // the reply.
         mStandaloneBaselineIds = new Set<int>();

         Integrity.BaselineManager.TargetBaselineGroupArray targetBaselineGroupArray =
            (Integrity.BaselineManager.TargetBaselineGroupArray)method.ReturnValue;
         foreach (Integrity.BaselineManager.TargetBaselineGroup targetBaselineGroup in targetBaselineGroupArray) {
            foreach (int baselineId in targetBaselineGroup.BaselineId) {
               mStandaloneBaselineIds.Add(baselineId);
            }
         }
      }

      private void OnQueryBaselineGroupsReturn(MethodInvocation method) {
         if (mGroupManagerQueryForEntityInvocation != method) {
            return;
         }

         if (method.Error != null) {
            Common.Log.Trace(method.Error, "Failed to retrieve attached baseline groups from server");

            return;
         }

         Integrity.BaselineGroupManager.TargetBaselineGroupArray targetBaselineGroupArray =
            (Integrity.BaselineGroupManager.TargetBaselineGroupArray)method.ReturnValue;

         // Tracks every group attached anywhere in the reply, on the container or on a child, so
         // the final loop can find groups attached nowhere.
         List<int> allChildrenGroups = new List<int>();
         mContainerGroups = new List<int>();
         mLeafEntitiesToGroupsMap.Clear();
         foreach (Integrity.BaselineGroupManager.TargetBaselineGroup targetBaselineGroup in targetBaselineGroupArray) {
            // Entities are matched by Id, so a reply entry for the container itself is recognised
            // whichever object instance it carries.
            if (targetBaselineGroup.Entity.Id == mManagedEntity.Id) {
               // This are the groups attached to current container
               foreach (int groupId in targetBaselineGroup.GroupId) {
                  if (!mContainerGroups.Contains(groupId)) {
                     mContainerGroups.Add(groupId);
                  }

                  if (!allChildrenGroups.Contains(groupId)) {
                     allChildrenGroups.Add(groupId);
                  }
               }
            } else {
               // These are the groups attached to children entities

               // Some of the leaf entities might have only the upper level container groups attached to,
               // but not their own groups.

               if (IsEntityFromCorrectType(targetBaselineGroup.Entity) &&
                   targetBaselineGroup.GroupId.Count > 0) {
                  Vmomi.ManagedEntity me =
                     (Vmomi.ManagedEntity)ManagedObjectUtils.GetManagedObjectFromService(targetBaselineGroup.Entity,
                                                                                         Globals.ActiveVcServer.
                                                                                            VcService);
                  List<int> ids = new List<int>();
                  foreach (int groupId in targetBaselineGroup.GroupId) {
                     ids.Add(groupId);
                     if (!allChildrenGroups.Contains(groupId)) {
                        allChildrenGroups.Add(groupId);
                     }
                  }

                  mLeafEntitiesToGroupsMap.Add(me, ids);
               }
            }
         }

         // These all other groups which are not attached to any entities - all other containers can attache them.
         // We will add them for all other entities
         foreach (int groupId in mAllGroupIds) {
            // Example: with all groups {1, 2, 3}, group 1 on the container and group 2 on host H,
            // mContainerGroups ends as [1, 3] and the leaf map as {H: [2]}.
            if (!allChildrenGroups.Contains(groupId)) {
               mContainerGroups.Add(groupId);
            }
         }

         // Populating runs only once both sides are loaded, so it happens here only if the status
         // reply came first.
         mAreGroupsInitiallyLoaded = true;

         if (mAreBaselinesInitiallyLoaded) {
            PopulateDataTableAndBindingLists();
         }
      }

      #endregion
   }
}
