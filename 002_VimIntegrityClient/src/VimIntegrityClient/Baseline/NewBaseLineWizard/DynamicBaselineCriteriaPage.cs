using System;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;

using VimIntegrityClient.Baseline.Data;
using VimIntegrityClient.Patches;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   /// <summary>
   /// Page of a dynamic baseline where the user sets the criteria (vendor, product, severity,
   /// category, release date) the baseline's patches must match. Each change of the criteria is
   /// stored in the wizard data, which starts a search for the matching patches, and the page
   /// shows how many patches match.
   /// </summary>
   public class DynamicBaselineCriteriaPage : BaselineWzPage
   {
      /// <summary>
      /// Raised when the user changed the criteria; the patch lists of later pages are then stale.
      /// </summary>
      public event EventHandler DynamicSearchSpecChanged;

      /// <summary>
      /// Set while the page fills the search control from the wizard data, so that fill is not
      /// taken for a change by the user.
      /// </summary>
      private bool mSettingSearchSpec;

      public DynamicBaselineCriteriaPage(BaselineWizardData wizardData)
         : base(wizardData)
      {
         InitializeComponent();

         // No resource string names this page yet.
         mTitle = "Criteria";
         mSubtitle = "Set the criteria that the patches of the baseline must match.";
         mTocEntry = mTitle;

         mSearchPatchControl.SearchSpecChanged += OnSearchSpecChanged;
         mWizardData.DynamicFilteredPatchesChanged += OnDynamicFilteredPatchesChanged;
      }

      public override void OnActivate()
      {
         mSettingSearchSpec = true;
         try
         {
            mSearchPatchControl.SearchSpec = mWizardData.SearchSpec;
         }
         finally
         {
            mSettingSearchSpec = false;
         }
         // Storing the criteria starts the search for the matching patches; the count follows
         // when it returns.
         mWizardData.SearchSpec = mSearchPatchControl.SearchSpec;
         mSearchPatchControl.UpdateMatchingPatchesCount(mWizardData.DynamicFilteredPatchIds.Count);

         base.OnActivate();
      }

      /// <summary>
      /// Stores the criteria once more on leaving, so the later pages work on the patches that
      /// match them.
      /// </summary>
      public override PageValidationResult ValidateData()
      {
         mWizardData.SearchSpec = mSearchPatchControl.SearchSpec;
         return base.ValidateData();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (mWizardData != null)
            {
               mWizardData.DynamicFilteredPatchesChanged -= OnDynamicFilteredPatchesChanged;
            }
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      private void OnSearchSpecChanged(SearchSpecChangedEventArgs args)
      {
         if (mSettingSearchSpec)
         {
            return;
         }

         mWizardData.ProductKeys = args.ProductKeys;
         mWizardData.SearchSpec = args.SearchSpec;

         if (DynamicSearchSpecChanged != null)
         {
            DynamicSearchSpecChanged(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// The search reply may arrive on another thread; the count is shown on the page's thread.
      /// </summary>
      private void OnDynamicFilteredPatchesChanged(object sender, EventArgs e)
      {
         if (IsDisposed)
         {
            return;
         }
         if (InvokeRequired)
         {
            BeginInvoke(new EventHandler(OnDynamicFilteredPatchesChanged), sender, e);
            return;
         }
         mSearchPatchControl.UpdateMatchingPatchesCount(mWizardData.DynamicFilteredPatchIds.Count);
      }

      #region Component Designer generated code

      private IContainer components = null;
      private SearchPatchControl mSearchPatchControl;

      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(DynamicBaselineCriteriaPage));
         this.mSearchPatchControl = new SearchPatchControl();
         this.SuspendLayout();
         //
         // mSearchPatchControl
         //
         resources.ApplyResources(this.mSearchPatchControl, "mSearchPatchControl");
         this.mSearchPatchControl.DisplaySearchTextField = false;
         this.mSearchPatchControl.Name = "mSearchPatchControl";
         //
         // DynamicBaselineCriteriaPage
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.mSearchPatchControl);
         this.Name = "DynamicBaselineCriteriaPage";
         this.ResumeLayout(false);
      }

      #endregion
   }
}
