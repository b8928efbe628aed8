/*
 * Holds one row of the leaf compliance table. Each row is a baseline group and a baseline, kept by
 * the base class, paired with a managed entity, a virtual appliance upgrade, or nothing.
 * LeafComplianceDataProvider builds these rows, and LeafComplianceFilter tests each one against
 * the user's filter text through MatchesText.
 */
using System;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity {
   /// <summary>
    /// This is a helper class to store combination of baseline, baseline group and entity.
    /// </summary>
    internal class LeafComplianceDataEntry : BaseComplianceDataEntry {

      #region -- Fields --

      private readonly string mEntityId;
      private readonly string mEntityName;
      private readonly string mVaUpgradeName;
      private readonly bool mIsForVAUpgrade;
      private readonly int mVAUpgradeKey;

      #endregion -- Fields --

      #region -- Properties --

      public string EntityId {
         get { return mEntityId; }
      }

      public string EntityName {
         get { return mEntityName; }
      }

		public string VAUpgradeName {
			get { return mVaUpgradeName; }
		}

		public bool IsForVAUpgrade {
			get { return mIsForVAUpgrade; }
		}

		public int VAUpgradeKey {
			get { return mVAUpgradeKey; }
		}

      #endregion -- Properties --

      #region -- Constructors --

      public LeafComplianceDataEntry(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline, Vmomi.ManagedEntity entity)
         : base(group, baseline) {
         // A null entity leaves both the id and the name null, so MatchesText never tests the
         // entity name for this row.
         if (entity != null) {
            mEntityId = entity.Id;
            mEntityName = ManagedObjectUtils.GetManagedEntityName(entity);
         }
      }

      /// <summary>
      /// The upgrade is dereferenced without a null check, and this is the only constructor that
      /// sets mIsForVAUpgrade.
      /// </summary>
      public LeafComplianceDataEntry(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline, Integrity.Va.VAUpgradeInfo vaUpgrade)
         : base(group, baseline) {
			mVaUpgradeName = vaUpgrade.ProductName;
			mIsForVAUpgrade = true;
			mVAUpgradeKey = vaUpgrade.Key;
      }

      public LeafComplianceDataEntry(Integrity.BaselineGroupManager.BaselineGroupInfo group, Integrity.BaselineInfo baseline)
         : base(group, baseline) {
      }

      #endregion -- Constructors --

      #region -- Public Override Methods --

      /// <summary>
      /// An empty filter matches every row. Otherwise only the stored names are lower-cased, so
      /// matching ignores case only when filterText is already lower case: baseline "Critical"
      /// matches "crit" but not "Crit". The entity name is tested only on non-upgrade rows with an
      /// entity id, and the upgrade name only on upgrade rows.
      /// </summary>
      public override bool MatchesText(string filterText) {
         return filterText == string.Empty ||
            (mBaselineName != null && mBaselineName.ToLower().Contains(filterText)) ||
            (mBaselineGroupName != null && mBaselineGroupName.ToLower().Contains(filterText)) ||
				((!mIsForVAUpgrade) && !string.IsNullOrEmpty(mEntityId) && mEntityName.ToLower().Contains(filterText)) ||
             (mIsForVAUpgrade && mVaUpgradeName.ToLower().Contains(filterText));
      }

      #endregion
   }
}
