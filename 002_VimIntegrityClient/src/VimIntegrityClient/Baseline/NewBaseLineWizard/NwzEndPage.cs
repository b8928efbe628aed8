/*
 * Builds the read-only summary shown on the last page of the new-baseline wizard. Each activation
 * clears the summary control and rebuilds it from the wizard data: name, optional description and
 * content type, then a section chosen by baseline type. Patch and extension baselines add their
 * search criteria (dynamic baselines only) and a tree of patch titles. Upgrade baselines add host
 * release details or one block of lines per virtual-appliance rule. The page creates its own bold
 * and italic fonts from its Font and disposes them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using VirtualInfrastructure;
using static Integrity.Va.UpgradeBaselineSelector;
using VpxClientCommon.WizardFramework;

using VimIntegrityClient;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VimIntegrityClient.UpgradeReleases;
using VimIntegrityClient.UpgradeProducts;
using Integrity;
using UpdateManagerDescriptions = Integrity.UpdateManager;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public class NWzEndPage : BaselineWzPage
   {
      /// <summary>
      /// Height in pixels of the spacer rows that separate summary sections.
      /// </summary>
      private const int EMPTY_ROW_HEIGHT = 15;

      #region Wizard Data Members...

      private System.ComponentModel.IContainer components;
      protected CustomTagLabel mTitleLabel;

      #endregion

      #region Wizard Controls Initialization Methods...

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWzEndPage));
         this.mSummaryControl = new VimIntegrityClient.Controls.CustomSummaryControl();
         this.mTitleLabel = new VimIntegrityClient.Controls.CustomTagLabel();
         this.SuspendLayout();
         // mSummaryControl
         resources.ApplyResources(this.mSummaryControl, "mSummaryControl");
         this.mSummaryControl.BackColor = System.Drawing.SystemColors.Window;
         this.mSummaryControl.Name = "mSummaryControl";
         // mTitleLabel
         resources.ApplyResources(this.mTitleLabel, "mTitleLabel");
         this.mTitleLabel.Name = "mTitleLabel";
         // NWzEndPage
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.mSummaryControl);
         this.Controls.Add(this.mTitleLabel);
         this.Name = "NWzEndPage";
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      #region Constructor and Destructor...
      /// <summary>
      /// Title strings are set before InitializeComponent. The fonts are built after it, so they
      /// derive from the Font the page has once its resources are applied.
      /// </summary>
      public NWzEndPage(TocWizard parent, BaselineWizardData wizardData) : base(parent, wizardData)
      {
         this.mTocEntry = StringResources.Nwz_SummaryPage_TocEntry;
         this.mTitle = StringResources.Nwz_SummaryPage_Title;
         mSubtitle = StringResources.NWzEndPage_Subtitle;

         InitializeComponent();

         mBoldFont = StringUtils.CreateBoldFont(Font);
         mItalicFont = StringUtils.CreateItalicFont(Font);
      }

      /// <summary>
      /// The bold and italic fonts are created by this page, so it disposes them along with its
      /// components.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
            if (mBoldFont != null)
            {
               mBoldFont.Dispose();
            }
            if (mItalicFont != null)
            {
               mItalicFont.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Helper Methods

      public override void OnActivate()
      {
         // Clearing first keeps rows from piling up when the page is activated again, for example
         // after Back and Next.
         mSummaryControl.Clear();

         BuildSummary();
         base.OnActivate();
      }

      private void BuildSummary()
      {
         mSummaryControl.AddRow(StringResources.NewBaselineWz_BaselineNameDescPage_SummaryNameLabel, mWizardData.BaselineName, Font, mBoldFont);

         // The comparison is with String.Empty only, so a null description is not equal to it and
         // still produces a row.
         if (mWizardData.BaselineDescription != String.Empty)
         {
            mSummaryControl.AddRow(StringResources.NewBaselineWz_BaselineNameDescPage_SummaryDescriptionLabel, mWizardData.BaselineDescription, Font, mBoldFont);
         }

         AddTargetTypeItem();

         // For an Upgrade baseline whose target type is neither HOST nor VA, and for any other
         // baseline type, nothing is added after the type row.
         switch (mWizardData.BaselineType)
         {
            case BaselineAttribute.BaselineType.Patch:
            case BaselineAttribute.BaselineType.Extension:
               AddSearchSpecItems();
               AddPatchesTree();
               break;

            case BaselineAttribute.BaselineType.Upgrade:
               {
                  if (mWizardData.BaselineTargetType == SoftwareUpdateInfo.TargetType.HOST)
                  {
                     BuildHostUpgradeSummary();
                  }
                  else if (mWizardData.BaselineTargetType == SoftwareUpdateInfo.TargetType.VA)
                  {
                     BuildVAUpgradeSummary();
                  }
               }
               break;
         }
      }

      private void AddTargetTypeItem()
      {
         // The displayed content type depends on both the target type and the baseline type
         // together.
         string baselineContentType = VUMUtils.GetBaselineContentType(mWizardData.BaselineTargetType, mWizardData.BaselineType);
         mSummaryControl.AddRow(StringResources.NWzEndPage_BaselineType, baselineContentType, Font, mBoldFont);
      }

      private void AddSearchSpecItems()
      {
         // Fixed baselines have no search criteria, so this section appears only for dynamic ones.
         // A spacer comes first, then the rows in a fixed order; the phrase and date rows appear
         // only when set.
         if (!mWizardData.IsFixedBaseline)
         {
            mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);

            AddSearchSpecPhraseItem();
            AddSearchSpecSeverityItem();
            AddSearchSpecCategoryItem();
            AddSearchSpecProductItem();
            AddSearchSpecVendorItem();
            AddSearchSpecStartTimeItem();
            AddSearchSpecEndTimeItem();
         }
      }

      private void AddSearchSpecPhraseItem()
      {
         if (!String.IsNullOrEmpty(mWizardData.SearchSpec.SearchPhrases))
         {
            mSummaryControl.AddRow(StringResources.NWzEndPage_SearchPhrases, mWizardData.SearchSpec.SearchPhrases);
         }
      }

      /// <summary>
      /// An empty severity list shows the "any" default. Otherwise each stored string is parsed
      /// into ImpactLevel and replaced by the active server's description; for example, two stored
      /// severities become their two descriptions merged into one string.
      /// </summary>
      private void AddSearchSpecSeverityItem()
      {
         string referenceString;
         if (mWizardData.SearchSpec.Severity.Count == 0)
         {
            referenceString = StringResources.SearchControl_DefaultAny;
         }
         else
         {
            StringArray severityStringArray = new StringArray(mWizardData.SearchSpec.Severity.Count);
            foreach (string strSeverity in ((ArrayObject)mWizardData.SearchSpec.Severity))
            {
               SoftwareUpdateInfo.ImpactLevel severity = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.ImpactLevel>(strSeverity);
               string strSeverityDesc = Globals.ActiveVumServer.EnumDescriptions.ImpactLevel.Val(severity);
               severityStringArray.Append(strSeverityDesc);
            }
            referenceString = StringUtils.MergeStringArray(severityStringArray);
         }
         mSummaryControl.AddRow(StringResources.NWzEndPage_Severity, referenceString);
      }

      /// <summary>
      /// Same pattern as severity: stored category strings are parsed into HostUpdateCategory,
      /// mapped to the server's descriptions and merged, or the "any" default is shown when the
      /// list is empty.
      /// </summary>
      private void AddSearchSpecCategoryItem()
      {
         string referenceString;
         if (mWizardData.SearchSpec.HostUpdateCategory.Count == 0)
         {
            referenceString = StringResources.SearchControl_DefaultAny;
         }
         else
         {
            StringArray categoryStringArray = new StringArray(mWizardData.SearchSpec.HostUpdateCategory.Count);
            foreach (string strCategory in ((ArrayObject)mWizardData.SearchSpec.HostUpdateCategory))
            {

               SoftwareUpdateInfo.HostUpdateCategory category = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.HostUpdateCategory>(strCategory);
               string strCategoryDesc = Globals.ActiveVumServer.EnumDescriptions.HostUpdateCategory.Val(category);
               categoryStringArray.Append(strCategoryDesc);
            }
            referenceString = StringUtils.MergeStringArray(categoryStringArray);
         }
         mSummaryControl.AddRow(StringResources.NWzEndPage_Category, referenceString);
      }

      /// <summary>
      /// A null or empty Product list shows the default. Otherwise the label of each key in
      /// ProductKeys is looked up in the server's product map, and a label already added is
      /// skipped. For example, two keys sharing one label produce a single entry.
      /// </summary>
      private void AddSearchSpecProductItem()
      {
         string referenceString;
         if (mWizardData.SearchSpec.Product == null || mWizardData.SearchSpec.Product.Count == 0)
         {
            referenceString = StringResources.SearchControl_DefaultAny;
         }
         else
         {
            StringArray productStringArray = new StringArray(mWizardData.SearchSpec.Product.Count);
            foreach (string productKey in ((ArrayObject)mWizardData.ProductKeys))
            {
               UpdateManagerDescriptions.UpdateManagerProductDescription productDescription = Globals.ActiveVumServer.UpdateProductsLoader.KeyToProductMap[productKey];
               if (!productStringArray.Contains(productDescription.Label))
               {
                  productStringArray.Append(productDescription.Label);
               }
            }
            referenceString = StringUtils.MergeStringArray(productStringArray);
         }
         mSummaryControl.AddRow(StringResources.NWzEndPage_Product, referenceString);
      }

      /// <summary>
      /// Vendors are shown as the stored strings, merged without any lookup.
      /// </summary>
      private void AddSearchSpecVendorItem()
      {
         string referenceString;
         if (mWizardData.SearchSpec.Vendor == null || mWizardData.SearchSpec.Vendor.Count == 0)
         {
            referenceString = StringResources.SearchControl_DefaultAny;
         }
         else
         {
            referenceString = StringUtils.MergeStringArray(mWizardData.SearchSpec.Vendor);
         }
         mSummaryControl.AddRow(StringResources.NWzEndPage_Vendor, referenceString);
      }

      /// <summary>
      /// The row appears only when a start date is set and is formatted with the current culture's
      /// short date pattern.
      /// </summary>
      private void AddSearchSpecStartTimeItem()
      {
         string startTime;
         if (mWizardData.SearchSpec.StartTime.HasValue)
         {
            startTime = Convert.ToDateTime(mWizardData.SearchSpec.StartTime).ToShortDateString();
            mSummaryControl.AddRow(StringResources.NWzEndPage_StartTime, startTime);
         }
      }

      private void AddSearchSpecEndTimeItem()
      {
         string endTime;
         if (mWizardData.SearchSpec.EndTime.HasValue)
         {
            endTime = Convert.ToDateTime(mWizardData.SearchSpec.EndTime).ToShortDateString();
            mSummaryControl.AddRow(StringResources.NWzEndPage_EndTime, endTime);
         }
      }

      /// <summary>
      /// Adds a spacer and a heading row reading Patches for Patch baselines and Extensions
      /// otherwise, then the ID tree.
      /// </summary>
      private void AddPatchesTree()
      {
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
         if (mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch)
         {
            mSummaryControl.AddRow(StringResources.NWz_SummaryPage_Patches, String.Empty, mBoldFont, Font);
         }
         else
         {
            mSummaryControl.AddRow(StringResources.NWz_SummaryPage_Extensions, String.Empty, mBoldFont, Font);
         }

         // Titles are looked up by ID in the active server's patch map. An ID missing from the map
         // is skipped, so a node can have fewer children than its list has IDs.
         Dictionary<int, SoftwareUpdateInfo> currentPatchList = Globals.ActiveVumServer.HostPatchLoader.Patches;

         // Fixed baselines get a single parent node for the included IDs, added even when the list
         // is empty. Dynamic baselines get up to three nodes (matching, excluded, included), each
         // only when its list is non-empty.
         if (mWizardData.IsFixedBaseline)
         {
            System.Windows.Forms.TreeNode node;
            if (mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch)
            {
               node = mSummaryControl.AddParentNode(StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionPageTitle);
            }
            else
            {
               node = mSummaryControl.AddParentNode(StringResources.NewBaselineWz_ExtensionsDetailPage_FixedInclusionPageTitle);
            }
            foreach (int patchKey in mWizardData.FixedIncludedPatchIds)
            {
               if (currentPatchList.ContainsKey(patchKey))
               mSummaryControl.AddChildNode(node, currentPatchList[patchKey].Title);
            }
         }
         else
         {
            System.Windows.Forms.TreeNode node;
            if (mWizardData.DynamicFilteredPatchIds.Count > 0)
            {
               node = mSummaryControl.AddParentNode(StringResources.Nwz_RtcPage_DynamicMathcingPatches);

               foreach (int patchKey in mWizardData.DynamicFilteredPatchIds)
               {
                  if (currentPatchList.ContainsKey(patchKey))
                  mSummaryControl.AddChildNode(node, currentPatchList[patchKey].Title);
               }
            }
            if (mWizardData.ExcludedPatchIds.Count > 0)
            {
               node = mSummaryControl.AddParentNode(StringResources.Nwz_RtcPage_DynamicExcludedPathes);

               foreach (int patchKey in mWizardData.ExcludedPatchIds)
               {
                  if (currentPatchList.ContainsKey(patchKey))
                  mSummaryControl.AddChildNode(node, currentPatchList[patchKey].Title);
               }
            }
            if (mWizardData.DynamicIncludedPatchIds.Count > 0)
            {
               node = mSummaryControl.AddParentNode(StringResources.Nwz_RtcPage_DynamicIncludedPatches);

               foreach (int patchKey in mWizardData.DynamicIncludedPatchIds)
               {
                  if (currentPatchList.ContainsKey(patchKey))
                  mSummaryControl.AddChildNode(node, currentPatchList[patchKey].Title);
               }
            }
         }
      }

      /// <summary>
      /// Wraps the wizard's UpgradeRelease in UpgradeReleasePO to get display strings, and writes
      /// five rows between two spacers.
      /// </summary>
      private void BuildHostUpgradeSummary()
      {
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
         UpgradeReleasePO uo = new UpgradeReleasePO(mWizardData.UpgradeRelease);        
         mSummaryControl.AddRow(StringResources.UpgradeDetailsForm_UpgradeRelease, uo.ReleaseName, Font, mItalicFont);
         mSummaryControl.AddRow(StringResources.NWzEndPage_Product, uo.ProductName, Font, mItalicFont);
         mSummaryControl.AddRow(StringResources.NWzEndPage_UpgradeVersion, uo.Version, Font, mItalicFont);
         mSummaryControl.AddRow(StringResources.NWzEndPage_Vendor, uo.Vendor, Font, mItalicFont);
         mSummaryControl.AddRow(StringResources.NWzEndPage_AcceptanceLevel, uo.AcceptanceLevel, Font, mItalicFont);
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
      }

      /// <summary>
      /// Each rule writes three rows followed by a spacer. Only the first row of the first rule
      /// carries the heading label, and every other row has an empty label, so all rules sit under
      /// one heading. For example, two rules give a leading spacer, three rows, a spacer, three
      /// rows and a spacer.
      /// </summary>
      private void BuildVAUpgradeSummary()
      {
         mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);

         for (int i = 0; i < mWizardData.VAUpgrades.Count; i++)
         {
            VAUpgradePO rule = mWizardData.VAUpgrades[i];
            if (i == 0)
            {
               mSummaryControl.AddRow(StringResources.NWzEndPage_VAUpgradeRules, String.Format(StringResources.NWzEndPage_VAUpgradeVendor, rule.Vendor), Font, mBoldFont);
               mSummaryControl.AddRow(String.Empty, String.Format(StringResources.NWzEndPage_VAUpgradeAppliance, rule.Product), Font, mBoldFont);
               mSummaryControl.AddRow(String.Empty, GetVAUpgradeRuleActionString(rule), Font, mBoldFont);
            }
            else
            {
               mSummaryControl.AddRow("", String.Format(StringResources.NWzEndPage_VAUpgradeVendor, rule.Vendor), Font, mBoldFont);
               mSummaryControl.AddRow("", String.Format(StringResources.NWzEndPage_VAUpgradeAppliance, rule.Product), Font, mBoldFont);
               mSummaryControl.AddRow("", GetVAUpgradeRuleActionString(rule), Font, mBoldFont);
            }
            mSummaryControl.AddEmptyRow(EMPTY_ROW_HEIGHT);
         }
      }

      private string GetVAUpgradeRuleActionString(VAUpgradePO rule)
      {
         string strUpgradeAction = String.Empty;
         // DontUpgrade leaves the action line empty. Latest uses its own format. The latest of a
         // severity shows the action name and SpecificVersion shows the version, both through the
         // "upgrade to" format.
         UpgradeAction upgType = rule.UpgradeToOption.UpgradeAction;
         switch (upgType)
         {
            case UpgradeAction.Latest:
               strUpgradeAction = String.Format(StringResources.NWzEndPage_VAUpgradeAction, rule.UpgradeToOption.ActionName);
               break;
            case UpgradeAction.LatestModerate:
            case UpgradeAction.LatestImportant:
            case UpgradeAction.LatestCritical:
               strUpgradeAction = String.Format(StringResources.NWzEndPage_VAUpgradeAction_UpgradeTo, rule.UpgradeToOption.ActionName);
               break;
            case UpgradeAction.SpecificVersion:
               strUpgradeAction = String.Format(StringResources.NWzEndPage_VAUpgradeAction_UpgradeTo, rule.UpgradeToOption.SpecificVersion);
               break;
         }
         // Actions that match no case keep the String.Empty assigned at the start.
         return strUpgradeAction;
      }
      #endregion

      /// <summary>
      /// Created in InitializeComponent, then cleared and refilled on every activation.
      /// </summary>
      private CustomSummaryControl mSummaryControl;
      /// <summary>
      /// Created in the constructor from the page's Font and disposed in Dispose.
      /// </summary>
      readonly private Font mBoldFont;
      readonly private Font mItalicFont;
   }
}
