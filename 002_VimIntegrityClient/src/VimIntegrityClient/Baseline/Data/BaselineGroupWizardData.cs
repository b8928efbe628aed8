using System;
using System.Collections.Generic;

using Integrity;
using VirtualInfrastructure;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Baseline.Data
{
   /// <summary>
   /// State of the new-baseline-group wizard: the group's name and target type and the baselines
   /// picked on the upgrade, patch and extension pages. In edit mode it starts from an existing
   /// group and writes the changes back into it.
   /// </summary>
   public class BaselineGroupWizardData
   {
      #region members

      public event EventHandler BaselineGroupTargetTypeChanged;

      private SoftwareUpdateInfo.TargetType mTargetType;
      private string mGroupName;
      private readonly string mOriginalGroupName;
      private readonly string mDescription;
      private readonly bool mIsInEditMode;
      private IDictionary<int, BaselineInfo> mPatchBaselines = new Dictionary<int, BaselineInfo>();
      private IDictionary<int, BaselineInfo> mExtensionBaselines = new Dictionary<int, BaselineInfo>();
      private BaselineInfoArray mUpgradeBaselines = new BaselineInfoArray();

      #endregion

      #region constructors

      /// <summary>
      /// A new group of the given target type. The name stays null until the name page gives it a
      /// default.
      /// </summary>
      public BaselineGroupWizardData(SoftwareUpdateInfo.TargetType targetType)
      {
         mTargetType = targetType;
         mDescription = string.Empty;
      }

      /// <summary>
      /// Edits an existing group; its baselines are looked up among the baselines of the active
      /// update server.
      /// </summary>
      public BaselineGroupWizardData(BaselineGroupManager.BaselineGroupInfo groupInfo)
         : this(groupInfo, Globals.ActiveVumServer.BaselineLoader.AllBaselines)
      {
      }

      /// <summary>
      /// Edits an existing group. Each of its baselines is sorted by its type into the upgrade,
      /// patch or extension selection; keys that name no known baseline are dropped.
      /// </summary>
      public BaselineGroupWizardData(BaselineGroupManager.BaselineGroupInfo groupInfo, IDictionary<int, BaselineInfo> allBaselines)
      {
         mIsInEditMode = true;
         mGroupName = groupInfo.Name;
         mOriginalGroupName = groupInfo.Name;
         mDescription = groupInfo.Description;
         mTargetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(groupInfo.TargetType);

         if (groupInfo.Baseline == null)
         {
            return;
         }

         foreach (int key in groupInfo.Baseline)
         {
            BaselineInfo baseline;
            if (!allBaselines.TryGetValue(key, out baseline))
            {
               continue;
            }

            switch (EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baseline.Spec.Attribute.Type))
            {
               case BaselineAttribute.BaselineType.Patch:
                  mPatchBaselines[key] = baseline;
                  break;
               case BaselineAttribute.BaselineType.Extension:
                  mExtensionBaselines[key] = baseline;
                  break;
               case BaselineAttribute.BaselineType.Upgrade:
                  mUpgradeBaselines.Append(baseline);
                  break;
            }
         }
      }

      #endregion

      #region properties

      /// <summary>
      /// Setting another target type raises BaselineGroupTargetTypeChanged.
      /// </summary>
      public SoftwareUpdateInfo.TargetType TargetType
      {
         get { return mTargetType; }
         set
         {
            if (mTargetType != value)
            {
               mTargetType = value;
               if (BaselineGroupTargetTypeChanged != null)
               {
                  BaselineGroupTargetTypeChanged(this, EventArgs.Empty);
               }
            }
         }
      }

      public string GroupName
      {
         get { return mGroupName; }
         set { mGroupName = value; }
      }

      /// <summary>
      /// The name of the edited group; null for a new group.
      /// </summary>
      public string OriginalGroupName
      {
         get { return mOriginalGroupName; }
      }

      public bool IsInEditMode
      {
         get { return mIsInEditMode; }
      }

      public IDictionary<int, BaselineInfo> PatchBaselines
      {
         get { return mPatchBaselines; }
         set { mPatchBaselines = value ?? new Dictionary<int, BaselineInfo>(); }
      }

      public IDictionary<int, BaselineInfo> ExtensionBaselines
      {
         get { return mExtensionBaselines; }
         set { mExtensionBaselines = value ?? new Dictionary<int, BaselineInfo>(); }
      }

      public BaselineInfoArray UpgradeBaselines
      {
         get { return mUpgradeBaselines; }
         set { mUpgradeBaselines = value ?? new BaselineInfoArray(); }
      }

      #endregion

      #region copy to server objects

      /// <summary>
      /// Writes name, target type and baselines into the edited group; its key and version stay.
      /// </summary>
      public void CopyToBaselineGroupInfo(BaselineGroupManager.BaselineGroupInfo groupInfo)
      {
         CopyToBaselineGroupSpec(groupInfo);
      }

      /// <summary>
      /// Writes name, description, target type and the keys of the picked baselines (upgrades
      /// first, then patches, then extensions) into the spec.
      /// </summary>
      public void CopyToBaselineGroupSpec(BaselineGroupManager.BaselineGroupSpec spec)
      {
         spec.Name = mGroupName == null ? string.Empty : mGroupName.Trim();
         spec.Description = mDescription ?? string.Empty;
         spec.TargetType = EnumUtils.ConvertEnumToString(mTargetType);

         IntArray keys = new IntArray();
         foreach (BaselineInfo baseline in mUpgradeBaselines)
         {
            keys.Append(baseline.Key);
         }
         foreach (int key in mPatchBaselines.Keys)
         {
            keys.Append(key);
         }
         foreach (int key in mExtensionBaselines.Keys)
         {
            keys.Append(key);
         }
         spec.Baseline = keys;
      }

      #endregion

      /// <summary>
      /// Drops every picked baseline, as after a change of the target type; name and target type
      /// stay.
      /// </summary>
      public void ResetWizardData()
      {
         mPatchBaselines = new Dictionary<int, BaselineInfo>();
         mExtensionBaselines = new Dictionary<int, BaselineInfo>();
         mUpgradeBaselines = new BaselineInfoArray();
      }
   }
}
