using System;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Controls;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;

namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   /// <summary>
   /// This wizard page is responsible for collecting the baseline specific
   /// data required for an import upgrade release operation.
   /// </summary>
   public partial class BaselinePage : TocWzPage
   {
      #region Constructors

      /// <summary>
      /// Constructor
      /// </summary>
      public BaselinePage(TocWizard wizard, ImportUpgradeReleaseWizardData wizardData)
         : base(wizard)
      {
         this.InitializeComponent();

         mTitle = StringResources.ImportWizard_BaselinePage_Title;
         mSubtitle = StringResources.ImportWizard_BaselinePage_Subtitle;
         mTocEntry = StringResources.ImportWizard_BaselinePage_TocEntry;

         mWizardData = wizardData;

         mBaselineNameAndDescriptionControl.PropertyChanged +=
            new WizardControlPropertyChangedEventHandler(
               this.OnBaselineNameAndDescriptionControlPropertyChanged);
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Prepares the wizard page before activation.
      /// </summary>
      public override void OnActivate()
      {
         base.OnActivate();
         // The checkbox state is copied on each activation, since CheckedChanged fires only on a
         // change and the designer starts it checked.
         mWizardData.CreateBaseline = mCreateBaselineCheckBox.Checked;

         // init baseline name
         if (string.IsNullOrEmpty(mWizardData.BaselineName))
         {
            // A default name is suggested only when the baselines are loaded, since it is derived
            // from the existing ones; otherwise the name starts empty.
            if (Globals.ActiveVumServer.BaselineLoader.LoaderStatus == EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate)
            {
               mWizardData.BaselineName = VUMUtils.GetDefaultNewBaselineName();
            }
            else
            {
               mWizardData.BaselineName = String.Empty; 
            }
         }

         // The description starts empty only when none has been entered, so entered text is kept.
         if (mWizardData.BaselineDescription == null)
         {
            mWizardData.BaselineDescription = String.Empty;
         }

         // The control is loaded from the wizard data after both values are settled, so it shows
         // the name that was kept or suggested.
         mBaselineNameAndDescriptionControl.Init(
            mWizardData.BaselineName, mWizardData.BaselineDescription);

         
      }
      #endregion

      #region Event handling

      /// <summary>
      /// Event handler for the CheckedChange event of the mCreateBaselineCheckBox
      /// </summary>
      /// <param name="sender">The sender of the event</param>
      /// <param name="e">The arguments of the event</param>
      private void OnCreateBaselineCheckedChanged(object sender, EventArgs e)
      {
         mBaselineNameAndDescriptionControl.Enabled = mCreateBaselineCheckBox.Checked;
         mWizardData.CreateBaseline = mCreateBaselineCheckBox.Checked;
      }

      /// <summary>
      /// Event handler for the PropertyChange event of the mBaselineNameAndDescriptionControl
      /// </summary>
      /// <param name="sender">The sender of the event</param>
      /// <param name="args">The arguments of the event</param>
      private void OnBaselineNameAndDescriptionControlPropertyChanged(object sender,
         WizardControlPropertyChangedEventArgs args)
      {
         switch (args.PropertyName)
         {
            case "baselineName":
               // Property names must match the strings the name control raises; any other name is
               // ignored.
               mWizardData.BaselineName = mBaselineNameAndDescriptionControl.BaselineName;
               break;
            case "baselineDescription":
               mWizardData.BaselineDescription = mBaselineNameAndDescriptionControl.BaselineDescription;
               break;
            default:
               // Unexpected property name
               break;
         }
      }

      #endregion


      #region Disposing the form

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion
   }
}
