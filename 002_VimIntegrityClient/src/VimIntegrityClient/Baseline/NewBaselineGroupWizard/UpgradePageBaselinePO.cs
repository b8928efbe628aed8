using System.Windows.Forms;

using EvteTo.Presentation.GridViewEx.Data;

using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   /// <summary>
   /// A row of the upgrade page of the baseline group wizard: an upgrade baseline, the heading of
   /// a set of upgrade baselines, or the "None" choice of a set. Within a set the rows are radio
   /// buttons: a group takes at most one upgrade baseline of each kind.
   /// </summary>
   public class UpgradePageBaselinePO : BindingTreeListNode
   {
      public enum UpgradePOType
      {
         Baseline,
         GroupAggregator,
         None
      }

      private readonly UpgradePOType mPOType;
      private readonly Integrity.BaselineInfo mBaseline;
      private readonly string mTargetType = string.Empty;

      /// <summary>
      /// A heading (GroupAggregator) or a "None" row.
      /// </summary>
      public UpgradePageBaselinePO(string caption, UpgradePOType poType, bool isChecked)
         : base(caption)
      {
         mPOType = poType;
         CheckStyle = poType == UpgradePOType.GroupAggregator ? CheckStyle.None : CheckStyle.RadioButton;
         CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
         // The page's tree column has no expand button, so a heading shows its set expanded.
         IsExpanded = poType == UpgradePOType.GroupAggregator;
      }

      /// <summary>
      /// A row for an upgrade baseline.
      /// </summary>
      public UpgradePageBaselinePO(Integrity.BaselineInfo baseline, bool isChecked)
         : base(baseline.Spec.Name, ImageUtils.GetBaselineImage(baseline))
      {
         mPOType = UpgradePOType.Baseline;
         mBaseline = baseline;
         mTargetType = VUMUtils.GetBaselineType(baseline);
         CheckStyle = CheckStyle.RadioButton;
         CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
      }

      public UpgradePOType POType
      {
         get { return mPOType; }
      }

      /// <summary>
      /// The baseline of a Baseline row; null for headings and "None" rows.
      /// </summary>
      public Integrity.BaselineInfo Baseline
      {
         get { return mBaseline; }
      }

      /// <summary>
      /// Target and kind of the baseline, for the type column; empty for other rows.
      /// </summary>
      public string TargetType
      {
         get { return mTargetType; }
      }
   }
}
