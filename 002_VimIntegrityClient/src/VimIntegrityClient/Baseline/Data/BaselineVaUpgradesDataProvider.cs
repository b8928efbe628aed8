using System;
using System.Collections.Generic;

using Integrity;
using static Integrity.BaselineManager;
using static Integrity.ComplianceStatusManager;
using VirtualInfrastructure;
using Vmomi;
using EvteTo.Presentation.DataLoaders;

using VimIntegrityClient.Common;

namespace VimIntegrityClient.Baseline.Data
{
   /// <summary>
   /// Loads the virtual appliance upgrades of a virtual appliance's upgrade baselines: which
   /// upgrades each baseline holds, then the status of every upgrade on the appliance. The status
   /// lists can be narrowed to a set of upgrades (FilterVAUpgrades) without loading again.
   /// </summary>
   public class BaselineVaUpgradesDataProvider : BaselinePatchesDataProvider
   {
      #region Members

      private readonly Dictionary<int, List<int>> mBaselineToVaUpgradeMap = new Dictionary<int, List<int>>();
      private readonly Dictionary<UpdateStatus, List<int>> mFilteredUpdatesByStatus = new Dictionary<UpdateStatus, List<int>>();
      private List<int> mVaUpgradeFilter;
      private MethodInvocation mBaselineUpgradesInvocation;
      private IntegrityServerContext mLoadServerContext;
      private ManagedEntity mLoadEntity;
      private IntArray mLoadBaselines;

      #endregion

      #region Properties

      /// <summary>
      /// For each loaded baseline key, the keys of the appliance upgrades it holds.
      /// </summary>
      public Dictionary<int, List<int>> BaselineToVaUpgradeMap
      {
         get { return mBaselineToVaUpgradeMap; }
      }

      /// <summary>
      /// The upgrades by status, narrowed to the upgrades of the last FilterVAUpgrades call.
      /// </summary>
      public override Dictionary<UpdateStatus, List<int>> AllUpdatesByStatus
      {
         get { return mFilteredUpdatesByStatus; }
      }

      public List<int> CompliantUpgrades
      {
         get { return Collect(UpdateStatus.Installed); }
      }

      public List<int> NotCompliantUpgrades
      {
         get { return Collect(UpdateStatus.Missing, UpdateStatus.MissingPackage, UpdateStatus.Staged, UpdateStatus.NewModule); }
      }

      public List<int> NotApplicableUpgrades
      {
         get { return Collect(UpdateStatus.NotApplicable, UpdateStatus.ObsoletedByHost); }
      }

      public List<int> UnknownUpgrades
      {
         get { return Collect(UpdateStatus.Unknown); }
      }

      public List<int> IncompatibleUpgrades
      {
         get
         {
            return Collect(UpdateStatus.UnsupportedUpgrade, UpdateStatus.IncompatibleHardware,
               UpdateStatus.IncompatibleSoftwareConfig, UpdateStatus.Conflict, UpdateStatus.ConflictingNewModule,
               UpdateStatus.NotInstallable);
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Loads the upgrades of the given baselines and their status on the appliance. The filter of
      /// an earlier FilterVAUpgrades call is dropped.
      /// </summary>
      public void Load(IntegrityServerContext serverContext, ManagedEntity managedEntity, int[] baselineIds)
      {
         mVaUpgradeFilter = null;
         mBaselineToVaUpgradeMap.Clear();
         mLoadServerContext = serverContext;
         mLoadEntity = managedEntity;
         mLoadBaselines = new IntArray();
         foreach (int baselineId in baselineIds)
         {
            mLoadBaselines.Append(baselineId);
         }

         if (mLoadBaselines.Count == 0)
         {
            mBaselineUpgradesInvocation = null;
            base.Load(serverContext, managedEntity, mLoadBaselines);
            return;
         }

         SetStatus(LoaderStatus.Loading);
         mBaselineUpgradesInvocation = serverContext.BaselineManager.QueryUpdates(mLoadBaselines, OnBaselineUpgradesLoaded);
      }

      /// <summary>
      /// Reports the given status to the listeners, as when the data this provider depends on is
      /// being loaded or failed to load.
      /// </summary>
      public void SetStatus(LoaderStatus status)
      {
         OnStatusChangedOrDataUpdated(status);
      }

      /// <summary>
      /// Narrows the status lists to the given upgrades; null shows all of them again.
      /// </summary>
      public void FilterVAUpgrades(List<int> vaUpgradeIds)
      {
         mVaUpgradeFilter = vaUpgradeIds == null ? null : new List<int>(vaUpgradeIds);
         RebuildFilteredLists();
         RaiseUpdatesByStatusUpdated();
      }

      #endregion

      #region Overrides

      protected override void OnStatusChangedOrDataUpdated(LoaderStatus? loaderStatus)
      {
         // The narrowed lists follow the loaded ones before anybody hears of the new data.
         RebuildFilteredLists();
         base.OnStatusChangedOrDataUpdated(loaderStatus);
      }

      #endregion

      #region Private methods

      private void OnBaselineUpgradesLoaded(MethodInvocation mi)
      {
         // Only the reply to the latest Load may fill the map.
         if (mi != mBaselineUpgradesInvocation)
         {
            return;
         }
         if (mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            SetStatus(LoaderStatus.Failed);
            return;
         }

         UpdateGroupArray groups = mi.ReturnValue as UpdateGroupArray;
         if (groups != null)
         {
            foreach (UpdateGroup group in groups)
            {
               List<int> upgrades;
               if (!mBaselineToVaUpgradeMap.TryGetValue(group.BaselineId, out upgrades))
               {
                  upgrades = new List<int>();
                  mBaselineToVaUpgradeMap.Add(group.BaselineId, upgrades);
               }
               if (group.UpdateId != null)
               {
                  foreach (int upgradeId in group.UpdateId)
                  {
                     if (!upgrades.Contains(upgradeId))
                     {
                        upgrades.Add(upgradeId);
                     }
                  }
               }
            }
         }

         // Then the status of each upgrade on the appliance.
         base.Load(mLoadServerContext, mLoadEntity, mLoadBaselines);
      }

      private void RebuildFilteredLists()
      {
         mFilteredUpdatesByStatus.Clear();
         foreach (KeyValuePair<UpdateStatus, List<int>> pair in base.AllUpdatesByStatus)
         {
            List<int> ids = new List<int>();
            foreach (int id in pair.Value)
            {
               if ((mVaUpgradeFilter == null || mVaUpgradeFilter.Contains(id)) && !ids.Contains(id))
               {
                  ids.Add(id);
               }
            }
            mFilteredUpdatesByStatus.Add(pair.Key, ids);
         }
      }

      private List<int> Collect(params UpdateStatus[] statuses)
      {
         List<int> result = new List<int>();
         foreach (UpdateStatus status in statuses)
         {
            List<int> ids;
            if (mFilteredUpdatesByStatus.TryGetValue(status, out ids))
            {
               result.AddRange(ids);
            }
         }
         return result;
      }

      #endregion
   }
}
