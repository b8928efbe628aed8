namespace VimIntegrityClient.UpgradeReleases.UpgradeReleaseWizard
{
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using VimIntegrityClient.FileUpload;
   using VpxClientCommon.WizardFramework;

   /// <summary>
   /// This page uploads the file to the Integrity Server
   /// </summary>
   public class HostUpgradeUploadPage
      : TocWzPage
   {
      #region Private Members

      /// <summary>
      /// Integrity Server wizard data.
      /// </summary>
      private readonly ImportUpgradeReleaseWizardData mWizardData;

      #endregion

      #region Designer Members

      private IContainer components;
      private Panel mUploadControlsPanel;
      private Label mIntroLabel;
      private HostUpgradeUploadControl mUploadControl;

      #endregion

      #region Public Methods

      /// <summary>
      /// Constructs the HostUpgradeUploadPage instance,
      /// </summary>
      /// <param name="parent">The upgrade release wizard.</param>
      /// <param name="wizardData">The wizard data.</param>
      public HostUpgradeUploadPage(TocWizard parent,
                                   ImportUpgradeReleaseWizardData wizardData)
         : base(parent)
      {
         InitializeComponent();

         mTitle = Resources.StringResources.
            UpgradeRelease_UpgradeUploadPage_Title;
         mTocEntry = Resources.StringResources.
            UpgradeRelease_UpgradeUploadPage_TOCEntry;

         mWizardData = wizardData;
      }
      #endregion

      #region Event handlers

      /// <summary>
      /// Called when the user activates the UI page.  In this case we want
      /// to start the upload process using the uploader.
      /// </summary>
      public override void OnActivate()
      {
         // A finished upload is not repeated when the user comes back to this page, for example
         // after going back from a later step.
         if(!mWizardData.IsUploadDone)
         {
            // The handler is removed from any earlier uploader before Initialize, so a retried
            // upload does not leave a stale uploader calling SetWizardData.
            if(mUploadControl.Uploader != null)
            {
               //Clean-up old uploader if any
               mUploadControl.Uploader.CurrentTaskChanged -=
                  OnUploaderCurrentTaskChanged;
            }

            // Set before the upload starts so the Back button is disabled from the first moment.
            mWizardData.IsUploading = true;

            mUploadControl.Initialize(mWizardData.FilePath,
                                      Integrity.FileUploadManager.
                                         FileFunctionalType.Upgrade);

            // The handler is attached before BeginUpload so no task change from the start of the
            // upload is missed.
            mUploadControl.Uploader.ConfirmUpload = true;
            mUploadControl.Uploader.CurrentTaskChanged +=
               OnUploaderCurrentTaskChanged;
            mUploadControl.BeginUpload();
         }

         base.OnActivate();
      }

      #endregion

      #region Conditional Logic

      /// <summary>
      /// Determine if the next button is enabled.
      /// </summary>
      /// <returns>True if next button is enabled.</returns>
      public bool GetNextEnabled()
      {
         // Next needs an uploader that reports success; before the first activation there is none.
         return mUploadControl.Uploader != null &&
            mUploadControl.Uploader.IsUploadSuccessful;
      }

      /// <summary>
      /// Determine if the back button is enabled.
      /// </summary>
      /// <returns>True if back button is enabled.</returns>
      public bool GetBackEnabled()
      {
         return !mWizardData.IsUploading;
      }

      /// <summary>
      /// Determine if the cancel button is enabled.
      /// </summary>
      /// <returns>True if cancel button is enabled.</returns>
      public bool GetCancelEnabled()
      {
         return !mWizardData.IsImporting;
      }

      /// <summary>
      /// Adjust the wizard data based on the uploader
      /// state and completion.
      /// </summary>
      private void SetWizardData()
      {
         // Any task other than None counts as uploading; once the uploader returns to None the
         // upload is treated as done, whether it succeeded or failed.
         mWizardData.IsUploading = mUploadControl.Uploader.CurrentTask
            != FileUpload.UploaderTask.None;

         // Cancel is disabled only during the import task.
         mWizardData.IsImporting = mUploadControl.Uploader.CurrentTask
            == FileUpload.UploaderTask.Import;

         mWizardData.IsUploadDone = !mWizardData.IsUploading;

         // The release and product are recorded only after a successful finish; the response
         // details are cast to UpgradePackageDetail, and the cast throws if they are of any other
         // type.
         if(mWizardData.IsUploadDone &&
            mUploadControl.Uploader.IsUploadSuccessful)
         {
            Integrity.UpgradePackageDetail response =
               (Integrity.UpgradePackageDetail)
                  mUploadControl.Uploader.UploadResponse.Details;
            mWizardData.UpgradeProduct = response.Upgrade;
            mWizardData.UpgradeRelease = response.Release;
         }
      }

      #endregion

      #region Events

      /// <summary>
      /// Called when the uploader task has changed.
      /// </summary>
      /// <param name="sender">Event source.</param>
      /// <param name="e">Event arguments.</param>
      private void OnUploaderCurrentTaskChanged(object sender,
                                                System.EventArgs e)
      {
         SetWizardData();
      }

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">True if managed resources should be disposed.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing)
         {
            if(components != null)
            {
               components.Dispose();
            }

            // The page's handler is unhooked from the uploader so the page is not called after
            // disposal.
            if(mUploadControl.Uploader != null)
            {
               mUploadControl.Uploader.CurrentTaskChanged -=
                  OnUploaderCurrentTaskChanged;
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources =
            new ComponentResourceManager(typeof(HostUpgradeUploadPage));
         mUploadControlsPanel = new Panel();
         mIntroLabel = new Label();
         mUploadControl = new HostUpgradeUploadControl();
         mUploadControlsPanel.SuspendLayout();
         SuspendLayout();
         //
         // mUploadControlsPanel
         //
         resources.ApplyResources(mUploadControlsPanel, "mUploadControlsPanel");
         mUploadControlsPanel.BorderStyle = BorderStyle.Fixed3D;
         mUploadControlsPanel.Controls.Add(mUploadControl);
         mUploadControlsPanel.Name = "mUploadControlsPanel";
         //
         // mIntroLabel
         //
         resources.ApplyResources(mIntroLabel, "mIntroLabel");
         mIntroLabel.Name = "mIntroLabel";
         //
         // mUploadControl
         //
         resources.ApplyResources(mUploadControl, "mUploadControl");
         mUploadControl.MaximumSize = new Size(520, 300);
         mUploadControl.MinimumSize = new Size(420, 57);
         mUploadControl.Name = "mUploadControl";
         //
         // HostUpgradeUploadPage
         //
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         Controls.Add(mUploadControlsPanel);
         Controls.Add(mIntroLabel);
         Name = "HostUpgradeUploadPage";
         mUploadControlsPanel.ResumeLayout(false);
         mUploadControlsPanel.PerformLayout();
         ResumeLayout(false);
      }

      #endregion
   }
}
