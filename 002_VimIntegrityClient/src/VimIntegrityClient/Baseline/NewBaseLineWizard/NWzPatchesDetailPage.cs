/*
 * Edits one of three patch-ID lists in the shared wizard data through an embedded
 * SelectPatchesControl. IsExclusionPage decides whether the page edits the excluded list or an
 * included list, and it also switches the page's title, subtitle and TOC text to match. On
 * activation the page gives the control the dynamic filtered list, the excluded list and the
 * current included list. The control reports edits back through PropertyChanged. Going Back or
 * validating copies the control's selection into the list chosen by the exclusion flag and by
 * fixed or dynamic baseline.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Integrity;
using VpxClientCommon.Util;
using VpxClientCommon.WizardFramework;
using VirtualInfrastructure;

using VimIntegrityClient;
using VimIntegrityClient.Baseline.Controls;
using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Common;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public class NWzPatchesDetailPage : BaselineWzPage
   {
      #region Wizard Data Members...

      /// <summary>
      /// The control owns the visible selection; this page only copies patch-ID lists into it and
      /// reads its SelectedPatchIds back out.
      /// </summary>
      protected SelectPatchesControl mPatchDetailControl;
      /// <summary>
      /// Backing value for IsExclusionPage, also passed to the control's Activate on every
      /// activation.
      /// </summary>
      private bool mIsExclude;

      #endregion

      #region Wizard Controls Initialization Methods...

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWzPatchesDetailPage));
         this.mPatchDetailControl = new VimIntegrityClient.Baseline.Controls.SelectPatchesControl();
         this.SuspendLayout();
         // mPatchDetailControl
         this.mPatchDetailControl.BaselineTargetType = Integrity.SoftwareUpdateInfo.TargetType.VM;
         resources.ApplyResources(this.mPatchDetailControl, "mPatchDetailControl");
         this.mPatchDetailControl.Name = "mPatchDetailControl";
         this.BackColor = System.Drawing.SystemColors.Control;
         this.Controls.Add(this.mPatchDetailControl);
         // NWzPatchesDetailPage
         resources.ApplyResources(this, "$this");
         this.Name = "NWzPatchesDetailPage";
         this.ResumeLayout(false);
      }
      #endregion

      #region Public Properties

      /// <summary>
      /// Setting this also overwrites any text set earlier through PageTitle, SubTitle or TOCName,
      /// so those setters must run after this one to take effect.
      /// </summary>
      public bool IsExclusionPage
      {
         get
         {
            return mIsExclude;
         }
         set
         {
            mIsExclude = value;
            mPatchDetailControl.IsExclusionPage = value;

            if (mIsExclude)
            {
               mTitle = StringResources.NewBaselineWz_PatchesDetailPage_ExclusionPageTitle;
               mSubtitle = StringResources.NewBaselineWz_PatchesDetailPage_ExclusionPageSubtitle;
               mTocEntry = StringResources.NewBaselineWz_PatchesDetailPage_ExclusionTocEntry;
            }
            else
            {
               mTitle = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionPageTitle;
               mSubtitle = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionPageSubtitle;
               mTocEntry = StringResources.NewBaselineWz_PatchesDetailPage_FixedInclusionTocEntry;
            }
         }
      }
      /// <summary>
      /// Write-only overrides of the base page's TOC, title and subtitle text; IsExclusionPage
      /// replaces all three when it is set afterwards.
      /// </summary>
      public string TOCName
      {
         set
         {
            mTocEntry = value;
         }
      }

      public string PageTitle
      {
         set
         {
            mTitle = value;
         }
      }

      public string SubTitle
      {
         set
         {
            mSubtitle = value;
         }
      }

      /// <summary>
      /// Only forwarded to the control; the page itself never reads it.
      /// </summary>
      public bool ReloadPatches
      {
         set
         {
            mPatchDetailControl.ReloadPatches = value;
         }
      }
      #endregion

      #region Constructor and Destructor...
      public NWzPatchesDetailPage(BaselineWizardData wizardData) : base(wizardData)
      {
         InitializeComponent();
         // Subscribed after InitializeComponent because the control does not exist before that
         // call.
         mPatchDetailControl.PropertyChanged += new WizardControlPropertyChangedEventHandler(PatchDetailControl_PropertyChanged);
      }
      #endregion

      #region Public methods

      public virtual void Reset()
      {
         mPatchDetailControl.Reset();
      }

      #endregion

      #region Public overrides

      public override void OnActivate()
      {
         // Fixed and dynamic baselines keep separate included lists, so the control is seeded with
         // the one for the current baseline kind, while the filtered and excluded lists are passed
         // in every case.
         IntArray currentIncludedPatches = mWizardData.IsFixedBaseline ? mWizardData.FixedIncludedPatchIds : mWizardData.DynamicIncludedPatchIds;
         mPatchDetailControl.Init(mWizardData.DynamicFilteredPatchIds, mWizardData.ExcludedPatchIds, currentIncludedPatches);
         ActivatePatchControl();
         base.OnActivate();
      }

      /// <summary>
      /// Virtual so that derived pages can activate the control with other arguments; this version
      /// always passes false as the first argument.
      /// </summary>
      virtual protected void ActivatePatchControl()
      {
         mPatchDetailControl.Activate(false, mIsExclude, mWizardData.IsFixedBaseline, mWizardData.BaselineTargetType, mWizardData.BaselineType);
      }

      public override void OnBack()
      {
         // Saving on Back means OnActivate can restore the same selection when the user returns to
         // the page.
         UpdateWizardData();
         base.OnBack();
      }

      public override PageValidationResult ValidateData()
      {
         // The selection is saved before the check, so even a rejected page keeps its edits in the
         // wizard data.
         UpdateWizardData();
         // The check looks only at IsFixedBaseline and not at IsExclusionPage, so an empty
         // selection also fails on an exclusion page of a fixed baseline. A Patch baseline gets
         // the patch message, and any other type gets the extension message.
         if (mWizardData.IsFixedBaseline && mPatchDetailControl.SelectedPatchIds.Count == 0)
         {
            if (mWizardData.BaselineType == BaselineAttribute.BaselineType.Patch)
            {
               DialogBox.ShowError(StringResources.NewBaselineWz_PatchesDetailPage_NoPatchSelected, StringResources.NewBaselineWz_PatchesDetailPage_NoPatchSelectedTitle);
            }
            else
            {
               DialogBox.ShowError(StringResources.NewBaselineWz_PatchesDetailPage_NoExtensionSelected, StringResources.NewBaselineWz_PatchesDetailPage_NoExtensionSelectedTitle);
            }
            return PageValidationResult.InvalidData;
         }
         else
         {
            return base.ValidateData();
         }
      }

      public void ClearFilter()
      {
         mPatchDetailControl.ClearFilter();
      }
      #endregion

      #region Protected methods

      /// <summary>
      /// The exclusion flag is checked first, then fixed versus dynamic. For example, an exclusion
      /// page on a fixed baseline writes ExcludedPatchIds and leaves FixedIncludedPatchIds
      /// untouched.
      /// </summary>
      protected void UpdateWizardData()
      {
         if (IsExclusionPage)
         {
            mWizardData.ExcludedPatchIds = mPatchDetailControl.SelectedPatchIds;
         }
         else if (mWizardData.IsFixedBaseline)
         {
            mWizardData.FixedIncludedPatchIds = mPatchDetailControl.SelectedPatchIds;
         }
         else
         {
            mWizardData.DynamicIncludedPatchIds = mPatchDetailControl.SelectedPatchIds;
         }
      }
      #endregion

      #region Private methods

      /// <summary>
      /// Keeps the wizard data in step while the user edits, not only when leaving the page. The
      /// case strings must match the property names the control raises. "includedPatchIds" goes to
      /// the fixed or dynamic list in the same way as UpdateWizardData.
      /// </summary>
      private void PatchDetailControl_PropertyChanged(Object sender, WizardControlPropertyChangedEventArgs args)
      {
         switch (args.PropertyName)
         {
            case "dynamicFilteredPatchIds":
               mWizardData.DynamicFilteredPatchIds = (IntArray) args.NewValue;
               break;
            case "includedPatchIds":
               IntArray newIncludedPatchIds = (IntArray) args.NewValue;
               if (mWizardData.IsFixedBaseline)
               {
                  mWizardData.FixedIncludedPatchIds = newIncludedPatchIds;
               }
               else
               {
                  mWizardData.DynamicIncludedPatchIds = newIncludedPatchIds;
               }
               break;
            case "excludedPatchIds":
               mWizardData.ExcludedPatchIds = (IntArray) args.NewValue;
               break;
            default:
               VpxDebug.Assert(true, "Unhandled property change");
               break;
         }
      }
      #endregion
   }
}
