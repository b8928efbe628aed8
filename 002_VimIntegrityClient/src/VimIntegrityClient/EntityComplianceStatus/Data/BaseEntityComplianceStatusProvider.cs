/*
 * Keeps the compliance-status row objects for the entities under one managed entity and turns them
 * into a filtered display list plus per-status counts. Neither dictionary is filled here; being
 * protected, they are filled by derived code, which also overrides the empty ClearBindingList and
 * AddToBindingList hooks to feed its own list. FilterEntitiesByStatus drives those hooks each time
 * SelectedStatuses is set. SetManagedEntity binds an entity and first drops all previous objects
 * and node-change subscriptions. A subscription to the VM properties loader, taken in the
 * constructor and released in Dispose, pushes tools-upgrade policies into the stored objects.
 */
using System;
using System.Collections.Generic;
using EvteTo.Presentation.DataLoaders;
using Vmomi;
using VirtualInfrastructure;
using VimIntegrityClient.Common;
using VimIntegrityClient.SyncCache;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   public class BaseEntityComplianceStatusProvider : BaseLoader
   {
      protected IntArray mLastBaselines = new IntArray();

      /// <summary>
      /// Per-status counts over mCurrentlyFilteredPOs, rebuilt by FilterEntitiesByStatus; they
      /// count every filtered object, not only those matching SelectedStatuses.
      /// </summary>
      protected int mCompliantEntities;

      protected int mNotCompliantEntities;

      protected int mUnknownEntities;

      protected int mNotCompatibleEntities;

      protected List<ComplianceStatusSummaryList.EntityStatus> mSelectedStatuses;

      /// <summary>
      /// All row objects keyed by managed-object id; Clear and Dispose walk this one to drop
      /// node-change listeners, and the tools-policy handler takes its ids from it.
      /// </summary>
      protected readonly Dictionary<string, BaseEntityComplianceStatusPO> mAllPOs
         = new Dictionary<string, BaseEntityComplianceStatusPO>();

      /// <summary>
      /// The subset that FilterEntitiesByStatus lists and counts; that method reads only this
      /// dictionary, not mAllPOs.
      /// </summary>
      protected readonly Dictionary<string, BaseEntityComplianceStatusPO> mCurrentlyFilteredPOs
         = new Dictionary<string, BaseEntityComplianceStatusPO>();

      protected Vmomi.ManagedEntity mManagedEntity;

      /// <summary>
      /// The loader subscribed to in the constructor; Dispose unsubscribes from this one even when
      /// the active server has changed since.
      /// </summary>
      private readonly VMPropertiesLoader mVMPropertiesLoader;

      public int CompliantEntities
      {
         get
         {
            return mCompliantEntities;
         }
      }

      public int NotCompliantEntities
      {
         get
         {
            return mNotCompliantEntities;
         }
      }

      public int UnknownEntities
      {
         get
         {
            return mUnknownEntities;
         }
      }

      public int NotCompatibleEntities
      {
         get
         {
            return mNotCompatibleEntities;
         }
      }

      public List<ComplianceStatusSummaryList.EntityStatus> SelectedStatuses
      {
         get
         {
            return mSelectedStatuses;
         }
         // Setting the selection re-filters at once; null or an empty list means every status is
         // shown.
         set
         {
            mSelectedStatuses = value;
            FilterEntitiesByStatus();            
         }
      }

      public BaseEntityComplianceStatusProvider()
      {
         // Subscribed once per instance and unsubscribed in Dispose.
         mVMPropertiesLoader = Globals.ActiveVumServer.VMPropertiesLoader;
         mVMPropertiesLoader.DataUpdated += OnToolsPolicyLoaderDataUpdated;
      }

      /// <summary>
      /// Clear runs before the Initial status is reported, so the reported state starts from an
      /// empty list and zero counts.
      /// </summary>
      public virtual void SetManagedEntity(ManagedEntity managedEntity)
      {
         mManagedEntity = managedEntity;
         VpxDebug.Assert(mManagedEntity != null, "Set valid managed entity for the provider.");
         Clear();
         SetStatus(LoaderStatus.Initial);
      }

      public void SetStatus(LoaderStatus status)
      {
         OnStatusChangedOrDataUpdated(status);
      }

      /// <summary>
      /// Ids not in mAllPOs are ignored.
      /// </summary>
      public void UpdateEntityPOImage(string managedObjectId)
      {
         if (mAllPOs.ContainsKey(managedObjectId))
         {
            mAllPOs[managedObjectId].UpdateEntityImage();
         }
      }

      /// <summary>
      /// Unsubscribes from the loader captured in the constructor, then drops the node-change
      /// listener of each stored object; the dictionaries themselves are not emptied.
      /// </summary>
      public virtual void Dispose()
      {
         mVMPropertiesLoader.DataUpdated -= OnToolsPolicyLoaderDataUpdated;
         foreach (var entityStatus in mAllPOs.Values)
         { 
            UpdateManagerPlugin.UnsubscribeNodeDataChangeListener(entityStatus.ManagedEntity, Globals.Inventory);
         }
      }

      /// <summary>
      /// Resets everything tied to the previous managed entity: selection, node-change listeners,
      /// the object map, the bound list, remembered baselines and counts.
      /// </summary>
      private void Clear()
      {
         mSelectedStatuses = null;
         
         foreach (var entityStatus in mAllPOs.Values)
         {
            UpdateManagerPlugin.UnsubscribeNodeDataChangeListener(entityStatus.ManagedEntity, Globals.Inventory);
         }

         mAllPOs.Clear();
         ClearBindingList();
         mLastBaselines.Clear();
         ResetEntitiesCount();
      }

      /// <summary>
      /// True only when an active server exists and is neither disposed nor in the middle of
      /// disposing.
      /// </summary>
      protected static bool IsServerContextValid()
      {
         IntegrityServerContext vc = Globals.ActiveVumServer;
         return (vc != null && !vc.IsDisposed && !vc.Disposing);  
      }
      
      /// <summary>
      /// Example: with SelectedStatuses {NotCompliant} and three filtered objects that are
      /// Compliant, NotCompliant and Unknown, only the NotCompliant one is added to the list, yet
      /// the counts end as 1 compliant, 1 not compliant, 1 unknown and 0 incompatible.
      /// </summary>
      protected virtual void FilterEntitiesByStatus()
      {
         ResetEntities();
         foreach (var po in mCurrentlyFilteredPOs.Values)
         {
            var status = GetStatus(po.Status);
            if (mSelectedStatuses == null || mSelectedStatuses.Count == 0 || mSelectedStatuses.Contains(status))
            {
               AddToBindingList(po);
            }
            switch (po.Status)
            {
               case Integrity.BaselineComplianceStatus.Status.Compliant:
                  ++mCompliantEntities;
                  break;
               case Integrity.BaselineComplianceStatus.Status.NotCompliant:
                  ++mNotCompliantEntities;
                  break;
               case Integrity.BaselineComplianceStatus.Status.Unknown:
                  ++mUnknownEntities;
                  break;
               case Integrity.BaselineComplianceStatus.Status.Incompatible:
                  ++mNotCompatibleEntities;
                  break;
            }
         }
      }

      /// <summary>
      /// Any status value not listed falls through to Unknown.
      /// </summary>
      private ComplianceStatusSummaryList.EntityStatus GetStatus(Integrity.BaselineComplianceStatus.Status status)
      {
         ComplianceStatusSummaryList.EntityStatus summaryStatus;
         switch (status)
         {
            case Integrity.BaselineComplianceStatus.Status.Compliant:
               summaryStatus = ComplianceStatusSummaryList.EntityStatus.Compliant;
               break;
            case Integrity.BaselineComplianceStatus.Status.Incompatible:
               summaryStatus = ComplianceStatusSummaryList.EntityStatus.Incompatible;
               break;
            case Integrity.BaselineComplianceStatus.Status.NotCompliant:
               summaryStatus = ComplianceStatusSummaryList.EntityStatus.NotCompliant;
               break;
            case Integrity.BaselineComplianceStatus.Status.Unknown:
               summaryStatus = ComplianceStatusSummaryList.EntityStatus.Unknown;
               break;
            default:
               summaryStatus = ComplianceStatusSummaryList.EntityStatus.Unknown;
               break;
         }
         return summaryStatus;
      }

      protected void ResetEntities()
      {
         ClearBindingList();
         ResetEntitiesCount();
      }

      protected virtual void ResetEntitiesCount()
      {
         mNotCompliantEntities = 0;
         mNotCompatibleEntities = 0;
         mCompliantEntities = 0;
         mUnknownEntities = 0;
      }

      protected virtual void ClearBindingList()
      {
      }

      protected virtual void AddToBindingList(BaseEntityComplianceStatusPO po)
      {
      }

      /// <summary>
      /// Reads the loader of whichever server is active when the event fires and does nothing
      /// unless that loader is UpToDate. Each stored id that has a policy entry passes it to its
      /// object; ids without an entry keep their current policy.
      /// </summary>
      protected void OnToolsPolicyLoaderDataUpdated(object sender, EventArgs e)
      {
         VMPropertiesLoader toolsPolicyLoader = Globals.ActiveVumServer.VMPropertiesLoader;
         if (toolsPolicyLoader.LoaderStatus == LoaderStatus.UpToDate)
         {
            ToolsUpgradePolicyDataObject policy;
            foreach (var mobId in mAllPOs.Keys)
            {
               // TryGetValue assigns null to policy on a miss, so no value from an earlier id
               // carries over to the null check.
               toolsPolicyLoader.ToolsPolicies.TryGetValue(mobId, out policy);
               if (policy != null)
               {
                  var po = mAllPOs[mobId];
                  po.SetToolsUpgradePolicy(policy.ToolsPolicy);
               }
            }
         }
      }
   }
}
