/*
 * Staging wizard page that reuses the patch page to let the user exclude patches, supplying its
 * own titles and count text. It reports how many patches are included out of the total. It fills
 * status groups only for entities being remediated, and adds new-module groups for extension
 * baselines.
 */
using System;
using VimIntegrityClient.Remediation.RemediationWizard;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;
using Integrity;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Remediation.Staging
{
   class ExclusionPage : PatchPage
   {
      public ExclusionPage(TocWizard parent, BaseWizardData wizardData)
         : base(parent, wizardData)
      {
         mTitle = StringResources.StagingWz_ExcludePage_PageTitle;
         mSubtitle = StringResources.StagingWz_ExcludePage_PageSubtitle;
         mTocEntry = StringResources.StagingWz_ExcludePage_TocEntry; 
         TopText = StringResources.StagingWz_ExcludePage_TopText;
      }

      protected override string GetPatchCountText()
      {
         // The first placeholder is the included patch count and the second the total, so 3
         // included out of 10 passes 3 and 10.
         return string.Format(StringResources.StageWz_PatchesPage_PatchesNumberLabel, mWizardData.IncludedPatches.Count, mWizardData.TotalPatchCount);
      }

      protected override void AddToPatchStatusGroups(
         ComplianceStatusManager.UpdateCompliantStatus statusGroup, BaselineInfo baseline)
      {
         // Entities outside the remediation set contribute no groups at all.
         if (mWizardData.RemediatingEntities.Contains(statusGroup.Key))
         {
            AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.Missing, statusGroup.MissingUpdate, statusGroup.Key);
            AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.Unknown, statusGroup.UnknownUpdate, statusGroup.Key);
            AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.Conflict, statusGroup.Conflict, statusGroup.Key);
            AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.PrerequisiteRecalled, statusGroup.PrerequisiteRecalled, statusGroup.Key);
            // The new-module and conflicting new-module groups are added only when the baseline's
            // key is among the loaded extension baselines.
            if (Globals.ActiveVumServer.BaselineLoader.ExtensionBaselines.ContainsKey(baseline.Key))
            {
               AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.NewModule, statusGroup.NewModule, statusGroup.Key);
               AddPatchStatusGroup(ComplianceStatusManager.UpdateStatus.ConflictingNewModule, statusGroup.ConflictingNewModule, statusGroup.Key);
            }

         }
      }

   }
}
