/*
 * Keeps three collections of compliance presentation objects: mAllPOs caches one per entity key
 * across calls, mCurrentlyFilteredPOs holds the subset for the current filter, and the sortable
 * binding list feeds the grid. Load reuses cached objects and asks the compliance status manager
 * for fresh statuses only when the baseline set changed or the last load failed; the asynchronous
 * reply goes through OnEntityStatusLoaded into PopulateStatusSummary. LoadFromStatusSummary
 * instead rebuilds every object from a ready summary, then asks the property collector which VMs
 * carry product info, so OnGetVirtualAppliancesReturn can mark them as vApps. Each path ends by
 * filtering by status and reporting UpToDate, or Failed on a query error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static Integrity.ComplianceStatusManager;
using VirtualInfrastructure;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using VimIntegrityClient.Common;
using VimIntegrityClient.SyncCache;
using VmomiSupport.MetaTypes;

namespace VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity
{
   public class ContainerEntityComplianceStatusProvider : BaseEntityComplianceStatusProvider
   {
      private readonly EvteTo.Presentation.GridViewEx.Data.SortableBindingList<ContainerComplianceStatusPO> mEntitiesBindingList;

      public EvteTo.Presentation.GridViewEx.Data.SortableBindingList<ContainerComplianceStatusPO> EntitiesBindingList
      {
         get { return mEntitiesBindingList; }
      }

      public ContainerEntityComplianceStatusProvider()
      {
         mEntitiesBindingList = new EvteTo.Presentation.GridViewEx.Data.SortableBindingList<ContainerComplianceStatusPO>();
      }

      public void Load(StringArray selectedStatus, IntArray baselines, Dictionary<string, ManagedEntity> filteredEntities)
      {
         // Raises Loading only on a change, so repeated calls during a load do not send the
         // notification again.
         if (LoaderStatus != EvteTo.Presentation.DataLoaders.LoaderStatus.Loading)
            OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Loading);
         
         Log.Trace(String.Format("ContainerEntityComplianceStatusProvider: Load() method called for entity {0}", mManagedEntity));

         // The filtered set and the visible list are rebuilt from filteredEntities on every call,
         // while mAllPOs keeps its objects as a cache.
         mCurrentlyFilteredPOs.Clear();
         mEntitiesBindingList.Clear();
         if(filteredEntities.Count > 0)
         {
            foreach (var entity in filteredEntities)
            {
               ContainerComplianceStatusPO po = null;
               // An object is created, given its tools policy and subscribed to inventory changes
               // only the first time its key is seen.
               if(!mAllPOs.ContainsKey(entity.Key))
               {
                  // Counts as a vApp member when its parent in the inventory topology is a
                  // VirtualApp.
                  var isVApp = Globals.Inventory.Topology.ParentOf(entity.Value) is VirtualApp;
                  po = new ContainerComplianceStatusPO(entity.Value, isVApp);
                  VMPropertiesLoader vmProperties = Globals.ActiveVumServer.VMPropertiesLoader;
                  if (vmProperties.ToolsPolicies.ContainsKey(entity.Key))
                  {
                     po.SetToolsUpgradePolicy(vmProperties.ToolsPolicies[entity.Key].ToolsPolicy);
                  }
                  mAllPOs.Add(entity.Key, po);
                  UpdateManagerPlugin.SubscribeNodeDataChangeListeners(po.ManagedEntity, Globals.Inventory);
               }
               // po is still null here only when the key was already cached.
               if (po == null)
                  po = (ContainerComplianceStatusPO)mAllPOs[entity.Key];

               // With no baselines selected, no query is made, so each object is set to its
               // no-baselines state here.
               if (baselines.Count == 0)
                  po.UpdateForNoBaselines();

               mCurrentlyFilteredPOs.Add(entity.Key, po);
               mEntitiesBindingList.Add(po);
            }

            //update only if baselines has changed or unknown status..
            if (!mLastBaselines.IsEquivalent(baselines) || LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.Failed)
            {
               // Stored before the query, so OnEntityStatusLoaded sees the new count and the next
               // Load compares against this set.
               mLastBaselines = baselines;

               if (baselines.Count > 0)
               {
                  string result = string.Empty;
                  // Builds the trace text only; for baselines 3 and 7 it becomes ", 3, 7", as each
                  // step prefixes the previous text and a comma.
                  foreach (var baseline in baselines)
                  {
                     result = string.Format("{0}, {1}", result, baseline);
                  }
                  Log.Trace(String.Format("ContainerEntityComplianceStatusProvider: QueryEntityComplianceStatus method called for entity {0} and baselines {1}", mManagedEntity.Suid, result));

                  // Kept so OnEntityStatusLoaded can ignore replies to queries that a newer Load
                  // has replaced.
                  mMethodInvocation = Globals.ActiveVumServer.ComplianceStatusManager.QueryEntityComplianceStatus(mManagedEntity,
                        baselines,
                        OnEntityStatusLoaded);
               }
               else
               {
                  // Nothing to query; the objects were already updated for no baselines above.
                  FilterEntitiesByStatus();
                  OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
               }
            }
            else
            {
               // Same baselines and no earlier failure: the statuses the objects already hold are
               // reused without a server call.
               FilterEntitiesByStatus();
               OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
            }
         }
         else
         {
            // No entities: the emptied collections are filtered and reported as up to date.
            FilterEntitiesByStatus();
            OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
         }
      }

      protected override void ClearBindingList()
      {
         mEntitiesBindingList.Clear();
      }

      protected override void AddToBindingList(BaseEntityComplianceStatusPO po)
      {
         mEntitiesBindingList.Add((ContainerComplianceStatusPO)po);
      }

      /// <summary>
      /// The most recent compliance query started by Load.
      /// </summary>
      private VirtualInfrastructure.MethodInvocation mMethodInvocation;

      public void LoadFromStatusSummary(Dictionary<string, ManagedEntity> filteredEntities, EntityBaselinesComplianceSummary statusSummary, List<int> baselineIds)
      {
         Log.Trace(String.Format("ContainerEntityComplianceStatusProvider: LoadFromStatusSummary() method called for entity {0}", mManagedEntity.Suid));
         // Recording the baselines lets a later Load with an equivalent set skip the server query.
         mLastBaselines = (IntArray)baselineIds.ToArray();
         GetAllPOs(filteredEntities);
         PopulateStatusSummary(statusSummary);
      }

      private void GetAllPOs(Dictionary<string, ManagedEntity> filteredEntities)
      {
         // Listeners are removed before the cache is cleared, so none stay attached to objects
         // that are dropped.
         foreach(BaseEntityComplianceStatusPO po in mAllPOs.Values)
         {
            UpdateManagerPlugin.UnsubscribeNodeDataChangeListener(po.ManagedEntity, Globals.Inventory);
         }

         mAllPOs.Clear();
         mCurrentlyFilteredPOs.Clear();

         // VMs are collected only so one property query can find which of them are virtual
         // appliances.
         var vms = new ArrayList();
         foreach(KeyValuePair<string, ManagedEntity> entity in filteredEntities)
         {
            var isVApp = Globals.Inventory.Topology.ParentOf(entity.Value) is VirtualApp;
            var po = new ContainerComplianceStatusPO(entity.Value, isVApp);
            VMPropertiesLoader vmProperties = Globals.ActiveVumServer.VMPropertiesLoader;
            if (vmProperties.ToolsPolicies.ContainsKey(entity.Key))
            {
               po.SetToolsUpgradePolicy(vmProperties.ToolsPolicies[entity.Key].ToolsPolicy);
            }
            mAllPOs.Add(entity.Key, po);
            UpdateManagerPlugin.SubscribeNodeDataChangeListeners(po.ManagedEntity, Globals.Inventory);

            if (entity.Value is VirtualMachine)
            {
               vms.Add(entity.Value);
            }
            mEntitiesBindingList.Add(po);
            mCurrentlyFilteredPOs.Add(entity.Key, po);
         }

         // Without VMs no property query is made, and PopulateStatusSummary alone reports the
         // final status.
         if (vms.Count > 0)
         {
            GetVirtualAppliances(vms);
         }
      }
      private void GetVirtualAppliances(ArrayList virtualMachines)
      {
         // One filter covers all the VMs and requests only the summary.config.product property.
         FilterSpec filterSpec = FilterSpec.NewInstance();

         foreach (VirtualMachine vm in virtualMachines)
         {
            ObjectSpec vmSpec = ObjectSpec.NewInstance();
            vmSpec.Obj = vm;
            filterSpec.ObjectSet.Append(vmSpec);
         }

         PropertySpec propSpec = PropertySpec.NewInstance();
         propSpec.Type = typeof(VirtualMachine);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.Config.Product);
         filterSpec.PropSet.Append(propSpec);

         Globals.ActiveVcServer.VcService.UpdatesManager.CreateFilter(filterSpec, false, OnGetVirtualAppliancesReturn);
      }
      private void OnGetVirtualAppliancesReturn(FilterUpdateArray fUpdates)
      {
         // Replies that arrive after the server context is no longer valid are dropped.
         if (!IsServerContextValid())
            return;
         foreach (FilterUpdate fUpdate in fUpdates)
         {
            ObjectUpdateArray changeSet = fUpdate.ObjectSet;
            foreach (ObjectUpdate update in changeSet)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in update.ChangeSet)
               {
                  // A VM whose product property holds non-null ProductInfo is marked as a vApp
                  // entity.
                  if (change.Val != null && change.Val is Vmomi.VApp.ProductInfo)
                  {
                     SetVMType(update.Obj, Common.VUMEntityType.entityVapp);
                  }
               }
            }
         }
         // Filtering and reporting again after the types change lets the grid show the new entity
         // types.
         FilterEntitiesByStatus();
         OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);

         // Removing the filters tied to this handler makes the product query run once per rebuild.
         Globals.ActiveVcServer.VcService.UpdatesManager.RemoveAssociatedFilters(new UpdatesHandler(OnGetVirtualAppliancesReturn));
      }
      /// <summary>
      /// Matches by Id with a linear scan of every cached object.
      /// </summary>
      private void SetVMType(ManagedObject vm, Common.VUMEntityType type)
      {
         foreach (BaseEntityComplianceStatusPO po in mAllPOs.Values)
         {
            if (po.ManagedEntity.Id == vm.Id)
               po.UpdateTypeForEntity(type);
         }
      }
      private void PopulateStatusSummary(EntityBaselinesComplianceSummary summary)
      {
         ResetEntities();
         foreach(ContainerComplianceStatusPO po in mCurrentlyFilteredPOs.Values)
         {
            // Statuses are cleared first, so an entity missing from the summary keeps no old
            // values.
            po.ResetStatuses();
         }

         // A summary may hold several entries for one entity; they are gathered into one array per
         // object, so two entries for one id give one array of two and a single Update call.
         var newposToCompStatus = new Dictionary<ContainerComplianceStatusPO, EntityBaselinesComplianceArray>();
         if (summary.BaselinesComplianceStatus != null)
         {
            foreach (EntityBaselinesCompliance status in summary.BaselinesComplianceStatus)
            {
               String suid = status.Entity.Id;
               // Entries for entities outside the current filter are logged and skipped.
               if (mCurrentlyFilteredPOs.ContainsKey(suid))
               {
                  var po = (ContainerComplianceStatusPO)mCurrentlyFilteredPOs[suid];
                  //go through the map that already holds it and add to either the existing array or a new one
                  if (!newposToCompStatus.ContainsKey(po))
                  {
                     var array = new EntityBaselinesComplianceArray();
                     newposToCompStatus.Add(po, array);
                  }
                  else
                  {
                     Log.Trace(String.Format("PopulateStatusSummary::EntityID {0} po not present in entityStatusesMap", suid));
                  }
                  newposToCompStatus[po].Append(status);
               }
               else
               {
                  Log.Trace(String.Format("PopulateStatusSummary::EntityID {0} not present in mCurrentlyFilteredPOs", suid));
               }
            }
         }
         // Only objects with at least one entry are updated and added back to the binding list.
         foreach (var po in newposToCompStatus)
         {
            po.Key.Update(po.Value);
            mEntitiesBindingList.Add(po.Key);
         }

         FilterEntitiesByStatus();
         OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
      }
      #region Methods
      /// <summary>
      /// Completion callback of the compliance query started in Load.
      /// </summary>
      private void OnEntityStatusLoaded(MethodInvocation mi)
      {
         if (!IsServerContextValid())
            return;

         // A reply to any invocation other than the latest one is ignored.
         if (mi == mMethodInvocation)
         {
            if (mi.Error != null)
            {
               // A failed result sets LoaderStatus to Failed, which makes the next Load query
               // again even with the same baselines.
               Log.Trace(mi.Error);
               LastCallErrors.Add(mi.Error);
               OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Failed);
            }
            else if (mLastBaselines.Count > 0)
            {
               // When mLastBaselines is empty by the time the reply arrives, the result is
               // ignored.
               LastCallErrors.Clear();
               var returnValue = (EntityBaselinesComplianceSummary)mi.ReturnValue;
               PopulateStatusSummary(returnValue);
            }
         }
      }
      #endregion
   }
}
