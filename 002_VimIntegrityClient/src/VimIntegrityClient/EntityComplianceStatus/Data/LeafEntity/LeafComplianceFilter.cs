/*
 * Applies text, group, baseline and status filtering to the leaf provider's combination rows. Each
 * Perform method rescans all of Combinations, keeps the matching rows and collects their group,
 * baseline and upgrade ids. It then hands those ids to the provider method that fits whether the
 * entity is a virtual appliance. mIsFiltering is raised for the length of each pass.
 */
using System;
using System.Collections.Generic;

namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity {
	public class LeafComplianceFilter : BaseComplianceFilter {

      #region -- Fields --

      protected readonly LeafComplianceDataProvider mComplianceDataProvider;
		/// <summary>
		/// Filled only from upgrade rows. Unlike mGroupIds, it is not checked for duplicates.
		/// </summary>
		private List<int> mVAUpgradeIds;

      #endregion -- Fields --

      #region -- Constructors --

		public LeafComplianceFilter(LeafComplianceDataProvider complianceDataProvider) {
         mComplianceDataProvider = complianceDataProvider;
			mVAUpgradeIds = new List<int>();
      }

      #endregion -- Constructors --

      #region -- Public Override Methods --

      /// <summary>
      /// Status filtering does not rescan rows; it only forwards the selection to the entity status
      /// provider.
      /// </summary>
      public override void FilterForStatuses(
         List<ComplianceStatusSummaryList.EntityStatus> selectedStatuses) {
         base.FilterForStatuses(selectedStatuses);
         mIsFiltering = true;

         mSelectedStatuses = selectedStatuses;
         mComplianceDataProvider.EntityComplianceStatusProvider.SelectedStatuses = mSelectedStatuses;

         mIsFiltering = false;
		}

		#endregion -- Public Override Methods --

		#region -- Protected Override Methods --

		/// <summary>
		/// A new filter string rebuilds the group, baseline and upgrade ids from scratch. Rows must
		/// also match the current group and baseline selections.
		/// </summary>
		protected override void PerformTextFiltering() {
			mIsFiltering = true;
         mFilteredCombinations.Clear();

         mGroupIds.Clear();
         mBaselineIds.Clear();
			mVAUpgradeIds.Clear();

			foreach (LeafComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
				if (dataEntry.MatchesText(mFilterString) &&
					 IsDataEntryForSelectedGroup(dataEntry) &&
					 IsDataEntryForSelectedBaseline(dataEntry)) {
					mFilteredCombinations.Add(dataEntry);
					// Rows without a group add no group id; mGroupIds stays free of duplicates.
					if (dataEntry.BaselineGroupId != null) {
						if(!mGroupIds.Contains(dataEntry.BaselineGroupId.Value)) {
                     mGroupIds.Add(dataEntry.BaselineGroupId.Value);
                  }
					}
					AddToBaselineIds(dataEntry);
					if (dataEntry.IsForVAUpgrade) {
						mVAUpgradeIds.Add(dataEntry.VAUpgradeKey);
					}
				}
			}
			if (mComplianceDataProvider.IsForVAEntity) {
				mComplianceDataProvider.UpdateBindingListsFromFilteredCombinations(mGroupIds, mBaselineIds, mVAUpgradeIds);
			} else {
				mComplianceDataProvider.UpdateBindingListsFromFilteredCombinations(mGroupIds, mBaselineIds);
			}
         mIsFiltering = false;
      }

      /// <summary>
      /// A group selection keeps mGroupIds as they are and ignores the baseline selection. Only the
      /// baseline and upgrade ids are recollected.
      /// </summary>
      protected override void PerformFilteringForSelectedGroup() {
         mIsFiltering = true;
         mFilteredCombinations.Clear();
         mBaselineIds.Clear();
			mVAUpgradeIds.Clear();

			foreach (LeafComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
				if (dataEntry.MatchesText(mFilterString) && IsDataEntryForSelectedGroup(dataEntry)) {

					mFilteredCombinations.Add(dataEntry);
					AddToBaselineIds(dataEntry);
					if (dataEntry.IsForVAUpgrade) {
						mVAUpgradeIds.Add(dataEntry.VAUpgradeKey);
					}
				}
			}
			if (mComplianceDataProvider.IsForVAEntity) {
				mComplianceDataProvider.UpdateBaselinesAndVAUpgrades(mBaselineIds, mVAUpgradeIds);
			} else {
				mComplianceDataProvider.UpdateBaselinesAndEntities(mBaselineIds);
			}
         mIsFiltering = false;
		}

		/// <summary>
		/// A baseline selection leaves the group and baseline ids untouched. The non-appliance path
		/// passes the selected baseline ids, not ids collected from rows.
		/// </summary>
		protected override void PerformFilteringForSelectedBaselines() {
			mIsFiltering = true;
			mFilteredCombinations.Clear();
			mVAUpgradeIds.Clear();

			foreach (LeafComplianceDataEntry dataEntry in mComplianceDataProvider.Combinations) {
				if (dataEntry.MatchesText(mFilterString) && IsDataEntryForSelectedGroup(dataEntry) &&
					IsDataEntryForSelectedBaseline(dataEntry)) {

					mFilteredCombinations.Add(dataEntry);
					if (dataEntry.IsForVAUpgrade) {
						mVAUpgradeIds.Add(dataEntry.VAUpgradeKey);
					}
				}
			}
			if (mComplianceDataProvider.IsForVAEntity) {
				mComplianceDataProvider.ShowVAUpgradesForBaselines(mVAUpgradeIds);
			} else {
				mComplianceDataProvider.ShowEntitiesForBaselines(mSelectedBaselineIds);
			}
         mIsFiltering = false;
		}
      #endregion -- Protected Override Methods --
   }
}
