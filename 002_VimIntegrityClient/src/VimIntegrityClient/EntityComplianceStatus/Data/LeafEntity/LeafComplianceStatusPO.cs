/*
 * Presentation object for one entity's compliance row. Update takes the server's per-status update
 * summaries and stores each under its parsed status. It then rolls them up into separate statuses
 * for patches, extensions and upgrades, plus an overall status. Each grid property looks up the
 * summary stored under its category's rolled-up status and renders the count as a one-link cell
 * with that status's icon. It returns null when there is nothing to show. Change notifications are
 * raised after every recalculation so bound views refresh.
 */
using System.Collections.Generic;
using Integrity;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.EntityComplianceStatus.Data.LeafEntity
{
   public class LeafComplianceStatusPO : BaseEntityComplianceStatusPO
   {
      protected TextWithImage mEntityName;
      /// <summary>
      /// Keyed by status, so a given status string may occur only once per update; Dictionary.Add
      /// throws on a repeat.
      /// </summary>
      readonly Dictionary<BaselineComplianceStatus.Status, ComplianceStatusManager.UpdateStatusSummary> mUpdateCountsByStatus = new Dictionary<BaselineComplianceStatus.Status,ComplianceStatusManager.UpdateStatusSummary>();

      public int DisplayedPatchesCount
      {
         get
         {
            int displayCount = 0;

            ComplianceStatusManager.UpdateStatusSummary patches = null;
            // Looks up the summary stored under the patch category's rolled-up status. A missing
            // entry, or a null or zero PatchCount, yields 0.
            mUpdateCountsByStatus.TryGetValue(mPatchStatus, out patches);
            if (patches != null)
            {
               // A nullable count compared with > 0 is false for null, so Value is read only when
               // a count exists.
               if (patches.PatchCount > 0)
               {
                  displayCount = patches.PatchCount.Value;
               }
            }

            return displayCount;
         }
      }

      public TextWithImage EntityName
      {
         get { return mEntityName; }
         private set
         {
            mEntityName = value;
            RaisePropertyChanged("EntityName");
         }
      }

      public ImageWithLinks Patches
      {
         get
         {
            // Uses the same lookup as DisplayedPatchesCount. Null is returned when there is no
            // summary or no positive patch count.
            ComplianceStatusManager.UpdateStatusSummary patches = null;
            mUpdateCountsByStatus.TryGetValue(mPatchStatus, out patches);
            if (patches != null)
            {
               if (patches.PatchCount > 0)
               {
                  //For scan result when the patch is excluded or rejected
                  //we don't need to show the staged count.
                  string cellValue;
                  // The staged count is added only when the overall status is NotCompliant and
                  // something is staged. For example, 5 patches with 2 staged put both numbers
                  // into the staged text, while 5 with none staged give just "5".
                  if (mStatus == BaselineComplianceStatus.Status.NotCompliant && patches.StagedPatchCount > 0)
                  {
                     cellValue = string.Format(StringResources.RWz_SelectionPage_StagedFromNotCompliantPatches, patches.PatchCount, patches.StagedPatchCount);
                  }
                  else
                  {
                     cellValue = patches.PatchCount.ToString();
                  }

                  // Either form is wrapped in the link text format and shown as a single
                  // undecorated link beside the icon for the patch status.
                  cellValue = string.Format(StringResources.LeafComplianceView_UpdateDetails_LinkText, cellValue);
                  var linkInfo = new LinkInfo(cellValue, true, LinkDecoration.None);

                  LinkInfo[] links = { linkInfo };
                  return new ImageWithLinks(links, ImageUtils.GetBaselineComplianceIcon(mPatchStatus));
            }
         }

         return null;
        }
      }

      public ImageWithLinks UpgradesTextWithImage
      {
         get
         {
            ComplianceStatusManager.UpdateStatusSummary upgrades = null;
            mUpdateCountsByStatus.TryGetValue(mUpgradeStatus, out upgrades);
            if (upgrades != null)
            {
               // Upgrades never show a staged count; a positive UpgradeCount is formatted straight
               // into the link text.
               if (upgrades.UpgradeCount > 0)
               {
                  string cellValue = string.Format(StringResources.LeafComplianceView_UpdateDetails_LinkText, upgrades.UpgradeCount);
                  var linkInfo = new LinkInfo(cellValue, true, LinkDecoration.None);

                  LinkInfo[] links = { linkInfo };
                  return new ImageWithLinks(links, ImageUtils.GetBaselineComplianceIcon(mUpgradeStatus));
               }
            }

            return null;
         }
      }

         public ImageWithLinks Extensions
         {
            get
            {
               ComplianceStatusManager.UpdateStatusSummary extensions = null;
               mUpdateCountsByStatus.TryGetValue(mExtensionStatus, out extensions);
               if (extensions != null)
               {
                  if (extensions.ExtensionCount > 0)
                  {
                     //For scan result when the extension is excluded or rejected
                     //we don't need to show the staged count.
                     string cellValue;
                     // Mirrors the patch cell, including its staged text resource, but uses the
                     // extension counts and the extension status icon.
                     if (mStatus == BaselineComplianceStatus.Status.NotCompliant && extensions.StagedExtensionCount > 0)
                     {
                        cellValue = string.Format(StringResources.RWz_SelectionPage_StagedFromNotCompliantPatches, extensions.ExtensionCount, extensions.StagedExtensionCount);
                     }
                     else
                     {
                        cellValue = extensions.ExtensionCount.ToString();
                     }
                     cellValue = string.Format(StringResources.LeafComplianceView_UpdateDetails_LinkText, cellValue);
                     var linkInfo = new LinkInfo(cellValue, true, LinkDecoration.None);

                     LinkInfo[] links = { linkInfo };
                     return new ImageWithLinks(links, ImageUtils.GetBaselineComplianceIcon(mExtensionStatus));
                  }
               }

               return null;
            }
         }

      public LeafComplianceStatusPO(Vmomi.ManagedEntity managedEntity) : base(managedEntity)
      {
         mUpdateCountsByStatus = new Dictionary<BaselineComplianceStatus.Status, ComplianceStatusManager.UpdateStatusSummary>();
      }

      public void Update(ComplianceStatusManager.EntityComplianceStatus complianceStatus)
      {
         // Baseline IDs and scan time are stored before the recalculation, which then raises the
         // ScanTime change.
         mBaselineIds = complianceStatus.Baseline;
         mLastScanTime = complianceStatus.LastScanTime;

         CalculateStatus(complianceStatus);
      }

      public override void UpdateForNoBaselines()
      {
         base.UpdateForNoBaselines();
         // Passing null makes CalculateStatus clear the summaries and roll up with every flag
         // false.
         CalculateStatus(null);
      }

      public override void ResetStatuses()
      {
         base.ResetStatuses();

         // The summaries are cleared, so the cell properties return null until the next Update.
         mStatus = BaselineComplianceStatus.Status.Unknown;
         mUpdateCountsByStatus.Clear();
      }

      public override void UpdateTypeForEntity(VUMEntityType type)
      {
         base.UpdateTypeForEntity(type);
         // Virtual appliances and vApps get the appliance type text and a rebuilt name carrying
         // the entity image.
         if (type == VUMEntityType.entityVA || type == VUMEntityType.entityVapp)
         {
            Type = StringResources.EntityComplianceStatusPO_VAType;
            var entityImage = ImageUtils.GetEntityImage(mManagedEntity);
            EntityName = new TextWithImage(mUnitName, entityImage);
         }
      }

      protected override void SetEntityName()
      {
         var entityImage = ImageUtils.GetEntityImage(mManagedEntity);
         EntityName = new TextWithImage(mUnitName, entityImage);
      }

      private void CalculateStatus(ComplianceStatusManager.EntityComplianceStatus complianceStatus)
      {
         //Need to sort the Updates by Status first to do correct calculations
         //e.g. if the entity is NotCompliant for one Patch Update and Compliant
         //for another Patch update - the entity's status for this Roll-Up should be NotCompliant
         var patchUpdatesNotCompliant = false;
         var patchUpdatesCompliant = false;
         var patchUpdatesNotApplicable = false;

         var extensionUpdatesNotCompliant = false;
         var extensionUpdatesCompliant = false;
         var extensionUpdatesNotApplicable = false;

         var upgradeUpdatesNotCompliant = false;
         var upgradeUpdatesCompliant = false;
         var upgradeUpdatesNotApplicable = false;

         var patchUpdatesUnknown = false;
         var extensionUpdatesUnknown = false;
         var upgradeUpdatesUnknown = false;

         // Previous summaries are discarded so that lookups see only this update's statuses.
         mUpdateCountsByStatus.Clear();

         if (complianceStatus != null)
         {
            foreach (
               ComplianceStatusManager.UpdateStatusSummary currUpdateStatus in
                  complianceStatus.UpdateStatus)
            {
               var status = EnumUtils.ConvertStringToEnum<BaselineComplianceStatus.Status>(currUpdateStatus.Status);
               mUpdateCountsByStatus.Add(status, currUpdateStatus);

               // A category counts for a status if it has either current or staged items. For
               // example, PatchCount 0 with StagedPatchCount 3 still sets the patch flag.
               bool patchesDisplayed = (currUpdateStatus.PatchCount > 0 || currUpdateStatus.StagedPatchCount > 0);
               bool extensionsDisplayed = (currUpdateStatus.ExtensionCount > 0 || currUpdateStatus.StagedExtensionCount > 0);
               bool upgradesDisplayed = (currUpdateStatus.UpgradeCount > 0 || currUpdateStatus.StagedUpgradeCount > 0);

               // Each listed status sets its flag for each displayed category. Statuses not listed
               // are still stored in the dictionary but set no flag.
               switch (status)
               {
                  case BaselineComplianceStatus.Status.Incompatible:
                     if (patchesDisplayed)
                        patchUpdatesNotApplicable = true;
                     if (extensionsDisplayed)
                        extensionUpdatesNotApplicable = true;
                     if (upgradesDisplayed)
                        upgradeUpdatesNotApplicable = true;

                     break;

                  case BaselineComplianceStatus.Status.NotCompliant:
                     if (patchesDisplayed)
                        patchUpdatesNotCompliant = true;
                     if (extensionsDisplayed)
                        extensionUpdatesNotCompliant = true;
                     if (upgradesDisplayed)
                        upgradeUpdatesNotCompliant = true;

                     break;

                  case BaselineComplianceStatus.Status.Compliant:
                     if (patchesDisplayed)
                        patchUpdatesCompliant = true;
                     if (extensionsDisplayed)
                        extensionUpdatesCompliant = true;
                     if (upgradesDisplayed)
                        upgradeUpdatesCompliant = true;
                     break;

                  case BaselineComplianceStatus.Status.Unknown:
                     if (patchesDisplayed)
                        patchUpdatesUnknown = true;
                     if (extensionsDisplayed)
                        extensionUpdatesUnknown = true;
                     if (upgradesDisplayed)
                        upgradeUpdatesUnknown = true;
                     break;
               }
            }
         }

         // Each category's flags go to GetStatus separately. The overall call ORs the matching
         // flags across all three categories, so a NotCompliant flag from any one category reaches
         // the overall input.
         mPatchStatus = GetStatus(patchUpdatesNotCompliant, patchUpdatesNotApplicable, patchUpdatesUnknown);
         mExtensionStatus = GetStatus(extensionUpdatesNotCompliant, extensionUpdatesNotApplicable, extensionUpdatesUnknown);
         mUpgradeStatus = GetStatus(upgradeUpdatesNotCompliant, upgradeUpdatesNotApplicable, upgradeUpdatesUnknown);

         mStatus = GetStatus(patchUpdatesNotCompliant || upgradeUpdatesNotCompliant || extensionUpdatesNotCompliant,
                               patchUpdatesNotApplicable || upgradeUpdatesNotApplicable || extensionUpdatesNotApplicable,
                               patchUpdatesUnknown || upgradeUpdatesUnknown || extensionUpdatesUnknown);

         // Tells bound views to re-read the cells that depend on the new statuses and scan time.
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
         RaisePropertyChanged("UpgradesTextWithImage");
         RaisePropertyChanged("ScanTime");
      }
   }
}
