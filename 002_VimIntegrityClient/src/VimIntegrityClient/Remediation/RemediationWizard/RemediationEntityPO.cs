/*
 * Presents one inventory entity as a row of the remediation wizard's selection grid, turning
 * compliance summaries into display text for upgrades, patches, extensions and an appliance EULA
 * link. The constructor classifies the entity once as a plain virtual machine or a virtual
 * appliance. UpdateEntity then resets the counts and sums them again over the not compliant,
 * unknown and incompatible statuses; when any upgrade is counted, it builds the upgrade text from
 * the entity's baselines. UpdateForVaUpgrade has to follow UpdateEntity, because it fills upgrade
 * and EULA state only when that pass found an appliance upgrade baseline. Each update raises
 * property change notifications so the bound cells refresh.
 */
using System;
using Vmomi;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using EvteTo.Presentation.GridViewEx.Data;
using Integrity;
using Integrity.Va;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Remediation.RemediationWizard
{
   public class RemediationEntityPO : BaseEntityPO
   {
      /// <summary>
      /// Number of upgrade entries placed in mUpgradesText; UpgradeBaselineName shows that text
      /// only while this is above zero.
      /// </summary>
      int mUpgradesCount;
      /// <summary>
      /// Vendor and product name for an appliance, a fixed label for other virtual machines, and
      /// left unset for any other entity.
      /// </summary>
      string mType;

      string mUpgradesText;

      /// <summary>
      /// Set by GetEntityType in the constructor; when true, UpdateEntity skips patch and extension
      /// counts and UpdateUpgrades skips VM-targeted upgrade baselines.
      /// </summary>
      bool mIsEntityVA;
      /// <summary>
      /// Localized EULA state text; empty means no EULA state applies, and both EULA and
      /// EulaAccepted treat that case specially.
      /// </summary>
      string mAcceptanceState;

      VAUpgradeInfo mVAUpgradeInfo;

      /// <summary>
      /// Set when UpdateUpgrades meets a VA-targeted upgrade baseline; UpdateForVaUpgrade fills in
      /// upgrade details only while this is true.
      /// </summary>
      bool mHasVAUpgradeBaseline;

      public TextWithImage UpgradeBaselineName
      {
         get
         {
            TextWithImage text;
            if (mUpgradesCount > 0)
            {
               text = new TextWithImage(mUpgradesText, null);
            }
            else
            {
               text = new TextWithImage(string.Empty, null);
            }
            return text;
         }
      }

      public string Type { get { return mType; } }

      public override TextWithImage Patches
      {
         get
         {
            TextWithImage text = new TextWithImage(string.Empty, null);

            // Non-VM rows show staged out of not compliant, so the resource string gets both
            // counts: 5 not compliant and 2 staged are passed as 5 and 2, while a virtual machine
            // with 5 shows just "5".
            if (mNotCompliantPatchesCount > 0 || mStagedPatchesCount > 0)
            {
               if (mEntity is VirtualMachine)
               {
                  text = new TextWithImage(mNotCompliantPatchesCount.ToString(), null);
               }
               else
               {
                  string txt = string.Format(StringResources.RWz_SelectionPage_StagedFromNotCompliantPatches,
                     mNotCompliantPatchesCount, mStagedPatchesCount);
                  text = new TextWithImage(txt, null);
               }
            }
            return text;
         }
      }

      public override TextWithImage Extensions
      {
         get
         {
            TextWithImage text = new TextWithImage(string.Empty, null);

            if (!(mEntity is VirtualMachine) && mNotCompliantExtensionsCount > 0 || mStagedExtensionsCount > 0)
            {
               string txt = string.Format(StringResources.RWz_SelectionPage_StagedFromNotCompliantPatches,
                  mNotCompliantExtensionsCount, mStagedExtensionsCount);
               text = new TextWithImage(txt, null);
            }
            return text;
         }
      }

      public bool IsEntityVA { get { return mIsEntityVA; } }

      public ImageWithLinks EULA
      {
         get
         {
            // No link is shown unless the entity is an appliance, an upgrade was supplied and a
            // EULA state was set; a not-applicable EULA leaves the state empty, so it also yields
            // null.
            if (!IsEntityVA || mVAUpgradeInfo == null || string.IsNullOrEmpty(mAcceptanceState))
            {
               return null;
            }

            string showEulaText = StringResources.VAUpgrade_EULA;
            // The EULA text is the clickable link, while the status text after it is not a link
            // and is drawn in the normal control text color.
            LinkInfo eulaLink = new LinkInfo(showEulaText, true, LinkDecoration.None);

            string eulaStatus = string.Format("- {0}", mAcceptanceState);
            LinkInfo statusLink = new LinkInfo(eulaStatus, false, LinkDecoration.None, System.Drawing.SystemColors.ControlText);

            LinkInfo[] links = new LinkInfo[] { eulaLink, statusLink };

            return new ImageWithLinks(links, null);
         }
      }

      public VAUpgradeInfo VAUpgradeInfo { get { return mVAUpgradeInfo; } }

      public bool EulaAccepted
      {
         get
         {
            // True when no EULA state is recorded. Otherwise true only when an upgrade is present
            // and its status is anything but not accepted.
            return string.IsNullOrEmpty(mAcceptanceState) || (mVAUpgradeInfo != null && (mVAUpgradeInfo.EulaStatus != EulaManager.EulaStatus.EULA_NOTACCEPTED));
         }
      }

      /// <summary>
      /// GetEntityType runs after the base constructor and reads mEntity as the base left it.
      /// </summary>
      public RemediationEntityPO(ComplianceStatusManager.EntityComplianceStatus entityStatus)
         : base(entityStatus)
      {
         GetEntityType(mEntity);
      }

      public override void UpdateEntity(ComplianceStatusManager.EntityComplianceStatus entityStatus)
      {
         // The counters are rebuilt from zero on each call, so repeated updates never add to the
         // totals of an earlier call.
         ResetValues();
         int upgradesCount = 0;
         foreach (ComplianceStatusManager.UpdateStatusSummary updateStatus in entityStatus.UpdateStatus)
         {
            BaselineComplianceStatus.Status status = EnumUtils.ConvertStringToEnum<BaselineComplianceStatus.Status>(updateStatus.Status);
            // Only statuses that still need work are counted, and a null count on a summary adds
            // nothing.
            if (status == BaselineComplianceStatus.Status.NotCompliant
               || status == BaselineComplianceStatus.Status.Unknown
               || status == BaselineComplianceStatus.Status.Incompatible)
            {
               if (updateStatus.UpgradeCount != null)
               {
                  // This local sum only decides whether UpdateUpgrades runs; mUpgradesCount is
                  // counted separately there, once per matching baseline.
                  upgradesCount += (int)updateStatus.UpgradeCount;
               }
               // Appliance rows keep patch and extension counts at zero, so their Patches and
               // Extensions cells stay empty.
               if (!mIsEntityVA)
               {
                  if (updateStatus.PatchCount != null)
                  {
                     mNotCompliantPatchesCount += (int)updateStatus.PatchCount;
                  }
                  if (updateStatus.StagedPatchCount != null)
                  {
                     mStagedPatchesCount += (int)updateStatus.StagedPatchCount;
                  }

                  if (updateStatus.ExtensionCount != null)
                  {
                     mNotCompliantExtensionsCount += (int)updateStatus.ExtensionCount;
                  }
                  if (updateStatus.StagedExtensionCount != null)
                  {
                     mStagedExtensionsCount += (int)updateStatus.StagedExtensionCount;
                  }
               }
            }
         }
         if (upgradesCount > 0)
         {
            UpdateUpgrades(entityStatus);
         }
         
         // EULA is not raised here; UpdateForVaUpgrade refreshes it.
         RaisePropertyChanged("UpgradeBaselineName");
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
      }

      /// <summary>
      /// Walks every baseline id on the entity, looks each one up in the active server's loaded
      /// baselines, and acts only on upgrade baselines, according to their target type.
      /// </summary>
      private void UpdateUpgrades(ComplianceStatusManager.EntityComplianceStatus entityStatus)
      {
         foreach (int baselineId in entityStatus.Baseline)
         {
            BaselineInfo baselineInfo = Globals.ActiveVumServer.BaselineLoader.AllBaselines[baselineId];
            if (VUMUtils.IsUpgradeBaseline(baselineInfo))
            {
               SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);
               switch (targetType)
               {
                  case SoftwareUpdateInfo.TargetType.HOST:
                     UpgradeProductManager.UpgradeProduct hostInfo = VUMUtils.GetUpgradesFromBaselineSpec(baselineInfo.Spec);
                     // A host upgrade replaces any text built so far with the product name. A VM
                     // baseline "A" followed by a host baseline leaves only the host name, while
                     // the host baseline followed by "A" gives the host name, then ", A".
                     mUpgradesText = hostInfo.Name;
                     ++mUpgradesCount;
                     break;
                  case SoftwareUpdateInfo.TargetType.VM:
                     if (!mIsEntityVA)
                     {
                        // Each VM baseline name is appended after a comma. Starting from empty,
                        // "A" then "B" gives ", A, B", which the check below trims to "A, B".
                        mUpgradesText = string.Format("{0}, {1}", mUpgradesText, baselineInfo.Spec.Name);
                        ++mUpgradesCount;
                        
                     }
                     break;
                  case SoftwareUpdateInfo.TargetType.VA:
                     // Appliance baselines add no text or count here; UpdateForVaUpgrade supplies
                     // them once the upgrade info is known.
                     mHasVAUpgradeBaseline = true;
                     break;
               }
            }
         }
         if (mUpgradesText.StartsWith(", "))
         {
            mUpgradesText = mUpgradesText.Substring(2);
         }
      }

      /// <summary>
      /// Only virtual machines get a type. An appliance is queried on the server with a one-element
      /// entity array, and the first entry of the result supplies vendor, product and version.
      /// </summary>
      private void GetEntityType(ManagedEntity entity)
      {
         if (entity is VirtualMachine)
         {
            if (VUMUtils.IsVirtualAppliance(entity))
            {
               VirtApplianceInfoArray temp = Globals.ActiveVumServer.VirtualApplianceManager.GetVirtualApplianceInfo(new ManagedEntityArray(new ManagedEntity[] { entity }));
               mType = string.Format("{0} {1}", temp[0].VendorName, temp[0].ProductName);
               mIsEntityVA = true;
               mVersion = temp[0].Version;
            }
            else
            {
               mType = StringResources.RemediationEntityPO_VMType;
            }
         }
         
      }

      /// <summary>
      /// Clears all counts and the EULA state, then notifies every display property, so the row
      /// goes blank when no baseline is selected.
      /// </summary>
      public override void UpdateForNoneSelectedBaselines()
      {
         ResetValues();
         RaisePropertyChanged("UpgradeBaselineName");
         RaisePropertyChanged("Patches");
         RaisePropertyChanged("Extensions");
         RaisePropertyChanged("EULA");
      }

      /// <summary>
      /// The upgrade is stored even when it is not used. A null upgrade, or no appliance upgrade
      /// baseline found by the last UpdateEntity, empties the EULA state. Otherwise the upgrade
      /// text is replaced by the product name, a comma and the version string.
      /// </summary>
      public void UpdateForVaUpgrade(VAUpgradeInfo upgrade)
      {
         mVAUpgradeInfo = upgrade;
         if (upgrade != null && mHasVAUpgradeBaseline)
         {
            mUpgradesText = string.Format("{0}, {1}", upgrade.ProductName, upgrade.VersionString);
            ++mUpgradesCount;
            switch (upgrade.EulaStatus)
            {
               case EulaManager.EulaStatus.EULA_ACCEPTED:
                  mAcceptanceState = StringResources.VAUpgrade_EULA_Accepted;
                  break;
               case EulaManager.EulaStatus.EULA_NOTACCEPTED:
                  mAcceptanceState = StringResources.VAUpgrade_EULA_NotAccepted;
                  break;
               case EulaManager.EulaStatus.EULA_NOTAPPLICABLE:
                  mAcceptanceState = string.Empty;
                  break;
            }
         }
         else
         {
            mAcceptanceState = string.Empty;
         }
         RaisePropertyChanged("EULA");
      }
      /// <summary>
      /// Clears the counters and text, including those held in the base class; mVAUpgradeInfo and
      /// the entity type are kept.
      /// </summary>
      private void ResetValues()
      {
         mUpgradesCount = 0;
         mNotCompliantPatchesCount = 0;
         mStagedPatchesCount = 0;
         mNotCompliantExtensionsCount = 0;
         mStagedExtensionsCount = 0;
         mUpgradesText = string.Empty;
         mAcceptanceState = string.Empty;
         mHasVAUpgradeBaseline = false; 
      }        
   }
}
