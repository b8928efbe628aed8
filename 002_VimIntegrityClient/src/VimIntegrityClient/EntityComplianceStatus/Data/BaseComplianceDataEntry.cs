/*
 * A base class for compliance data rows that carry an optional baseline group and an optional
 * baseline. Each one's key and name are copied from the objects passed to the constructor, and
 * subclasses supply the text filtering.
 */
using System;

namespace VimIntegrityClient.EntityComplianceStatus.Data
{
   public abstract class BaseComplianceDataEntry
   {
      #region Member variables

      /// <summary>
      /// These have no value, or are null, when the matching constructor argument was null.
      /// </summary>
      protected readonly int? mBaselineGroupId;
      protected readonly string mBaselineGroupName;
      protected readonly int? mBaselineId;
      protected readonly string mBaselineName;

      #endregion

      #region Properties

      public int? BaselineGroupId {
         get {
            return mBaselineGroupId;
         }
      }

      public string BaselineGroupName {
         get {
            return mBaselineGroupName;
         }
      }

      public int? BaselineId {
         get {
            return mBaselineId;
         }
      }

      public string BaselineName {
         get {
            return mBaselineName;
         }
      }

      #endregion

      public BaseComplianceDataEntry(Integrity.BaselineGroupManager.BaselineGroupInfo group,
                                 Integrity.BaselineInfo baseline) {
         // Either argument may be null, and then its id and name are left unset.
         if (group != null) {
            mBaselineGroupId = group.Key;
            mBaselineGroupName = group.Name;
         }

         if (baseline != null) {
            mBaselineId = baseline.Key;
            // The name is read from baseline.Spec, not from the baseline object itself.
            mBaselineName = baseline.Spec.Name;
         }
      }

      /// <summary>
      /// Subclasses decide which of their fields filterText is compared against.
      /// </summary>
      public abstract bool MatchesText(String filterText);
   }
}
