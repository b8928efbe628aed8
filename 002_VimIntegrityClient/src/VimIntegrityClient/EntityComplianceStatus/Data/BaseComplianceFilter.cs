using System;
using System.Collections.Generic;
using Integrity;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   /// <summary>
   /// Holds the text, group and baseline selections that narrow the combinations; the Perform
   /// methods are hooks that subclasses fill in to do the actual filtering.
   /// </summary>
   public class BaseComplianceFilter
   {
      protected string mFilterString = string.Empty;
      protected List<ComplianceStatusSummaryList.EntityStatus> mSelectedStatuses;
      protected BaselineGroupManager.BaselineGroupInfo mBaselineGroup;
      protected List<int> mSelectedBaselineIds;

      protected readonly List<BaseComplianceDataEntry> mFilteredCombinations;
      protected readonly List<int> mGroupIds;
      protected readonly List<int> mBaselineIds;
      protected bool mIsFiltering;

      /// <summary>
      /// A list containing the ids of the baselines selected by ctrl+clicking in the Baselines sub-grid. Will be null if all baselines are selected.
      /// </summary>
      public List<int> SelectedBaselineIds
      {
         get
         {
            return mSelectedBaselineIds;
         }
         set
         {
            mSelectedBaselineIds = value;
         }
      }

      /// <summary>
      /// Gets or sets the baseline group. Will be null if the baseline group is "My Baselines" or if no baseline groups are attahced.
      /// </summary>
      public BaselineGroupManager.BaselineGroupInfo BaselineGroup
      {
         get
         {
            return mBaselineGroup;
         }
         set
         {
            mBaselineGroup = value;
         }
      }

      public bool IsFiltering
      {
         get
         {
            return mIsFiltering;
         }
      }

      #region Constructors

      public BaseComplianceFilter()
      {
         mFilteredCombinations = new List<BaseComplianceDataEntry>();
         // Starts as an empty list; SetFilterText later sets it to null.
         // IsDataEntryForSelectedBaseline treats both null and empty as "all baselines".
         mSelectedBaselineIds = new List<int>();
         mGroupIds = new List<int>();
         mBaselineIds = new List<int>();
      }

      #endregion Constructors

      /// <summary>
      /// Clears the applied filter, by setting an empty string as a filter value.
      /// </summary>
      public void ClearFilterText()
      {
         mFilterString = string.Empty;
      }

      /// <summary>
      /// Sets the filter text.
      /// </summary>
      /// <param name="text">The filter text.</param>
      public void SetFilterText(String text)
      {
         // Requests that arrive while a filter pass is running are dropped, not queued.
         if (mIsFiltering)
         {
            return;
         }

         mFilterString = text;

         // A non-empty text is stored lower-cased and trimmed, and null becomes empty. A text of
         // only spaces becomes empty after trimming.
         if (!String.IsNullOrEmpty(mFilterString))
         {
            mFilterString = text.ToLower().Trim();
         }
         else if (text == null)
         {
            mFilterString = string.Empty;
         }

         // A text search resets both the group and the baseline selection to "all".
         mSelectedBaselineIds = null;
         mBaselineGroup = null;

         PerformTextFiltering();
      }

      /// <summary>
      /// Filters the table based on the selection in the Groups sub-grid. If the selected group is 
      /// not the one that is currently filtered for, the data in the data table is refiltered and (if 
      /// applicable) the text filter is applied.
      /// </summary>
      /// <param name="group">THe selected baseline group.</param>
      public void FilterForSelectedGroup(BaselineGroupManager.BaselineGroupInfo group)
      {
         if (mIsFiltering)
         {
            return;
         }

         // Compared by reference, so a different object for the same group still triggers
         // refiltering.
         if (!ReferenceEquals(group, mBaselineGroup))
         {
            mBaselineGroup = group;

            PerformFilteringForSelectedGroup();
         }
      }

      /// <summary>
      /// Filters the table based on the selection in the Groups sub-grid. If the selection of 
      /// baselines is not the one that is currently filtered for, the data in the data table is 
      /// refiltered and (if applicable) the text field is applied.
      /// </summary>
      /// <param name="baselineIds">The ids of selected group baselines</param>
      public void FilterForSelectedBaselines(List<int> baselineIds)
      {
         if (mIsFiltering)
         {
            return;
         }
         // Compared by reference, so passing the same list after changing its contents does not
         // refilter.
         if (!ReferenceEquals(mSelectedBaselineIds, baselineIds))
         {
            mSelectedBaselineIds = baselineIds;

            PerformFilteringForSelectedBaselines();
         }
      }

      /// <summary>
      /// Filter for the items for which the alert appears, by regenerating the selected statuses filter.
      /// </summary>
      /// <param name="selectedStatuses">List containing selected statuses.</param>
      public virtual void FilterForStatuses(List<ComplianceStatusSummaryList.EntityStatus> selectedStatuses)
      {
         if (mIsFiltering)
         {
         }
      }

      #region Protected Methods

      /// <summary>
      /// Performs the filtering for a filter text, by applying the filter to the data table.
      /// </summary>
      protected virtual void PerformTextFiltering()
      {
      }

      /// <summary>
      /// Performs the filtering for the selected group from the baselines sub-grid, by applying 
      /// the filter to the data table, and clearing the results of filtering by searching.
      /// </summary>
      protected virtual void PerformFilteringForSelectedGroup()
      {
      }

      /// <summary>
      /// Performs the filtering for the selected baseline or baselines from the Baselines 
      /// sub-grid, by applying the filter to the data table and clearing the results of filtering
      /// by searching.
      /// </summary>
      protected virtual void PerformFilteringForSelectedBaselines()
      {
      }

      /// <summary>
      /// Checks whether the given combination of baseline and group is for the selected group, if 
      /// any. If no group is selected, returns true.
      /// </summary>
      /// <param name="dataEntry">The data entry containing the combination group</param>
      /// <returns>True if BaselineGroup is null(All groups and All baselines are selected)
      /// or if the ids of the groups match.</returns>
      protected bool IsDataEntryForSelectedGroup(BaseComplianceDataEntry dataEntry)
      {
         // if BaselineGroup is not All Baselines, filter for selected group.
         if (BaselineGroup != null)
         {
            // When a group is selected, entries with no group id, such as standalone baselines,
            // are excluded.
            if (dataEntry.BaselineGroupId != null)
            {
               return dataEntry.BaselineGroupId.Value == BaselineGroup.Key;
            }

            return false;
         }

         return true;
      }

      /// <summary>
      /// Checks whether the given combination of baseline and group is for the selected baseline, if 
      /// any.
      /// </summary>
      /// <param name="dataEntry">The data entry containing the combination baseline</param>
      /// <returns>True if mSelectedBaselineIds is null(All groups and All baselines are selected)
      /// or if the ids of the selected baselines match.</returns>
      protected bool IsDataEntryForSelectedBaseline(BaseComplianceDataEntry dataEntry)
      {
         // A null or empty selection matches every entry, including ones without a baseline id.
         if (mSelectedBaselineIds != null && mSelectedBaselineIds.Count > 0)
         {
            if (dataEntry.BaselineId != null)
            {
               return mSelectedBaselineIds.Contains(dataEntry.BaselineId.Value);
            }

            return false;
         }
         return true;
      }

      /// <summary>
      /// Adds data entry's baseline id to list of baseline ids.
      /// </summary>
      /// <param name="dataEntry">The data entry containing the combination baseline</param>
      protected void AddToBaselineIds(BaseComplianceDataEntry dataEntry)
      {
         // Entries without a baseline id are skipped, and each id is kept only once.
         if (dataEntry.BaselineId != null)
         {
            if (!mBaselineIds.Contains(dataEntry.BaselineId.Value))
            {
               mBaselineIds.Add(dataEntry.BaselineId.Value);
            }
         }
      }
      #endregion Protected methods
   }
}
