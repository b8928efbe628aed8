/*
 * Loads the compliance state of updates in a set of baselines and sorts the update ids into one
 * list per status, plus an optional reason text per id. With a managed entity, Load asks the
 * server for a compliance status collector, then asks that collector for the status entries, fills
 * the status lists and reasons, and removes the collector. Without an entity, Load only queries
 * which updates the baselines contain and fills the flat PatchIds list. Each Load clears the
 * shared lists and nulls the stored invocations, so callbacks from an earlier request are ignored.
 * Progress and failure are reported through OnStatusChangedOrDataUpdated, and errors are added to
 * LastCallErrors.
 */
using System;
using System.Collections.Generic;
using Integrity;
using static Integrity.BaselineManager;
using static Integrity.ComplianceStatusManager;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using Vmomi;

namespace VimIntegrityClient.Baseline.Data
{
   /// <summary>
   /// Holds one reusable list per update status; each list object lives for the lifetime of the
   /// provider and is only cleared and refilled.
   /// </summary>
   public class BaselinePatchesDataProvider : BaseLoader
   {
      /// <summary>
      /// These properties return the live field lists, so their contents change when the next Load
      /// clears and refills them.
      /// </summary>
      public List<int> InstalledPatchIds { get { return mInstalledPatchIds; } }
      public List<int> MissingPatchIds { get { return mMissingPatchIds; } }
      public List<int> UnknownPatchIds { get { return mUnknownPatchIds; } }
      public List<int> StagedPatchIds { get { return mStagedPatchIds; } }
      public List<int> NotApplicablePatchIds { get { return mNotApplicablePatchIds; } }
      public List<int> MissingPackagePatchIds { get { return mMissingPackagePatchIds; } }
      public List<int> ObsoletedPatchIds { get { return mObsoletedPatchIds; } }
      public List<int> ConflictingPatchIds { get { return mConflictingPatchIds; } }
      public List<int> IncompatibleHardwarePatchIds { get { return mIncompatibleHardwarePatchIds; } }
      public List<int> IncompatibleSoftwarePatchIds { get { return mIncompatibleSoftwarePatchIds; } }
      public List<int> NewModulePatchIds { get { return mNewModulePatchIds; } }
      public List<int> NotInstallablePatchIds { get { return mNotInstallablePatchIds; } }
      public List<int> UnsupportedUpgradeIds { get { return mUnsupportedUpgradeIds; } }
      public List<int> ConflictingNewModulePatchIds { get { return mConflictingNewModulePatchIds; } }
      public List<int> InstalledRecalledPatchIds { get { return mInstalledRecalledPatchIds; } }
      public List<int> NotApplicableRecalledPatchIds { get { return mNotApplicableRecalledPatchIds; } }
      public List<int> PrerequisiteRecalledNotInstalledPatchIds { get { return mPrerequisiteRecalledNotInstalledPatchIds; } }
      public List<int> MissingRecalledPatchIds { get { return mMissingRecalledPatchIds; } }
      public List<int> NewModuleRecalledPatchIds { get { return mNewModuleRecalledPatchIds; } }
      public List<int> PrerequisiteRecalledInstalledPatchIds { get { return mPrerequisiteRecalledInstalledPatchIds; } }
      /// <summary>
      /// Filled only by the Load overload that takes no entity; the per-status lists stay empty on
      /// that path.
      /// </summary>
      public List<int> PatchIds { get { return mPatchIds; } }
      /// <summary>
      /// Virtual map from status to the same list instances the properties above expose, so adding
      /// through the map updates those properties.
      /// </summary>
      public virtual Dictionary<UpdateStatus, List<int>> AllUpdatesByStatus { get { return mAllUpdatesByStatus; } }

      public IntegrityServerContext ServerContext
      {
         get { return mServerContext; }
      }

      public ManagedEntity ManagedEntity
      {
         get { return mManagedEntity; }
      }


      /// <summary>
      /// The lists are readonly and created once here; clearing rather than replacing them keeps
      /// the references held by mAllUpdatesByStatus valid.
      /// </summary>
      public BaselinePatchesDataProvider()
      {
         mInstalledPatchIds = new List<int>();
         mMissingPatchIds = new List<int>();
         mUnknownPatchIds = new List<int>();
         mNotApplicablePatchIds = new List<int>();
         mMissingPackagePatchIds = new List<int>();
         mObsoletedPatchIds = new List<int>();
         mConflictingPatchIds = new List<int>();
         mStagedPatchIds = new List<int>();
         mIncompatibleHardwarePatchIds = new List<int>();
         mIncompatibleSoftwarePatchIds = new List<int>();
         mNewModulePatchIds = new List<int>();
         mNotInstallablePatchIds = new List<int>();
         mUnsupportedUpgradeIds = new List<int>();
         mConflictingNewModulePatchIds = new List<int>();

         mPatchIds = new List<int>();

         mInstalledRecalledPatchIds = new List<int>();
         mNotApplicableRecalledPatchIds = new List<int>();
         mPrerequisiteRecalledNotInstalledPatchIds = new List<int>();
         mMissingRecalledPatchIds = new List<int>();
         mNewModuleRecalledPatchIds = new List<int>();
         mPrerequisiteRecalledInstalledPatchIds = new List<int>();

         mUpdateDetails = new Dictionary<int, string>();

         // Every status that the server can return must be registered here, because
         // AddUpdateDetails uses the indexer, which throws KeyNotFoundException for a missing key.
         mAllUpdatesByStatus = new Dictionary<UpdateStatus, List<int>>();
         mAllUpdatesByStatus.Add(UpdateStatus.Installed, mInstalledPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.Missing, mMissingPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.Unknown, mUnknownPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.NotApplicable, mNotApplicablePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.MissingPackage, mMissingPackagePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.ObsoletedByHost, mObsoletedPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.Conflict, mConflictingPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.Staged, mStagedPatchIds);

         mAllUpdatesByStatus.Add(UpdateStatus.IncompatibleHardware, mIncompatibleHardwarePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.IncompatibleSoftwareConfig, mIncompatibleSoftwarePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.NewModule, mNewModulePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.NotInstallable, mNotInstallablePatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.UnsupportedUpgrade, mUnsupportedUpgradeIds);
         mAllUpdatesByStatus.Add(UpdateStatus.ConflictingNewModule, mConflictingNewModulePatchIds);

         mAllUpdatesByStatus.Add(UpdateStatus.InstalledRecalled, mInstalledRecalledPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.NotApplicableRecalled, mNotApplicableRecalledPatchIds);
         // PrerequisiteRecalled is stored in the list named PrerequisiteRecalledNotInstalled,
         // separate from PrerequisiteRecalledInstalled below.
         mAllUpdatesByStatus.Add(UpdateStatus.PrerequisiteRecalled, mPrerequisiteRecalledNotInstalledPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.MissingRecalled, mMissingRecalledPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.NewModuleRecalled, mNewModuleRecalledPatchIds);
         mAllUpdatesByStatus.Add(UpdateStatus.PrerequisiteRecalledInstalled, mPrerequisiteRecalledInstalledPatchIds);
      }

      /// <summary>
      /// Entity path: stores the context, entity and baselines that LoadDetailedUpdateStatus reads.
      /// With zero baselines it makes no server call and reports UpToDate with all lists empty.
      /// </summary>
      public void Load(IntegrityServerContext serverContext, ManagedEntity managedEntity, IntArray baselines)
      {
         mServerContext = serverContext;
         mManagedEntity = managedEntity;
         mBaselines = baselines;
         // Clearing first keeps ids from a previous entity or baseline set out of the new result.
         ClearCollection();

         // Nulling the stored invocations makes every callback from an earlier request fail its
         // identity check and return early.
         mCollectorInvocation = null;
         mQueryPatchesInvocation = null;
         mDetailsStatusInvocation = null;

         if (baselines.Count > 0)
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
            LoadDetailedUpdateStatus();
         }
         else
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }

      /// <summary>
      /// Baseline-only path: it does not store the context, entity or baselines, so ServerContext
      /// and ManagedEntity keep whatever the other overload last set.
      /// </summary>
      public void Load(IntegrityServerContext serverContext, IntArray baselines)
      {
         ClearCollection();
         mCollectorInvocation = null;
         mQueryPatchesInvocation = null;
         mDetailsStatusInvocation = null;

         if (baselines.Count > 0)
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
            // The returned invocation is kept so OnPatchesLoaded can tell this request's reply
            // from older ones.
            mQueryPatchesInvocation = serverContext.BaselineManager.QueryUpdates(baselines, OnPatchesLoaded);
         }
         else
         {
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
      }

      /// <summary>
      /// Depends on mServerContext, mManagedEntity and mBaselines, which only the entity overload
      /// of Load sets before calling this.
      /// </summary>
      private void LoadDetailedUpdateStatus()
      {
         DetailedComplianceStatusSpec spec = new DetailedComplianceStatusSpec();
         spec.Baseline = mBaselines;

         mCollectorInvocation = mServerContext.ComplianceStatusManager.GetUpdateComplianceStatus(mManagedEntity, spec, OnStatusCollectorLoaded);
      }

      public event EventHandler UpdatesByStatusUpdated;

      /// <summary>
      /// Returns null when no reason text was recorded for the id, because TryGetValue leaves the
      /// out string at its default.
      /// </summary>
      public string GetUpdateDetails(int updateId)
      {
         string detail;
         mUpdateDetails.TryGetValue(updateId, out detail);
         return detail;
      }

      /// <summary>
      /// Removes the server-side collector and uses the silent handler for any error; the field
      /// itself is not reset.
      /// </summary>
      public void RemoveStatusCollectors()
      {
         if(mDetailedStatusCollector != null)
         {
            mDetailedStatusCollector.Remove(AsyncError.SilentHandler);
         }
      }

      /// <summary>
      /// Clears every list in place and the reason map; the status map keeps its entries because
      /// the lists it points to are the same objects.
      /// </summary>
      protected virtual void ClearCollection()
      {
         mInstalledPatchIds.Clear();
         mMissingPatchIds.Clear();
         mUnknownPatchIds.Clear();
         mNotApplicablePatchIds.Clear();
         mMissingPackagePatchIds.Clear();
         mObsoletedPatchIds.Clear();
         mConflictingPatchIds.Clear();
         mStagedPatchIds.Clear();

         mIncompatibleHardwarePatchIds.Clear();
         mIncompatibleSoftwarePatchIds.Clear();
         mNewModulePatchIds.Clear();
         mNotInstallablePatchIds.Clear();
         mUnsupportedUpgradeIds.Clear();
         mConflictingNewModulePatchIds.Clear();

         mPatchIds.Clear();

         mInstalledRecalledPatchIds.Clear();
         mNotApplicableRecalledPatchIds.Clear();
         mPrerequisiteRecalledNotInstalledPatchIds.Clear();
         mMissingRecalledPatchIds.Clear();
         mNewModuleRecalledPatchIds.Clear();
         mPrerequisiteRecalledInstalledPatchIds.Clear();

         mUpdateDetails.Clear();
      }

      /// <summary>
      /// Flattens all groups into PatchIds without removing duplicates: groups {1,2} and {2,3} give
      /// [1,2,2,3].
      /// </summary>
      protected void PopulatePatches(UpdateGroupArray patches)
      {
         foreach (UpdateGroup updateGroup in patches)
         {
            foreach(int updateId in updateGroup.UpdateId)
            {
               mPatchIds.Add(updateId);
            }
         }
      }

      /// <summary>
      /// Update and upgrade arrays are handled alike; each entry goes through AddUpdateDetails.
      /// </summary>
      protected virtual void PopulatePatches(UpdateComplianceStatusArray updateDetails)
      {
         foreach (BasicComplianceStatus status in updateDetails)
         {
            AddUpdateDetails(status);
         }
      }

      protected virtual void PopulatePatches(UpgradeComplianceStatusArray upgradeDetails)
      {
         foreach (BasicComplianceStatus status in upgradeDetails)
         {
            AddUpdateDetails(status);
         }
      }

      /// <summary>
      /// The first entry with reasons wins for a key; later entries with the same key do not
      /// replace its text. Reasons are joined with a blank line between them, so ["a","b"] becomes
      /// a, two newlines, then b. The status string is converted to the enum and picks the target
      /// list; an id reported twice with different statuses lands in both lists.
      /// </summary>
      protected virtual void AddUpdateDetails(BasicComplianceStatus status)
      {
         if (status.Reason.Count > 0 && !mUpdateDetails.ContainsKey(status.Key))
         {
            mUpdateDetails.Add(status.Key, StringUtils.MergeStringArray(status.Reason, Environment.NewLine + Environment.NewLine));
         }

         UpdateStatus updateStatus = EnumUtils.ConvertStringToEnum<UpdateStatus>(status.Status);
         List<int> patchesStatus = mAllUpdatesByStatus[updateStatus];
         patchesStatus.Add(status.Key);
      }

      /// <summary>
      /// Does nothing when there are no subscribers.
      /// </summary>
      protected void RaiseUpdatesByStatusUpdated()
      {
         if (UpdatesByStatusUpdated != null)
         {
            UpdatesByStatusUpdated(this, EventArgs.Empty);
         }
      }

      #region AsyncCallback Methods
      /// <summary>
      /// An error leaves the lists cleared and reports Failed. A reply of any type other than
      /// UpdateGroupArray still reports UpToDate, with PatchIds empty.
      /// </summary>
      private void OnPatchesLoaded(MethodInvocation mi)
      {
         if(mi != mQueryPatchesInvocation)
         {
            return;
         }
         if(mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            return;
         }

         if (mi.ReturnType == typeof(UpdateGroupArray))
         {
            PopulatePatches((UpdateGroupArray)mi.ReturnValue);
         }
         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }

      /// <summary>
      /// The collector is stored before the type check so RemoveStatusCollectors can reach it
      /// later. Its concrete subtype decides which GetStatus call is made; if it is neither
      /// subtype, no status request is made and this method reports no status change.
      /// </summary>
      private void OnStatusCollectorLoaded(MethodInvocation mi)
      {
         if (mi != mCollectorInvocation)
         {
            return;
         }
         if (mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            return;
         }

         mDetailedStatusCollector = (DetailedComplianceStatusCollector)mi.ReturnValue;

         if (mi.ReturnValue is UpdateComplianceStatusCollector)
         {
            mDetailsStatusInvocation = ((UpdateComplianceStatusCollector)mDetailedStatusCollector).GetStatus(OnDetailedStatusReturn);
         }
         else if (mi.ReturnValue is UpgradeComplianceStatusCollector)
         {
            mDetailsStatusInvocation = ((UpgradeComplianceStatusCollector)mDetailedStatusCollector).GetStatus(OnDetailedStatusReturn);
         }
      }

      /// <summary>
      /// Any reply that is not an UpdateComplianceStatusArray is cast to
      /// UpgradeComplianceStatusArray. UpToDate is reported before the collector is removed, so
      /// listeners see the filled lists first. On the error path the collector is not removed here.
      /// </summary>
      protected virtual void OnDetailedStatusReturn(PropertyInvocation pi)
      {
         if (pi != mDetailsStatusInvocation)
         {
            return;
         }
         if (pi.Error != null)
         {
            LastCallErrors.Add(pi.Error);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            return;
         }

         if (pi.ReturnValue is UpdateComplianceStatusArray)
         {
            PopulatePatches((UpdateComplianceStatusArray)pi.ReturnValue);
         }
         else
         {
            PopulatePatches((UpgradeComplianceStatusArray)pi.ReturnValue);
         }

         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         RemoveStatusCollectors();
      }
      #endregion

      protected readonly List<int> mInstalledPatchIds;
      protected readonly List<int> mMissingPatchIds;
      protected readonly List<int> mUnknownPatchIds;
      protected readonly List<int> mStagedPatchIds;
      protected readonly List<int> mNotApplicablePatchIds;
      protected readonly List<int> mMissingPackagePatchIds;
      protected readonly List<int> mObsoletedPatchIds;
      protected readonly List<int> mConflictingPatchIds;
      protected readonly List<int> mIncompatibleHardwarePatchIds;
      protected readonly List<int> mIncompatibleSoftwarePatchIds;
      protected readonly List<int> mNewModulePatchIds;
      protected readonly List<int> mNotInstallablePatchIds;
      protected readonly List<int> mUnsupportedUpgradeIds;
      protected readonly List<int> mConflictingNewModulePatchIds;
      protected readonly List<int> mPatchIds;
      protected readonly List<int> mInstalledRecalledPatchIds;
      protected readonly List<int> mNotApplicableRecalledPatchIds;
      protected readonly List<int> mPrerequisiteRecalledNotInstalledPatchIds;
      protected readonly List<int> mMissingRecalledPatchIds;
      protected readonly List<int> mNewModuleRecalledPatchIds;
      protected readonly List<int> mPrerequisiteRecalledInstalledPatchIds;
      protected readonly Dictionary<UpdateStatus, List<int>> mAllUpdatesByStatus;

      /// <summary>
      /// Each handle is the most recent request of its kind; callbacks compare against it by
      /// reference and drop any other reply.
      /// </summary>
      protected MethodInvocation mQueryPatchesInvocation;
      protected PropertyInvocation mDetailsStatusInvocation;
      protected MethodInvocation mCollectorInvocation;

      protected IntegrityServerContext mServerContext;
      private ManagedEntity mManagedEntity;
      private IntArray mBaselines;
      /// <summary>
      /// Set once the collector reply arrives; RemoveStatusCollectors reads it.
      /// </summary>
      protected DetailedComplianceStatusCollector mDetailedStatusCollector;
      /// <summary>
      /// Maps an update id to its merged reason text; filled by AddUpdateDetails and read by
      /// GetUpdateDetails.
      /// </summary>
      protected Dictionary<int, string> mUpdateDetails;
   }
}
