using System;
using System.Drawing;
using System.Windows.Forms;

using Integrity;
using EvteTo.Presentation.GridViewEx.Data;

using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.Data
{
   /// <summary>
   /// One baseline as a grid row: name, content, target and type as texts, its check state in the
   /// lists that let the user pick baselines, and whether it is in one of the selected groups.
   /// </summary>
   public class BaselineInfoPO : POBase
   {
      #region Members

      private readonly BaselineInfo mBaselineInfo;
      private readonly SoftwareUpdateInfo.TargetType mTargetType;
      private readonly BaselineAttribute.BaselineType mBaselineType;
      private CheckState mCheckState = CheckState.Unchecked;
      private CheckState mPreviousCheckState = CheckState.Unchecked;
      private bool mIsIncludedInGroup;

      #endregion

      public BaselineInfoPO(BaselineInfo baselineInfo)
      {
         mBaselineInfo = baselineInfo;
         mTargetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
         mBaselineType = EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type);
      }

      #region Properties

      public BaselineInfo BaselineInfo
      {
         get { return mBaselineInfo; }
      }

      public string BaselineName
      {
         get { return mBaselineInfo.Spec.Name; }
      }

      public TextWithImage BaselineNameWithImage
      {
         get { return new TextWithImage(BaselineName, ImageUtils.GetBaselineImage(mBaselineInfo)); }
      }

      public BaselineAttribute.BaselineType BaselineType
      {
         get { return mBaselineType; }
      }

      public SoftwareUpdateInfo.TargetType TargetType
      {
         get { return mTargetType; }
      }

      /// <summary>
      /// Target and kind together, for example "Host Patch".
      /// </summary>
      public string StringTargetType
      {
         get { return VUMUtils.GetBaselineContentType(mTargetType, mBaselineType); }
      }

      /// <summary>
      /// Whether the baseline is fixed or dynamic.
      /// </summary>
      public string StringContentType
      {
         get
         {
            BaselineInfo.ContentType contentType = EnumUtils.ConvertStringToEnum<BaselineInfo.ContentType>(mBaselineInfo.ContentType_);
            // No resource string names the two kinds yet.
            return contentType == BaselineInfo.ContentType.DYNAMIC || contentType == BaselineInfo.ContentType.BOTH ? "Dynamic" : "Fixed";
         }
      }

      /// <summary>
      /// What the baseline holds: the number of updates it has (a dynamic one's matching updates
      /// too, as the server counts them), the version a host upgrade
      /// baseline upgrades to, or the number of rules of an appliance upgrade baseline. Sorted as a
      /// number where it is one (see IntFromStringComparer).
      /// </summary>
      public string Content
      {
         get
         {
            UpdateBaselineInfo updateInfo = mBaselineInfo as UpdateBaselineInfo;
            if (updateInfo != null)
            {
               return updateInfo.NumberOfUpdates.ToString();
            }

            Integrity.Va.UpgradeBaselineSpec vaSpec = mBaselineInfo.Spec as Integrity.Va.UpgradeBaselineSpec;
            if (vaSpec != null)
            {
               return vaSpec.Selectors == null ? "0" : vaSpec.Selectors.Count.ToString();
            }

            UpgradeProductManager.UpgradeProduct product = VUMUtils.GetUpgradesFromBaselineSpec(mBaselineInfo.Spec);
            return product == null ? string.Empty : product.Version;
         }
      }

      public DateTime? LastUpdateTime
      {
         get { return mBaselineInfo.LastUpdateTime; }
      }

      public CheckState CheckState
      {
         get { return mCheckState; }
         set
         {
            if (mCheckState != value)
            {
               mPreviousCheckState = mCheckState;
               mCheckState = value;
               RaisePropertyChanged("CheckState");
               RaisePropertyChanged("Selected");
            }
         }
      }

      /// <summary>
      /// The check state before the last change of CheckState.
      /// </summary>
      public CheckState PreviousCheckState
      {
         get { return mPreviousCheckState; }
      }

      /// <summary>
      /// A row is selected when it is fully checked; selecting checks it, deselecting unchecks it.
      /// </summary>
      public bool Selected
      {
         get { return mCheckState == CheckState.Checked; }
         set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
      }

      public bool IsIncludedInGroup
      {
         get { return mIsIncludedInGroup; }
         set
         {
            if (mIsIncludedInGroup != value)
            {
               mIsIncludedInGroup = value;
               RaisePropertyChanged("IsIncludedInGroup");
               RaisePropertyChanged("IncludedInGroupImage");
            }
         }
      }

      /// <summary>
      /// The arrow shown beside baselines that are in a selected group; none otherwise.
      /// </summary>
      public Image IncludedInGroupImage
      {
         get { return mIsIncludedInGroup ? ImageResources.arrow_right : null; }
      }

      #endregion

      public override string ToString()
      {
         return BaselineName;
      }
   }
}
