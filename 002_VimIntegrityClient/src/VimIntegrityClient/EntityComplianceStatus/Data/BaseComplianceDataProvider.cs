using System;
using System.Collections.Generic;

using Integrity;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using Vmomi;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using VimIntegrityClient.Resources;
using BaselineGroupInfo = Integrity.BaselineGroupManager.BaselineGroupInfo;
using BaselineComplianceStatus = Integrity.BaselineComplianceStatus;
using Log = VimIntegrityClient.Common.Log;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   /// <summary>
   /// A class for provide the compliance data for the 
   /// compliance status container
   /// </summary>
   public class BaseComplianceDataProvider : BaseLoader
   {
      /// <summary>
      /// This event is raised after the binding lists and the data table have been populated.
      /// </summary>
      public event EventHandler CachedDataUpdated;

      protected readonly IntegrityServerContext mServerContext;
      protected ManagedEntity mManagedEntity;

      protected readonly StatusCollectorLoader mStatusCollectorLoader;

      protected BaseEntityComplianceStatusProvider mBaseEntityComplianceStatusProvider;
      protected GroupComplianceStatusProvider mGroupComplianceStatusProvider;
      protected BaselineComplianceStatusProvider mBaselineComplianceStatusProvider;

      protected SortableBindingListAdapter<Integrity.BaselineComplianceStatus, ComplianceStatusPO> mBaselinePOAdapter;
      protected SortableBindingListAdapter<Integrity.BaselineGroupComplianceStatus, ComplianceStatusPO> mGroupPOAdapter;

      protected readonly List<BaseComplianceDataEntry> mCombinations;

      protected BaseComplianceFilter mBaseComplianceFilter;

      protected SortableBindingList<ComplianceStatusPO> mGroupsBindingList;
      protected SortableBindingList<ComplianceStatusPO> mBaselinesBindingList;

      protected readonly ComplianceStatusPO mAllGroupsItem;
      protected readonly ComplianceStatusPO mAllBaselinesItem;

      protected Set<int> mStandaloneBaselineIds;

      //contains the ids of the baselines for the currently selected ESX/cluster
      protected List<int> mAllBaselineIds;

      //contains the ids of the groups for the currently selected ESX/cluster
      protected List<int> mAllGroupIds;

      //indicates whether the binding lists are currently being reloaded
      private bool mIsReloadingBindingLists = false;

      //indicates if the baselines are initially loaded
      protected bool mAreBaselinesInitiallyLoaded = false;

      //indicates if the groups are initially loaded
      protected bool mAreGroupsInitiallyLoaded = false;

      //a string array with the available statuses e.g. - "Non-Compliant","Incompatible","Unknown","Compliant"
      protected StringArray mStatuses;

      /// <summary>
      /// The entity for which the compliance data is loaded
      /// </summary>
      public ManagedEntity ManagedEntity
      {
         get
         {
            return mManagedEntity;
         }
      }

      /// <summary>
      /// A structure, holding information about the given baseline filter strings
      /// </summary>
      public virtual BaseComplianceFilter ComplianceFilter
      {
         get
         {
            return mBaseComplianceFilter;
         }
      }

      /// <summary>
      /// The bind list for all the groups, attached/inherited to the current ESX/cluster 
      /// </summary>
      public SortableBindingList<ComplianceStatusPO> GroupsBindingList
      {
         get
         {
            return mGroupsBindingList;
         }
      }

      /// <summary>
      /// The bind list for all the baselines, attached/inherited to the current ESX/cluster 
      /// the standaloneBaselines are included in the list
      /// </summary>
      public SortableBindingList<ComplianceStatusPO> BaselinesBindingList
      {
         get
         {
            return mBaselinesBindingList;
         }
      }

      /// <summary>
      /// Holds information about the specific combination of baseline
      /// and group which has attached to the container.
      /// </summary>
      public List<BaseComplianceDataEntry> Combinations
      {
         get
         {
            return mCombinations;
         }
      }

      /// <summary>
      /// The ids of the baselines, be either per group or individual 
      /// </summary>
      public Set<int> StandaloneBaselineIDs
      {
         get
         {
            return mStandaloneBaselineIds;
         }
      }

      /// <summary>
      /// returns whether the underlying data has baselines or groups
      /// </summary>
      public bool HasBaselinesOrGroups
      {
         get
         {
            return mGroupPOAdapter.BindingList.Count > 0 || mBaselinePOAdapter.BindingList.Count > 0;
         }
      }

      /// <summary>
      /// Determines whether new compliance data is being loaded
      /// (LoaderStatus == Loading, or filtering is in process or the binding lists are being reloaded)
      /// </summary>
      public bool IsLoading
      {
         get
         {
            return LoaderStatus == LoaderStatus.Loading || mBaseComplianceFilter.IsFiltering ||
                   mIsReloadingBindingLists;
         }
      }

      /// <summary>
      /// Allows access to the internal GroupComplianceStatusProvider.
      /// </summary>
      public GroupComplianceStatusProvider GroupComplianceStatusProvider
      {
         get
         {
            return mGroupComplianceStatusProvider;
         }
      }

      /// <summary>
      /// Allows access to the internal BaselineComplianceStatusProvider.
      /// </summary>
      public BaselineComplianceStatusProvider BaselineComplianceStatusProvider
      {
         get
         {
            return mBaselineComplianceStatusProvider;
         }
      }

      #region Constructors
      public BaseComplianceDataProvider(IntegrityServerContext serverContext)
      {
         mServerContext = serverContext;
         // The status collector is created before InitProviders, because both providers are built
         // around this same loader instance.
         mStatusCollectorLoader = new StatusCollectorLoader();
         mCombinations = new List<BaseComplianceDataEntry>();

         // InitProviders must run before InitBindingLists and before any load, since the adapters
         // it creates back HasBaselinesOrGroups and LoadGroupsAndBaselines.
         InitProviders();
         InitializeStatuses();
         InitBindingLists();
         // The two "All" items are created once and reused across reloads, so a binding list can
         // be checked for them by reference and their Status is overwritten in place.
         mAllGroupsItem = new ComplianceStatusPO(StringResources.ComplianceStatusList_AllAttachedBaselineGroups, true);
         mAllBaselinesItem = new ComplianceStatusPO(StringResources.ComplianceStatusList_AllAttachedBaselines, false);

         // This runs before mBaseComplianceFilter is assigned, so nothing reached from here may
         // read IsLoading or ComplianceFilter.
         OnStatusChangedOrDataUpdated(LoaderStatus.Initial);
         mBaseComplianceFilter = new BaseComplianceFilter();
         mAllBaselineIds = new List<int>();
         mAllGroupIds = new List<int>();
         
      }
      #endregion Constructors

      /// <summary>
      /// Load the compliance data for the given entity.
      /// </summary>
      /// <param name="managedEntity"> The current managed  entity</param>
      public virtual void LoadComplianceData(ManagedEntity managedEntity)
      {
         Log.Trace(String.Format("BaseComplianceStatusView: Loading compliance data for entity {0}", managedEntity.Suid));
         // The previous entity's combinations, lists, ids and initial-load flags are reset before
         // the new load starts, so no stale rows survive if the load fails.
         mManagedEntity = managedEntity;
         mAreGroupsInitiallyLoaded = false;
         mAreBaselinesInitiallyLoaded = false;
         mCombinations.Clear();
         mGroupsBindingList.Clear();
         mBaselinesBindingList.Clear();
         mAllBaselineIds.Clear();
         mAllGroupIds.Clear();
         
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);

         // Results arrive later through the providers' DataUpdated and LoaderStatusChanged
         // handlers, not from this call.
         mStatusCollectorLoader.Load(mServerContext, managedEntity);
      }

      /// <summary>
      /// Releases all resources used.
      /// </summary>
      public new void Dispose()
      {
         mStatusCollectorLoader.Dispose();
         mGroupComplianceStatusProvider.Dispose();
         mBaselineComplianceStatusProvider.Dispose();
         mBaseEntityComplianceStatusProvider.Dispose();
      }

      /// <summary>
      /// Gets the groups which contain the given baseline.
      /// </summary>
      /// <param name="baseline">The baseline.</param>
      /// <returns>All groups containing the given baseline.</returns>
      public List<BaselineGroupInfo> GetGroupsContainingBaseline(BaselineInfo baseline)
      {
         List<BaselineGroupInfo> list = new List<BaselineGroupInfo>();
         // Only the groups currently in the groups binding list are searched, so a filtered-out
         // group is not returned; the "All" item is skipped through its null BaselineGroupInfo.
         foreach (ComplianceStatusPO po in mGroupsBindingList)
         {
            if (po.BaselineGroupInfo != null && po.BaselineGroupInfo.Baseline.Contains(baseline.Key))
            {
               list.Add(po.BaselineGroupInfo);
            }
         }
         return list;
      }

      public void UpdateEntityPOImage(string managedObjectId)
      {
         mBaseEntityComplianceStatusProvider.UpdateEntityPOImage(managedObjectId);
      }

      #region Private methods

      /// <summary>
      /// Initializes providers
      /// </summary>
      protected virtual void InitProviders()
      {
         mGroupComplianceStatusProvider = new GroupComplianceStatusProvider(mServerContext, mStatusCollectorLoader);
         mBaselineComplianceStatusProvider = new BaselineComplianceStatusProvider(mServerContext,
                                                                                  mStatusCollectorLoader);

         // The DataUpdated handlers rebuild mAllBaselineIds and mAllGroupIds from the adapters, so
         // they depend on the adapters created below.
         mBaselineComplianceStatusProvider.DataUpdated += OnBaselineComplianceDataUpdated;
         mGroupComplianceStatusProvider.DataUpdated += OnGroupComplianceStatusProviderDataUpdated;

         mBaselineComplianceStatusProvider.LoaderStatusChanged += OnComplianceStatusProviderLoaderStatusChanged;
         mGroupComplianceStatusProvider.LoaderStatusChanged += OnComplianceStatusProviderLoaderStatusChanged;

         // Each adapter turns provider statuses into POs with ConvertToCompliancePO; that
         // converter returns null for statuses whose baseline or group is unknown or does not fit
         // the current view style.
         mBaselinePOAdapter = new SortableBindingListAdapter
            <BaselineComplianceStatus, ComplianceStatusPO>(mBaselineComplianceStatusProvider,
                                                           ConvertToCompliancePO);

         mGroupPOAdapter = new SortableBindingListAdapter
            <BaselineGroupComplianceStatus, ComplianceStatusPO>(mGroupComplianceStatusProvider, ConvertToCompliancePO);
      }

      /// <summary>
      /// called when after receiving the compliancy status from the server for
      /// all the baselines or baseline groups attached to a given entity
      /// </summary>
      /// <param name="sender">the sender</param>
      /// <param name="eventArgs">the event arguments</param>
      protected virtual void OnComplianceStatusProviderLoaderStatusChanged(ILoader sender,
                                                                           LoaderStatusChangedEventArgs eventArgs)
      {
         // Only failures are handled; other status changes are left to the providers' own
         // handlers.
         if (sender.LoaderStatus == LoaderStatus.Failed)
         {
            // The errors are copied into this loader and into the entity provider, so both report
            // the same failure; the entity provider's old errors are cleared first so they do not
            // pile up.
            LastCallErrors.AddRange(sender.LastCallErrors);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            mBaseEntityComplianceStatusProvider.LastCallErrors.Clear();
            mBaseEntityComplianceStatusProvider.LastCallErrors.AddRange(sender.LastCallErrors);
            mBaseEntityComplianceStatusProvider.SetStatus(LoaderStatus.Failed);

         }
      }

      /// <summary>
      /// inits the baselines an groups binding lists for the currently selected entity
      /// </summary>
      private void InitBindingLists()
      {
         mGroupsBindingList = new SortableBindingList<ComplianceStatusPO>();
         mBaselinesBindingList = new SortableBindingList<ComplianceStatusPO>();

         mGroupsBindingList.Comparer = new ComplianceStatusPOComparer();
         mBaselinesBindingList.Comparer = new ComplianceStatusPOComparer();

      }

      /// <summary>
      /// populates the data table for the baseline compliance for the current entity.
      /// The data table is populated only for a host or a cluster, not for a VM
      /// </summary>
      protected virtual void PopulateDataTable()
      {
      }

      /// <summary>
      /// Loads the groups or "All Groups" and the baselines or "All Baselines" into GroupsBindingList and BaselinesBindingList respectively based on
      /// the BaselineStatus and BaselineGroupStatus.
      /// </summary>
      /// <param name="groupIds">Contains the ids of the groups to be shown.</param>
      /// <param name="baselineIds">Contains the ids of the baselines to be shown.</param>
      protected void LoadGroupsAndBaselines(ICollection<int> groupIds, ICollection<int> baselineIds)
      {
         Log.Trace(String.Format("BaseComplianceStatusView: Start reloading the baselines and groups binding lists for entity {0}", mManagedEntity.Suid));
         // While this flag is set IsLoading returns true; it is cleared only at the end, so an
         // exception here leaves IsLoading true.
         mIsReloadingBindingLists = true;

         mGroupsBindingList.Clear();
         mBaselinesBindingList.Clear();

         // The "All" items are added only when at least one group or baseline exists, so an entity
         // with nothing attached shows empty lists.
         if (mGroupPOAdapter.BindingList.Count > 0 || mBaselinePOAdapter.BindingList.Count > 0)
         {
            // The "All groups" status is worked out from every adapter baseline, not only from the
            // groups, and ignores the baselineIds filter.
            mAllGroupsItem.Status = GetAllItemStatus(mBaselinePOAdapter.BindingList);
            mGroupsBindingList.Add(mAllGroupsItem);

            // The list was just cleared, so this check always passes; the item ends up first in
            // the list.
            if (!mBaselinesBindingList.Contains(mAllBaselinesItem))
            {
               mBaselinesBindingList.Add(mAllBaselinesItem);
            }
         }

         foreach (ComplianceStatusPO be in mGroupPOAdapter.BindingList)
         {
            // A null id collection means no filter; an empty one shows no group and no baseline.
            if (groupIds == null || groupIds.Contains(be.BaselineGroupInfo.Key))
            {
               mGroupsBindingList.Add(be);
            }
         }
         
         foreach (ComplianceStatusPO b in mBaselinePOAdapter.BindingList)
         {
            if (baselineIds == null || baselineIds.Contains(b.BaselineInfo.Key))
            {
               // Skips POs already added, so duplicates from the adapter appear only once.
               if (!mBaselinesBindingList.Contains(b))
               {
                  mBaselinesBindingList.Add(b);
               }
            }
         }

         // Computed after the loop so it reflects only the baselines that passed the filter; the
         // "All" item itself is skipped by GetAllItemStatus.
         mAllBaselinesItem.Status = GetAllItemStatus(mBaselinesBindingList);

         mIsReloadingBindingLists = false;
         Log.Trace(String.Format("BaseComplianceStatusView: Reloading the baselines and groups binding lists for entity {0} is done successfully", mManagedEntity.Suid));
      }

      /// <summary>
      /// Gets the status for the items "All Groups" or "All Baselines"
      /// </summary>
      /// <param name="list">The list of basline or group POs for which we want to calculate the "All" status</param>
      /// <returns>
      /// Not compliant, if there is at least one not compliant status;
      /// Not Compatible, if there is no not compliant and at least one not compatible status;
      /// Unknown, if there is no not compliant, nor not compatible, and at least one unknown status;
      /// Compliant, if none of the above.
      /// </returns>
      protected virtual BaselineComplianceStatus.Status GetAllItemStatus(System.Collections.IList list)
      {
         bool hasNotCompliant = false;
         bool hasNotCompatible = false;
         bool hasUnknownStatus = false;

         // Rows with ShowingAll set are ignored so an "All" item cannot feed its own status.
         // Severity order: NOT_COMPLIANT beats NOT_COMPATIBLE beats UNKNOWN beats COMPLIANT. For
         // example, statuses {COMPLIANT, UNKNOWN, NOT_COMPATIBLE} give NOT_COMPATIBLE, and an
         // empty list gives COMPLIANT.
         for (int i = 0; i < list.Count; i++)
         {
            // Every element must be a ComplianceStatusPO or this cast throws.
            ComplianceStatusPO po = (ComplianceStatusPO)list[i];
            if (po.ShowingAll)
            { continue; }

            switch (po.Status)
            {
               case BaselineComplianceStatus.Status.NotCompliant:
                  hasNotCompliant = true;
                  continue;

               case BaselineComplianceStatus.Status.Incompatible:
                  hasNotCompatible = true;
                  continue;

               case BaselineComplianceStatus.Status.Unknown:
                  hasUnknownStatus = true;
                  continue;
            }
         }

         BaselineComplianceStatus.Status allItemStatus;
         if (hasNotCompliant)
         {
            allItemStatus = BaselineComplianceStatus.Status.NotCompliant;
         }
         else if (hasNotCompatible)
         {
            allItemStatus = BaselineComplianceStatus.Status.Incompatible;
         }
         else if (hasUnknownStatus)
         {
            allItemStatus = BaselineComplianceStatus.Status.Unknown;
         }
         else
         {
            allItemStatus = BaselineComplianceStatus.Status.Compliant;
         }

         return allItemStatus;
      }

      /// <summary>
      /// Populates the mStatuses array
      /// </summary>
      private void InitializeStatuses()
      {
         // The order of appends follows the severity order used by GetAllItemStatus.
         mStatuses = new StringArray();
         mStatuses.Append(EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.NotCompliant));
         mStatuses.Append(EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.Incompatible));
         mStatuses.Append(EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.Unknown));
         mStatuses.Append(EnumUtils.ConvertEnumToString(BaselineComplianceStatus.Status.Compliant));
      }

      /// <summary>
      /// Converts to Compliance POs
      /// </summary>
      /// <param name="status">The compliance status to be converted to Compliance PO</param>
      /// <returns>the converted compliance PO or null if no applicable target type value was found
      /// or the given compliant succesfully validated for the current inventory style</returns>
      private ComplianceStatusPO ConvertToCompliancePO(BaselineGroupComplianceStatus status)
      {
         ComplianceStatusPO po = null;
         if (status != null)
         {
            BaselineGroupInfo groupInfo;
            // A key missing from the loaded groups leaves groupInfo null, and the status is then
            // dropped rather than shown.
            mServerContext.GroupsLoader.BaselineGroups.TryGetValue(status.Key, out groupInfo);
            if (groupInfo != null && IsApplicableTargetType(groupInfo.TargetType))
            {
               po = new ComplianceStatusPO(groupInfo, status);
            }
         }
         return po;
      }

      /// <summary>
      /// Converts to Compliance POs
      /// </summary>
      /// <param name="status">The compliance status to be converted to Compliance PO</param>
      /// <returns>the converted compliance PO or null if no applicable target type value was found
      /// or the given compliant succesfully validated for the current inventory style</returns>
      private ComplianceStatusPO ConvertToCompliancePO(BaselineComplianceStatus status)
      {
         ComplianceStatusPO po = null;
         if (status != null)
         {
            BaselineInfo baseline;
            // A baseline not yet present in AllBaselines is dropped, so a list filled before the
            // baseline loader finishes can miss rows.
            mServerContext.BaselineLoader.AllBaselines.TryGetValue(status.Key, out baseline);
            if (baseline != null && IsApplicableTargetType(baseline.Spec.Attribute.TargetType))
            {
               po = new ComplianceStatusPO(baseline, status);
            }
         }
         return po;
      }

      /// <summary>
      /// Checks if the given target type is applicalbe to the current view style (KA/HA or VMs/Templates)
      /// </summary>
      /// <param name="targetType">a type parsed from the SoftwareUpdateInfo.TargetType enumeration</param>
      /// <returns>true if the target type is applicable to the current view style, false if not</returns>
      protected static bool IsApplicableTargetType(string targetType)
      {
         // Host and cluster views accept only host baselines; the VM and template view accepts
         // both VM and virtual appliance ones. Any other view style rejects everything.
         Integrity.SoftwareUpdateInfo.TargetType target = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(targetType);
         return (Globals.InventoryViewStyle == Globals.ViewStyle.HostAndClusters &&
                 target == Integrity.SoftwareUpdateInfo.TargetType.HOST) ||
                (Globals.InventoryViewStyle == Globals.ViewStyle.VMsAndTemplates &&
                 (target == Integrity.SoftwareUpdateInfo.TargetType.VM ||
                  target == Integrity.SoftwareUpdateInfo.TargetType.VA));
      }
      #endregion Private Methods

      #region Protected methods
      /// <summary>
      /// Populates the baselines&groups binding lists and 
      /// calls the implementation of the abstract method PopulateDataTable()
      /// to populate the data table.
      /// </summary>
      protected virtual void PopulateDataTableAndBindingLists()
      {
         Log.Trace(String.Format("BaseComplianceStatusView: Populating binding lists and data table for entity {0}", mManagedEntity.Suid));
         // Binding lists come first because PopulateDataTable overrides may read them, and the
         // event is raised last so listeners see both results.
         PopulateBindingLists();
         PopulateDataTable();
         RaiseCachedDataUpdated();
      }

      /// <summary>
      /// Populates the baselines&groups binding lists 
      /// </summary>
      protected void PopulateBindingLists()
      {
         LoadGroupsAndBaselines(null, null);
         // Marks the loader UpToDate right after the lists are rebuilt, before the data table is
         // filled.
         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }

      /// <summary>
      /// Raises the event that notifies that the data has been updated.
      /// </summary>
      protected void RaiseCachedDataUpdated()
      {
         if (CachedDataUpdated != null)
         {
            //Raises the event after the data is updated.
            CachedDataUpdated(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Called when the binding list with the baselines is changed.
      /// </summary>
      /// <param name="sender">The object raising the event.</param>
      /// <param name="e">Event arguments.</param>
      protected virtual void OnBaselineComplianceDataUpdated(object sender, EventArgs e)
      {
         mAllBaselineIds.Clear();
         foreach (ComplianceStatusPO item in mBaselinePOAdapter.BindingList)
         {
            // Every adapter PO is assumed to have BaselineInfo set; a PO without it throws here.
            mAllBaselineIds.Add(item.BaselineInfo.Key);
         }
      }

      /// <summary>
      /// Called when the binding list with the groups is changed.
      /// </summary>
      /// <param name="sender">The object raising the event.</param>
      /// <param name="e">Event arguments.</param>
      protected virtual void OnGroupComplianceStatusProviderDataUpdated(object sender, EventArgs e)
      {
         mAllGroupIds.Clear();
         foreach (ComplianceStatusPO item in mGroupPOAdapter.BindingList)
         {
            // Every adapter PO is assumed to have BaselineGroupInfo set; a PO without it throws
            // here.
            mAllGroupIds.Add(item.BaselineGroupInfo.Key);
         }
      }
      #endregion Protected methods
   }
}
