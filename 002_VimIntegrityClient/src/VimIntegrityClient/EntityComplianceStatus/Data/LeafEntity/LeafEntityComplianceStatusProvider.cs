/*
 * Compliance provider for a single entity. SetManagedEntity builds one presentation object and
 * registers it as both the full set and the filtered set. Load issues a baseline status query only
 * when the baseline list changed, a reload is forced, or the last load failed. The callback feeds
 * the entity's result into the object and refilters. The grid's binding list holds only that
 * object and is emptied when the data provider has no baselines or groups.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Integrity;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Data;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.SyncCache;

namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity
{
   public class LeafEntityComplianceStatusProvider : BaseEntityComplianceStatusProvider
   {
      readonly SortableBindingList<LeafComplianceStatusPO> mEntitiesBindingList;
      MethodInvocation mMethodInvocation;
      LeafComplianceStatusPO mManagedEntityPO;
      private readonly LeafComplianceDataProvider mDataProvider;

      public SortableBindingList<LeafComplianceStatusPO> EntitiesBindingList
      {
         get { return mEntitiesBindingList; }
      }

      public LeafEntityComplianceStatusProvider(LeafComplianceDataProvider dataProvider)
      {
         mDataProvider = dataProvider;
         mEntitiesBindingList = new SortableBindingList<LeafComplianceStatusPO>();
         mEntitiesBindingList.Comparer = new LeafEntityComplianceStatusPOComparer();
      }

      public override void SetManagedEntity(Vmomi.ManagedEntity managedEntity)
      {
         base.SetManagedEntity(managedEntity);

         mManagedEntityPO = new LeafComplianceStatusPO(managedEntity);

         var vmPropertiesLoader = Globals.ActiveVumServer.VMPropertiesLoader;
         // The tools upgrade policy is applied only when the VM properties loader already holds
         // one for this entity ID.
         if (vmPropertiesLoader.ToolsPolicies.ContainsKey(managedEntity.Id))
         {
            mManagedEntityPO.SetToolsUpgradePolicy(vmPropertiesLoader.ToolsPolicies[managedEntity.Id].ToolsPolicy);
         }

         mAllPOs.Add(managedEntity.Id, mManagedEntityPO);

         UpdateManagerPlugin.SubscribeNodeDataChangeListeners(mManagedEntityPO.ManagedEntity, Globals.Inventory);

         // Virtual machines recognised as virtual appliances get the appliance type label.
         if (managedEntity is Vmomi.VirtualMachine && VUMUtils.IsVirtualAppliance(managedEntity))
         {
            mManagedEntityPO.UpdateTypeForEntity(VUMEntityType.entityVA);
         }

         // The filtered set is reset to contain just this entity.
         mCurrentlyFilteredPOs.Clear();
         mCurrentlyFilteredPOs.Add(mManagedEntityPO.ManagedEntity.Id, mManagedEntityPO);
      }

      public void Load(StringArray selectedStatus, IntArray baselines, bool reloadCollection)
      {
         Log.Trace(string.Format("LeafEntitiesComplianceStatusProvider: Load() method called for entity {0}", mManagedEntity));
         bool lastLoadFailed = LoaderStatus == LoaderStatus.Failed;
         // Loading is raised only on entering that state, so repeated Load calls while a query is
         // pending raise no duplicate event.
         if (LoaderStatus != LoaderStatus.Loading)
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
         }

         if (baselines.Count == 0)
         {
            // With no baselines, the entity is reset to its no-baseline state before any
            // refiltering.
            mManagedEntityPO.UpdateForNoBaselines();
         }

         // Cached results are reused unless the baseline set differs, a reload is requested, or
         // the last load failed.
         if (!mLastBaselines.IsEquivalent(baselines) || reloadCollection || lastLoadFailed)
         {
            mLastBaselines = baselines;
            if (baselines.Count > 0)
            {
               string baselinesOutput = string.Empty;
               foreach (int baselineId in baselines)
               {
                  // Builds a trace list; for baselines 3 and 7 it yields ", 3, 7".
                  baselinesOutput = string.Format("{0}, {1}", baselinesOutput, baselineId);
               }
               Log.Trace(string.Format("LeafEntitiesComplianceStatusProvider: QueryBaselineStatus method called for entity {0} and baselines {1}", mManagedEntity.Suid, baselinesOutput));
               // The returned invocation is kept so that OnEntityStatusLoaded can ignore replies
               // from earlier queries.
               mMethodInvocation = Globals.ActiveVumServer.ComplianceStatusManager.QueryBaselineStatus(mManagedEntity, selectedStatus, baselines, OnEntityStatusLoaded);
            }
            else
            {
               FilterEntitiesByStatus();
               OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
            }
         }
         else
         {
            FilterEntitiesByStatus();
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }

      public void Load(StringArray selectedStatus, IntArray baselines)
      {
         Load(selectedStatus, baselines, false);
      }

      protected override void AddToBindingList(BaseEntityComplianceStatusPO po)
      {
         // The argument is not used. The list receives the entity's object only when it is empty,
         // so repeated calls add no duplicate.
         if (mEntitiesBindingList.Count == 0)
         {
            mEntitiesBindingList.Add(mManagedEntityPO);
         }
      }

      protected override void ClearBindingList()
      {
         mEntitiesBindingList.Clear();
      }

      private void PopulateStatusSummary(ComplianceStatusManager.EntityStatusSummary statusSummary)
      {
         // Every filtered object is reset first, so an entity missing from the reply keeps its
         // reset state rather than stale data.
         foreach (LeafComplianceStatusPO entityStatus in mCurrentlyFilteredPOs.Values)
         {
            entityStatus.ResetStatuses();
         }

         if (statusSummary.EntityStatus != null)
         {
            foreach (ComplianceStatusManager.EntityComplianceStatus complianceStatus in statusSummary.EntityStatus)
            {
               // Only the entry whose entity ID matches the current entity is applied.
               if (mManagedEntity.Id == complianceStatus.Entity.Id)
               {
                  mManagedEntityPO.Update(complianceStatus);
               }
            }
         }

         FilterEntitiesByStatus();
         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }

      private void OnEntityStatusLoaded(MethodInvocation mi)
      {
         // Replies that arrive after the server context stops being valid are dropped.
         if (!IsServerContextValid())
         {
            return;
         }

         if (mi == mMethodInvocation)
         {
            if (mi.Error != null)
            {
               Log.Trace(mi.Error);

               LastCallErrors.Add(mi.Error);
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            }
            else
            {
               // A successful reply is applied only while baselines are still selected; otherwise
               // it changes nothing.
               if (mLastBaselines.Count > 0)
               {
                  LastCallErrors.Clear();
                  PopulateStatusSummary((ComplianceStatusManager.EntityStatusSummary)mi.ReturnValue);
               }
            }
         }
      }

      protected override void FilterEntitiesByStatus()
      {
         base.FilterEntitiesByStatus();
         // After the base filtering, the grid is emptied when the data provider reports no
         // baselines or groups.
         if (!mDataProvider.HasBaselinesOrGroups)
         {
            mEntitiesBindingList.Clear();
         }
      }
   }
}
