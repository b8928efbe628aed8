/*
 * Holds one grid row's compliance state for a container entity, built from the per-baseline
 * compliance entries the server returns. Update stores the entries and collects the applicable
 * baseline ids, and on the first call only it also builds the attached-baseline text.
 * CalculateStatus then folds the patch, extension and upgrade results into one status, and
 * InitializeUpdatesProperties rebuilds the display object for each column. Upgrade baselines are
 * kept or dropped by IsUpgradeBaselineGoodToBeAdded, which depends on the entity type, so
 * UpdateTypeForEntity replays the last Update once the type is set. A vApp-container flag given at
 * construction changes how the name and upgrade links are built.
 */
using System.Collections.Generic;
using System.Drawing;
using VirtualInfrastructure;
using EvteTo.Presentation.GridViewEx.Data;
using Vmomi;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.EntityComplianceStatus.Data.ContainerEntity
{
   public class ContainerComplianceStatusPO : BaseEntityComplianceStatusPO
   {
      #region Private Members

      private ImageWithLinks mEntityNameLink;

      private bool mHasPatches;

      private bool mHasExtensions;

      private bool mHasUpgrades;

      private string mAttachedBaselines;

      private string mAttachedBaselinesWithCount;

      private TextWithImage mPatchesTextWithImage;

      private ImageWithLinks mUpgradesImageWithLinks;

      private TextWithImage mExtensionsTextWithImage;

      /// <summary>
      /// False until the first Update finishes; while it is false, Update also builds the
      /// attached-baseline strings. UpdateTypeForEntity sets it back to false to force that again.
      /// </summary>
      private bool mIsFirstUpdate;

      private bool mIsVappContainer;

      /// <summary>
      /// The last array given to Update, kept so CalculateStatus and UpdateTypeForEntity can
      /// recompute from it.
      /// </summary>
      private Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray mEntityComplianceArray;

      #endregion

      #region Public Properties

      public ImageWithLinks EntityName
      {
         get
         {
            return mEntityNameLink;
         }
         private set
         {
            mEntityNameLink = value;
            RaisePropertyChanged("EntityName");
         }
      }

      public TextWithImage Patches
      {
         get
         {
            return mPatchesTextWithImage;
         }
      }

      public ImageWithLinks Upgrades
      {
         get
         {
            return mUpgradesImageWithLinks;
         }
      }

      public TextWithImage Extensions
      {
         get
         {
            return mExtensionsTextWithImage;
         }
      }

      public string AttachedBaselinesWithCount
      {
         get
         {
            return mAttachedBaselinesWithCount;
         }
      }

      public string AttachedBaselines
      {
         get
         {
            return mAttachedBaselines;
         }
      }

      #endregion

      /// <summary>
      /// The update columns start empty because no has-flag is set yet.
      /// </summary>
      public ContainerComplianceStatusPO(ManagedEntity entity)
         : base(entity)
      {
         InitializeUpdatesProperties();
      }

      public ContainerComplianceStatusPO(ManagedEntity entity, bool isVappContainer)
         : base(entity)
      {
         mIsVappContainer = isVappContainer;
         InitializeUpdatesProperties();
         SetEntityName();
      }

      /// <summary>
      /// Example: entries for a patch baseline 3 named A and an upgrade baseline 5 named B that
      /// passes the filter give the ids {3, 5}; on the first call they also give AttachedBaselines
      /// "A, B" and AttachedBaselinesWithCount "(2) A, B". An id missing from
      /// BaselineLoader.AllBaselines still counts but adds no name.
      /// </summary>
      public void Update(Integrity.ComplianceStatusManager.EntityBaselinesComplianceArray entityComplianceArray)
      {
         mEntityComplianceArray = entityComplianceArray;
         List<int> newBaselineIdList = new List<int>();
         string baselineName = string.Empty;
         if (mEntityComplianceArray != null)
         {
            //Note: We are calculating compliance based upon all attached baselines,
            //irrespective of whether the compliance status is known or unknown.
            foreach (Integrity.ComplianceStatusManager.EntityBaselinesCompliance compliance in mEntityComplianceArray)
            {
				var baselineType = EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(compliance.BaselineType);
               foreach (int baselineId in compliance.BaselineId)
               {
                  // Non-upgrade baselines are always kept; upgrade baselines only if the entity
                  // type accepts them.
                  if (baselineType != Integrity.BaselineAttribute.BaselineType.Upgrade || IsUpgradeBaselineGoodToBeAdded(compliance.Entity, baselineId))
                  {
                     newBaselineIdList.Add(baselineId);
                     if (!mIsFirstUpdate)
                     {
                        Integrity.BaselineInfo baseline;
                        Globals.ActiveVumServer.BaselineLoader.AllBaselines.TryGetValue(baselineId, out baseline);
                        if (baseline != null)
                        {
                           baselineName = string.IsNullOrEmpty(baselineName) ? baseline.Spec.Name : string.Format("{0}, {1}", baselineName, baseline.Spec.Name);
                        }
                     }
                  }
               }
               // Overwritten for each entry, so the scan time of the last entry is the one kept.
               mLastScanTime = compliance.LastScanTime;
            }
         }
         mBaselineIds = (IntArray)newBaselineIdList.ToArray();
         // When no ids remain, the strings from an earlier call are left as they were.
         if (!mIsFirstUpdate && mBaselineIds.Count > 0)
         {
            mAttachedBaselines = baselineName;
            mAttachedBaselinesWithCount = string.Format("({0}) {1}", mBaselineIds.Count, baselineName);
         }
         mIsFirstUpdate = true;
         CalculateStatusAndUpdateProperties();
      }

      /// <summary>
      /// The status is recalculated before the change notifications, so bound views read the new
      /// values.
      /// </summary>
      private void CalculateStatusAndUpdateProperties()
      {
         CalculateStatus();
         RaisePropertyChanged("AttachedBaselinesWithCount");
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
         RaisePropertyChanged("UpgradesTextWithImage");
         RaisePropertyChanged("ScanTime");
         RaisePropertyChanged("UpgradesLink");
      }

      /// <summary>
      /// Dropping the stored array means CalculateStatus finds no entries, so all has-flags stay
      /// false and every update column becomes empty.
      /// </summary>
      public override void UpdateForNoBaselines()
      {
         base.UpdateForNoBaselines();
         RaisePropertyChanged("UpgradesLink");
         mEntityComplianceArray = null;
         CalculateStatus();
      }

      /// <summary>
      /// Only the VA and vApp types change anything here. The name link is rebuilt like the
      /// non-vApp-container branch of SetEntityName. The last Update is then replayed with
      /// mIsFirstUpdate cleared, so the baseline filtering and the attached-baseline strings are
      /// redone under the new type.
      /// </summary>
      public override void UpdateTypeForEntity(VUMEntityType type)
      {
         base.UpdateTypeForEntity(type);
         if (type == VUMEntityType.entityVA || type == VUMEntityType.entityVapp)
         {
            Type = StringResources.EntityComplianceStatusPO_VAType;
            var nameLink = new LinkInfo(mUnitName, true, LinkDecoration.None);
            var links = new LinkInfo[] { nameLink };
            var unitImage = ImageUtils.GetEntityImage(mManagedEntity);
            EntityName = new ImageWithLinks(links, unitImage);
            //Forcibly update the properties to check if the upgrade link
            //needs to be underlined or not depending on the ESX/Virtual Appliance
            //type.
            mIsFirstUpdate = false;
            Update(mEntityComplianceArray);
         }
      }

      /// <summary>
      /// A vApp container gets a name link with the flag false and the ControlText color; any other
      /// entity gets the flag true with the default color.
      /// </summary>
      protected override void SetEntityName()
      {
         var unitImage = ImageUtils.GetEntityImage(mManagedEntity);
         LinkInfo nameLink;
         if (mIsVappContainer)
         {
            nameLink = new LinkInfo(mUnitName, false, LinkDecoration.None, SystemColors.ControlText);
         }
         else
         {
            nameLink = new LinkInfo(mUnitName, true, LinkDecoration.None);
         }
         var links = new LinkInfo[] { nameLink };
         EntityName = new ImageWithLinks(links, unitImage);
      }

      public override void ResetStatuses()
      {
         base.ResetStatuses();
         mHasPatches = false;
         mHasExtensions = false;
         mHasUpgrades = false;
         mStatus = Integrity.BaselineComplianceStatus.Status.Compliant;
      }

      /// <summary>
      /// When several entries share a type, the last one's status wins for patch and for extension.
      /// An upgrade entry counts only if at least one of its baseline ids passes the filter, and
      /// the inner loop stops at the first match. The Compliant value set by ResetStatuses is
      /// replaced by the combined result at the end.
      /// </summary>
      private void CalculateStatus()
      {
         ResetStatuses();
         if (mEntityComplianceArray != null)
         {
            foreach (Integrity.ComplianceStatusManager.EntityBaselinesCompliance compliance in mEntityComplianceArray)
            {
               var baselineType = EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(compliance.BaselineType);
               var currentStatus = EnumUtils.ConvertStringToEnum<Integrity.BaselineComplianceStatus.Status>(compliance.Status);
               switch (baselineType)
               {
                  case Integrity.BaselineAttribute.BaselineType.Extension:
                     mHasExtensions = true;
                     mExtensionStatus = currentStatus;
                     break;
                  case Integrity.BaselineAttribute.BaselineType.Patch:
                     mHasPatches = true;
                     mPatchStatus = currentStatus;
                     break;
                  case Integrity.BaselineAttribute.BaselineType.Upgrade:
                     foreach (int baselineId in compliance.BaselineId)
                     {
                        if (IsUpgradeBaselineGoodToBeAdded(compliance.Entity, baselineId))
                        {
                           mUpgradeStatus = currentStatus;
                           mHasUpgrades = true;
                           break;
                        }
                     }
                     break;
               }
            }
         }
         //Get status from the above computed values
         mStatus = GetStatus(mPatchStatus, mExtensionStatus, mUpgradeStatus);
         InitializeUpdatesProperties();
      }

      /// <summary>
      /// Entities that are not virtual machines accept every id. For a virtual machine, a vApp
      /// accepts ids in either the VA or the regular upgrade baselines, a VA accepts only VA
      /// upgrade baselines, and any other VM only regular upgrade baselines. Example: a plain VM
      /// whose id 7 is present only in VAUpgradeBaselines gets false.
      /// </summary>
      private bool IsUpgradeBaselineGoodToBeAdded(ManagedEntity entity, int baselineId)
      {
         bool isGoodToBeAdded = true;
         if (mManagedEntity is VirtualMachine)
         {
            if (mVUMEntityType == VUMEntityType.entityVapp)
            {
               isGoodToBeAdded = Globals.ActiveVumServer.BaselineLoader.VAUpgradeBaselines.ContainsKey(baselineId) || Globals.ActiveVumServer.BaselineLoader.UpgradeBaselines.ContainsKey(baselineId);
            }
            else
            {
               bool isCurrentEntityVA = mVUMEntityType == VUMEntityType.entityVA;
               isGoodToBeAdded = (isCurrentEntityVA && Globals.ActiveVumServer.BaselineLoader.VAUpgradeBaselines.ContainsKey(baselineId)) || (!isCurrentEntityVA && Globals.ActiveVumServer.BaselineLoader.UpgradeBaselines.ContainsKey(baselineId));
            }
         }
         return isGoodToBeAdded;
      }

      /// <summary>
      /// Rebuilds the three update columns from the has-flags and per-type statuses; a type with no
      /// entry gets an empty text-and-image or an image with no links.
      /// </summary>
      private void InitializeUpdatesProperties()
      {
         if (!mHasPatches)
         {
            mPatchesTextWithImage = new TextWithImage();
         }
         else
         {
            mPatchesTextWithImage = new TextWithImage(VUMUtils.GetBaselineComplianceStatus(mPatchStatus), ImageUtils.GetBaselineComplianceIcon(mPatchStatus));
         }

         if (!mHasUpgrades)
         {
            mUpgradesImageWithLinks = new ImageWithLinks(new LinkInfo[] { }, null);
         }
         else
         {
            LinkInfo upgradeLink;
            // The upgrade link's flag and color are the reverse of the name link's: the flag is
            // true with the default color for a vApp container, and false with ControlText
            // otherwise.
            if (mIsVappContainer)
            {
               upgradeLink = new LinkInfo(VUMUtils.GetBaselineComplianceStatus(mUpgradeStatus), true, LinkDecoration.None);
            }
            else
            {
               upgradeLink = new LinkInfo(VUMUtils.GetBaselineComplianceStatus(mUpgradeStatus), false, LinkDecoration.None, SystemColors.ControlText);
            }
            mUpgradesImageWithLinks = new ImageWithLinks(new LinkInfo[] { upgradeLink }, ImageUtils.GetBaselineComplianceIcon(mUpgradeStatus));
         }
         if (!mHasExtensions)
         {
            mExtensionsTextWithImage = new TextWithImage();
         }
         else
         {
            mExtensionsTextWithImage = new TextWithImage(VUMUtils.GetBaselineComplianceStatus(mExtensionStatus), ImageUtils.GetBaselineComplianceIcon(mExtensionStatus));
         }
      }
   }
}
