/*
 * Keeps a dictionary of baseline group info objects, keyed by each group's Key, that mirrors the
 * collection the base retriever holds for the baseline-group property of the server context's
 * baseline group manager. Each overridden add, remove, update and reset hook changes the
 * dictionary first and then calls the base version, so the dictionary and the base collection
 * change together. Two lookups read from the dictionary: one by group name, one by a baseline
 * contained in a group. The name lookup asserts that the loader status is up to date before it
 * scans.
 */
using System;
using System.Collections.Generic;

using Integrity;

namespace VimIntegrityClient.SyncCache
{
   public class BaselineGroupInfoLoader
      : Common.Data.IntegritySinglePropertyRetriever<BaselineGroupManager.BaselineGroupInfo>
   {
      #region Private Variables

      /// <summary>
      /// Filled only through the overridden hooks below, so it holds the same items as the base
      /// collection.
      /// </summary>
      private readonly Dictionary<int, BaselineGroupManager.BaselineGroupInfo> mBaselineGroups;
      private readonly VirtualInfrastructure.ManagedObject mPropertyOwner;

      #endregion

      #region Public Properties

      public Dictionary<int, BaselineGroupManager.BaselineGroupInfo> BaselineGroups
      {
         get
         {
            return mBaselineGroups;
         }
      }

      #endregion

      #region Constructor

      public BaselineGroupInfoLoader(Common.IntegrityServerContext serverContext)
         : base(serverContext)
      {
         mBaselineGroups = new Dictionary<int, BaselineGroupManager.BaselineGroupInfo>();
         mPropertyOwner = serverContext.BaselineGroupManager;
      }

      #endregion

      #region Public Functions

      /// <summary>
      /// Scans the groups in dictionary enumeration order and returns the first whose Name matches
      /// with an ordinal, case-insensitive comparison; for example "Critical" matches "CRITICAL".
      /// Returns null when no group matches.
      /// </summary>
      public BaselineGroupManager.BaselineGroupInfo GetGroupByName(string baselineGroupName)
      {
         Common.VpxDebug.Assert(LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);

         foreach (BaselineGroupManager.BaselineGroupInfo baselineGroup in mBaselineGroups.Values)
         {
            if (String.Equals(baselineGroup.Name, baselineGroupName, StringComparison.OrdinalIgnoreCase))
            {
               return baselineGroup;
            }
         }

         return null;
      }

      /// <summary>
      /// Returns a new array, which is empty when no group's Baseline collection contains the given
      /// baseline's Key.
      /// </summary>
      public BaselineGroupManager.BaselineGroupInfoArray GetContainingBaselineGroups(BaselineInfo baseline)
      {
         BaselineGroupManager.BaselineGroupInfoArray containingGroups = new BaselineGroupManager.BaselineGroupInfoArray();
         foreach (BaselineGroupManager.BaselineGroupInfo baselineGroup in mBaselineGroups.Values)
         {
            if (baselineGroup.Baseline.Contains(baseline.Key))
            {
               containingGroups.Append(baselineGroup);
            }
         }

         return containingGroups;
      }

      #endregion

      #region Private Functions

      protected override VirtualInfrastructure.ManagedObject PropertyOwner
      {
         get
         {
            return mPropertyOwner;
         }
      }

      protected override VirtualInfrastructure.PropertyPath PropertyPath
      {
         get
         {
            return VmomiSupport.MetaTypes.Integrity.BaselineGroupManager.PropertyPath.Baselinegroup;
         }
      }

      protected override void AddItem(BaselineGroupManager.BaselineGroupInfo item)
      {
         // Dictionary.Add throws ArgumentException if an item with the same Key is already
         // present.
         mBaselineGroups.Add(item.Key, item);

         base.AddItem(item);
      }

      protected override void RemoveItem(BaselineGroupManager.BaselineGroupInfo item)
      {
         mBaselineGroups.Remove(item.Key);

         base.RemoveItem(item);
      }

      protected override void UpdateItem(BaselineGroupManager.BaselineGroupInfo oldValue, BaselineGroupManager.BaselineGroupInfo newValue)
      {
         // The entry is stored under oldValue's Key, and indexer assignment adds the entry if that
         // key is missing.
         mBaselineGroups[oldValue.Key] = newValue;

         base.UpdateItem(oldValue, newValue);
      }

      protected override void ResetCollection()
      {
         // Cleared before the base reset so that the dictionary empties along with the base
         // collection.
         mBaselineGroups.Clear();

         base.ResetCollection();
      }

      #endregion
   }
}
