/*
 * Grid row for the staging wizard, built on the remediation row but showing only how many patches
 * and extensions are not compliant, each with a non-compliant icon. Its update sums patch and
 * extension counts from summaries that are not compliant, unknown or incompatible. Staged counts
 * and upgrades are ignored, and only the Patches and Extensions cells are notified.
 */
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.GridViewEx.Data;
using Integrity;
using VimIntegrityClient.Resources;
using VimIntegrityClient.Remediation.RemediationWizard;

namespace VimIntegrityClient.Remediation.Staging
{
   public class StageEntityPO : RemediationEntityPO
   {
      public override TextWithImage Patches
      {
         get
         {
            TextWithImage text = new TextWithImage(string.Empty, null);

            // Zero gives an empty cell with no icon, while 4 not compliant patches show "4" with
            // the icon.
            if (mNotCompliantPatchesCount > 0)
            {
               text = new TextWithImage(mNotCompliantPatchesCount.ToString(), ImageResources.non_compliant_12x);
            }
            return text;
         }
      }

      public override TextWithImage Extensions
      {
         get
         {
            TextWithImage text = new TextWithImage(string.Empty, null);

            if (mNotCompliantExtensionsCount > 0)
            {
               text = new TextWithImage(mNotCompliantExtensionsCount.ToString(), ImageResources.non_compliant_12x);
            }
            return text;
         }
      }

      public StageEntityPO(ComplianceStatusManager.EntityComplianceStatus entityStatus)
         : base(entityStatus)
      {
      }

      public override void UpdateEntity(ComplianceStatusManager.EntityComplianceStatus entityStatus)
      {
         // Calls this class's own ResetValues, because the base one is private; upgrade text and
         // EULA state are left as the base class set them.
         ResetValues();
         foreach (ComplianceStatusManager.UpdateStatusSummary updateStatus in entityStatus.UpdateStatus)
         {
            BaselineComplianceStatus.Status status = EnumUtils.ConvertStringToEnum<BaselineComplianceStatus.Status>(updateStatus.Status);
            if (status == BaselineComplianceStatus.Status.NotCompliant
               || status == BaselineComplianceStatus.Status.Unknown
               || status == BaselineComplianceStatus.Status.Incompatible)
            {
               if (updateStatus.PatchCount != null)
               {
                  mNotCompliantPatchesCount += (int)updateStatus.PatchCount;
               }
               if (updateStatus.ExtensionCount != null)
               {
                  mNotCompliantExtensionsCount += (int)updateStatus.ExtensionCount;
               }
            }
         }
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
      }

      /// <summary>
      /// Only the two count cells are cleared and notified, because these are the only values this
      /// row recomputes.
      /// </summary>
      public override void UpdateForNoneSelectedBaselines()
      {
         ResetValues();
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
      }

      /// <summary>
      /// Zeroes the counters that this row's Patches and Extensions cells and its UpdateEntity use.
      /// </summary>
      private void ResetValues()
      {
         mNotCompliantPatchesCount = 0;
         mNotCompliantExtensionsCount = 0;
         mStagedPatchesCount = 0;
      }
   }
}
