/*
 * Lets the user choose between a fixed and a dynamic baseline. The choice is stored in the shared
 * BaselineWizardData. The page keeps its control in step with that data in both directions: the
 * control's "dynamicFixed" change writes IsFixedBaseline, and each activation loads the control
 * from it. NWz calls UpdateDisplayStrings before it rethreads the patch pages, so the page's TOC
 * entry and title follow the baseline type.
 */
using System.Windows.Forms;
using VimIntegrityClient.Common;
using VimIntegrityClient.Controls;

using VimIntegrityClient.Resources;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.Baseline.NewBaseLineWizard
{
   public partial class NWzBaselineDynamicStaticPage : BaselineWzPage
   {
      #region Members

      protected Baseline.Controls.BaselineDynamicStaticControl mBaselineDynamicStaticControl;

      #endregion

      #region Methods

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Event Handling

      #region Event Handlers

      /// <summary>
      /// Event handler for the PropertyChanged event raised by mBaselineDynamicStaticControl.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="args">Event args.</param>
      private void BaselineDynamicStaticControl_PropertyChanged(object sender, WizardControlPropertyChangedEventArgs args)
      {
         // Only the "dynamicFixed" property is forwarded; any other property name raised by the
         // control is ignored.
         if (args.PropertyName == "dynamicFixed")
         {
             // NWz's RethreadDynamicStaticPageFlow reads this flag to pick the page sequence:
             // inclusion only when fixed, or criteria, exclusion and inclusion when dynamic.
             mWizardData.IsFixedBaseline = this.mBaselineDynamicStaticControl.IsFixedType;
         }
      }

      #endregion

      #endregion

      #region Constructors

      /// <summary>
      /// This constructor skips InitializeComponent, so mBaselineDynamicStaticControl stays null
      /// and no handler is attached.
      /// </summary>
      public NWzBaselineDynamicStaticPage()
      {

      }

      /// <summary>
      /// Creates a new instance.
      /// </summary>
      /// <param name="wizardData">Data that stores state of the baseline wizard.</param>
      public NWzBaselineDynamicStaticPage(VimIntegrityClient.Baseline.Data.BaselineWizardData wizardData)
         : base(wizardData)
      {
         InitializeComponent();

         // The title set here is overwritten by UpdateDisplayStrings whenever NWz updates the TOC
         // for a patch baseline.
         mTitle = StringResources.NewBaselineWz_DynamicStaticPage_PageTitle;
         mSubtitle = StringResources.NewBaselineWz_DynamicStaticPage_PageSubtitle;
                  
         //
         // Dynamic and static controls
         //
         mBaselineDynamicStaticControl.Init(wizardData.IsFixedBaseline);
         mBaselineDynamicStaticControl.PropertyChanged += BaselineDynamicStaticControl_PropertyChanged;
      }//NWzBaselineDynamicStaticPage

      #endregion

      #region Public Methods.

      /// <summary>
      /// Updates the page's and container TOC strings depending on the chosen baseline type
      /// </summary>
      public override void UpdateDisplayStrings()
      {
         // For Extension or any other type, no case matches, so the TOC entry and title become
         // empty.
         string displayString = string.Empty;
         switch (mWizardData.BaselineType)
         {
            case Integrity.BaselineAttribute.BaselineType.Patch:
               displayString = StringResources.NewBaselineWz_Baseline_PatchOptions;
               break;

            case Integrity.BaselineAttribute.BaselineType.Upgrade:
               displayString = StringResources.NewBaselineWz_Baseline_UpgradeOptions;
               break;
         }

         mTocEntry = displayString;
         mTitle = displayString;
      }
      #endregion

      #region Public Overloaded Methods.

      // On page activation
      public override void OnActivate()
      {
         // Reloads the control from the wizard data, so it shows IsFixedBaseline as it is now
         // rather than as it was at construction.
         this.mBaselineDynamicStaticControl.Init(this.mWizardData.IsFixedBaseline);
         
         base.OnActivate();
      }//OnActivate
      #endregion
   }
}
