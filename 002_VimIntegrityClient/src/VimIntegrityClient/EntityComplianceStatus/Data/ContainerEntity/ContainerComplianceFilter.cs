/*
 * Narrows the data provider's combination table for the compliance view and sends the result back
 * to the provider. Each of the three filter modes rescans the provider's Combinations and keeps
 * the entries that match the filter text and the current selections. It gathers the ids those
 * entries touch and passes them to the provider's matching Update or Show method, with
 * mIsFiltering true for the whole pass. Status filtering does no rescan and only passes the
 * selected statuses to the entity provider.
 */
using System.Collections.Generic;

using Integrity;


namespace VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity {
   public class ContainerComplianceFilter : BaseComplianceFilter {
      /// <summary>
      /// Holds the entities of the kept entries, keyed by Id; it is rebuilt on each pass and handed
      /// to the provider.
      /// </summary>
      private readonly Dictionary<string, Vmomi.ManagedEntity> mEntities;
      protected readonly ContainerComplianceDataProvider mComplianceDataProvider;

      public ContainerComplianceFilter(ContainerComplianceDataProvider complianceDataProvider)
         : base() {
         mEntities = new Dictionary<string, Vmomi.ManagedEntity>();
         mComplianceDataProvider = complianceDataProvider;
      }

      public override void FilterForStatuses(List<ComplianceStatusSummaryList.EntityStatus> selectedStatuses) {
         base.FilterForStatuses(selectedStatuses);

         mIsFiltering = true;
         mSelectedStatuses = selectedStatuses;
         // The entity provider gets the same list instance that is stored in mSelectedStatuses.
         mComplianceDataProvider.EntityComplianceStatusProvider.SelectedStatuses = mSelectedStatuses;
         mIsFiltering = false;
      }
      #region Filter by text

      /// <summary>
      /// Text mode checks the text, the selected group and the selected baseline, and gathers
      /// group, baseline and entity ids, so all three lists shrink to what matched.
      /// </summary>
      protected override void PerformTextFiltering() {
         mIsFiltering = true;
         mFilteredCombinations.Clear();
         mGroupIds.Clear();
         mBaselineIds.Clear();
         mEntities.Clear();
         foreach (ContainerComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
            if (dataEntry.MatchesText(mFilterString) &&
                IsDataEntryForSelectedGroup(dataEntry) &&
                IsDataEntryForSelectedBaseline(dataEntry)) {
               mFilteredCombinations.Add(dataEntry);

               // Entries without a group add only baseline and entity ids.
               if (dataEntry.BaselineGroupId != null) {
                  if (!mGroupIds.Contains(dataEntry.BaselineGroupId.Value)) {
                     mGroupIds.Add(dataEntry.BaselineGroupId.Value);
                  }
               }

               AddToBaselineIds(dataEntry);
               AddToEntityIds(dataEntry);
            }
         }

         mComplianceDataProvider.UpdateBindingListsFromFilteredCombinations(mGroupIds, mBaselineIds, mEntities);

         mIsFiltering = false;
      }
      #endregion

      #region Filtering when Groups are selected

      /// <summary>
      /// Group mode leaves the group ids as they are and gathers only baselines and entities.
      /// </summary>
      protected override void PerformFilteringForSelectedGroup() {
         mIsFiltering = true;
         mFilteredCombinations.Clear();
         mBaselineIds.Clear();
         mEntities.Clear();
         foreach (ContainerComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
            if (dataEntry.MatchesText(mFilterString) && IsDataEntryForSelectedGroup(dataEntry)) {
               mFilteredCombinations.Add(dataEntry);

               AddToBaselineIds(dataEntry);
               AddToEntityIds(dataEntry);
            }
         }

         mComplianceDataProvider.UpdateBaselinesAndEntities(mBaselineIds, mEntities);
         mIsFiltering = false;
      }

      #endregion

      #region Filetering when Baselines are selected

      /// <summary>
      /// Baseline mode keeps both id lists as they are and passes the selected baselines, not any
      /// gathered ones, to the provider.
      /// </summary>
      protected override void PerformFilteringForSelectedBaselines() {
         mIsFiltering = true;
         mFilteredCombinations.Clear();
         mEntities.Clear();
         foreach (ContainerComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
            if (dataEntry.MatchesText(mFilterString) &&
                IsDataEntryForSelectedGroup(dataEntry) &&
                IsDataEntryForSelectedBaseline(dataEntry)) {
               mFilteredCombinations.Add(dataEntry);

               AddToEntityIds(dataEntry);
            }
         }

         mComplianceDataProvider.ShowEntitiesForBaselines(mSelectedBaselineIds, mEntities);

         mIsFiltering = false;
      }

      #endregion

      #region Helper methods

      private void AddToEntityIds(ContainerComplianceDataEntry dataEntry) {
         // Entries with a null or empty entity id add nothing. The rest are looked up in the
         // provider's AllEntities and added once each.
         if (!string.IsNullOrEmpty(dataEntry.EntityId) && !mEntities.ContainsKey(dataEntry.EntityId)) {
            Vmomi.ManagedEntity me = mComplianceDataProvider.AllEntities[dataEntry.EntityId];
            mEntities.Add(me.Id, me);
         }
      }

      #endregion
   }
}
