using System;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using VpxClientCommon.WizardFramework;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   /// <summary>
   /// This wizard page is responsible for collecting the ISO file name required for 
   /// an import upgrade release operation.
   /// </summary>
   public partial class FileSelectionPage : TocWzPage
   {
      /// <summary>
      /// Only files ending in this extension, compared without regard to case, are accepted.
      /// </summary>
      private const string UPGRADE_PACKAGE_EXTENSION = ".iso";

      #region Constructor
      public FileSelectionPage(TocWizard wizard, ImportUpgradeReleaseWizardData wizardData)
         : base(wizard)
      {
         this.InitializeComponent();

         mWizardData = wizardData;

         mTitle = StringResources.UpgradeRelease_FileSelectionPage_PageTitle;
         mSubtitle = StringResources.UpgradeRelease_FileSelectionPage_PageSubtitle;
         mTocEntry = StringResources.UpgradeRelease_FileSelectionPage_TocEntry;
         sIntroLabel.Text = StringResources.HostUpgrade_SelectionPage_IntroText;
      }
      #endregion
      #region EventHandlers

      /// <summary>
      /// Provides notification that some information on this control has changed.
      /// </summary>
      public event EventHandler PageValidationResultChanged;
      #endregion

      #region Public methods

      /// <summary>
      /// Handles the page activation - raises the validation result notification
      /// </summary>
      public override void OnActivate()
      {
         base.OnActivate();
         
         this.RaisePageValidationResultChanged();
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Prompts the user to select the upgrade package file
      /// </summary>
      private void OnBrowseButtonClick(object sender, EventArgs e)
      {
         // The dialog allows several files, but only the first is checked for its extension and
         // only the last one is kept.
         OpenFileDialog dlg = OpenFileDialog(StringResources.FileSelectionPage_BrowseLocalDialogTitle,
                                             StringResources.UpgradeBundleFileBrowseFilter);
         if (dlg.ShowDialog() == DialogResult.OK)
         {
            if (dlg.FileNames.Length > 0)
            {
               // A wrong extension on the first file aborts the whole selection, leaving the
               // previous path and upload flag unchanged.
               if (!dlg.FileNames[0].EndsWith(UPGRADE_PACKAGE_EXTENSION, true, CultureInfo.CurrentCulture))
               {
                  VpxClientCommon.Util.DialogBox.ShowError(
                     StringResources.FileSelectionPage_IncorrectFileType,
                     StringResources.ErrorCaption);

                  return;
               }
               
               // reset the upload flag to false when selecting another file.
               mWizardData.IsUploadDone = false;
            }

            string tempFilePath;
            // After this loop mFilePath holds the full path of the last selected file; for example
            // choosing a.iso and b.iso keeps b.iso.
            foreach (string fileName in dlg.FileNames)
            {
               tempFilePath = Path.GetFullPath(fileName);
               if (mFilePath != tempFilePath)
               {
                  mFilePath = tempFilePath;
               }
            }

            // The wizard data and the text box are updated together so the page and the later
            // steps see the same path.
            mWizardData.FilePath = mFilePath;
            mFilePathTextBox.Text = mFilePath;

            // Listeners re-query GetNextEnabled after a new file is chosen.
            this.RaisePageValidationResultChanged();
         }
      }

      /// <summary>
      /// Initializes the open file dialog
      /// </summary>
      /// <param name="title">The title of the dialog</param>
      /// <param name="filter">The file type filter</param>
      /// <returns>The initialized OpenFileDialog</returns>
      private static OpenFileDialog OpenFileDialog(string title, string filter)
      {
         return new OpenFileDialog
                   {
                      Title = title,
                      Filter = filter,
                      Multiselect = true,
                      CheckPathExists = true
                   };
      }

      #endregion

     

      #region Hook to Wizard's Next() method

      /// <summary>
      /// Determines if the Next button on the wizard form should be enabled  
      /// </summary>
      /// <returns>true if the Next button should be enabled; otherwise false</returns>
      public bool GetNextEnabled()
      {
         // Next is enabled once any file path is set; the path itself is not checked again here.
         return !String.IsNullOrEmpty(mFilePath);
      }

      #endregion

      #region Event handling - raisers

      /// <summary>
      /// Raises the PageValidationResultChanged event.
      /// </summary>
      protected virtual void RaisePageValidationResultChanged()
      {
         // Copying the delegate first avoids a race with a handler unsubscribing between the null
         // check and the call.
         EventHandler handler = PageValidationResultChanged;
         if (handler != null) handler(this, EventArgs.Empty);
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
      #region Member variables

      private string mFilePath;
      // the data this wizard page collects
      private readonly ImportUpgradeReleaseWizardData mWizardData;

      #endregion
   }
}
