using System.Collections.Generic;

using Integrity;

namespace VimIntegrityClient.Baseline.NewBaselineGroupWizard
{
   /// <summary>
   /// Options for the new-baseline-group wizard: the target type the new group starts with, and
   /// which target types the user may pick. An empty allowed list means no restriction.
   /// </summary>
   public class NewBaselineGroupWizardExecutionContext
   {
      private SoftwareUpdateInfo.TargetType mBaselineGroupTargetType = SoftwareUpdateInfo.TargetType.HOST;
      private readonly List<SoftwareUpdateInfo.TargetType> mAllowedBaselineGroupTargetType = new List<SoftwareUpdateInfo.TargetType>();

      public NewBaselineGroupWizardExecutionContext()
      {
      }

      public NewBaselineGroupWizardExecutionContext(SoftwareUpdateInfo.TargetType baselineGroupTargetType)
      {
         mBaselineGroupTargetType = baselineGroupTargetType;
      }

      public SoftwareUpdateInfo.TargetType BaselineGroupTargetType
      {
         get { return mBaselineGroupTargetType; }
         set { mBaselineGroupTargetType = value; }
      }

      /// <summary>
      /// Filled by the caller, for example with a collection initializer.
      /// </summary>
      public List<SoftwareUpdateInfo.TargetType> AllowedBaselineGroupTargetType
      {
         get { return mAllowedBaselineGroupTargetType; }
      }

      public bool IsAllowedTargetType(SoftwareUpdateInfo.TargetType targetType)
      {
         return mAllowedBaselineGroupTargetType.Count == 0 || mAllowedBaselineGroupTargetType.Contains(targetType);
      }
   }
}
