/*
 * Runs the three-step offline bundle import: choose a file, upload it, then confirm or cancel the
 * import on the server. The constructor builds all pages around one ImportBundleWizardData
 * instance. The wizard listens for that instance's upload-done change and moves from the upload
 * page to the confirm page by itself. Finishing sends a Confirm operation for the upload session.
 * Cancelling on the confirm page before confirmation sends a Cancel operation. Cancelling on the
 * upload page is blocked, or asks first, while work is still running.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClientCommon.WizardFramework;
using VpxClientCommon.Util;

using FileUploadManager = Integrity.FileUploadManager;

using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Common;
using VimIntegrityClient.Resources;
using VimIntegrityClient.ImportBundle.Data;

namespace VimIntegrityClient.ImportBundle
{
  public class ImportBundleWizard : TocWizard
  {
    #region private fields

    //OfflineBundles pages
    private SelectBundlePage mSelectBundlePage;
    private UploadBundlePage mUploadBundlePage;
    private ConfirmImportPage mConfirmImportPage;

    /// <summary>
    /// Set only after the Confirm call succeeds; DoCancel checks it so that a confirmed import is
    /// not sent a Cancel.
    /// </summary>
    private bool mIsImportConfirmed = false;

    private InvocationType mInvocationType;

    private System.ComponentModel.IContainer components;
    #endregion

    /// <summary>
    /// Initialized before the parameterized constructor's body runs, so every page built there
    /// receives this same instance.
    /// </summary>
    private ImportBundleWizardData mWizardData = new ImportBundleWizardData();

    #region public ImportBundleWizard()

    public ImportBundleWizard()
    {
      InitializeComponent();

      this.Icon = ImageResources.PluginIcon;

      mTocWidth = 150;
    }
    #endregion

    #region public ImportBundleWizard(InvocationType invocationType):this()

    /// <summary>
    /// Only this constructor builds the pages and hooks the upload-done event; the parameterless
    /// one sets up the form alone.
    /// </summary>
    public ImportBundleWizard(InvocationType invocationType)
      : this()  // Call the nested default constructor
    {
      mSelectBundlePage = new SelectBundlePage(this, mWizardData);
      mUploadBundlePage = new UploadBundlePage(this, mWizardData);
      mConfirmImportPage = new ConfirmImportPage(this, mWizardData);
      mWizardData.IsUploadDoneChanged += OnWizardDataIsUploadDone;

      mInvocationType = invocationType;
    }
    #endregion

    #region public override bool Run(Form parent)

    public override bool Run(Form parent)
    {
      base.ShowInTaskbar = true;

      // The pages are added here rather than in the constructor. The table of contents is then
      // refilled and DoNewPage is called before the form is shown.
      AddPages();

      RepopulateToc();
      DoNewPage();
      mRunning = true;

      Show(parent);

      mRunning = false;
      return (DialogResult == DialogResult.OK);
    }
    #endregion

    #region public override void AddPages()

    public override void AddPages()
    {
      mPages.Preallocate(3);

      mPages.AddPage(mSelectBundlePage);
      mPages.AddPage(mUploadBundlePage);
      mPages.AddPage(mConfirmImportPage);

      mPages.Initialize();
      RepopulateToc();
    }
    #endregion

    #region public override void DoFinish()

    public override void DoFinish()
    {
      try
      {
        // The spec carries the session ID from the wizard data and asks the server to confirm the
        // patch import for that session.
        FileUploadManager.FileUploadSpec spec = new FileUploadManager.FileUploadSpec();
        spec.FileFunctionalType = FileUploadManager.FileFunctionalType.Patch.ToString();
        spec.OpType = FileUploadManager.OperationType.Confirm.ToString();
        spec.SessionId = mWizardData.SessionId;

        Common.Globals.ActiveVumServer.FileUploadManager.ImportFile(spec);
        mIsImportConfirmed = true;
      }
      catch (Exception ex)
      {
        // A failure is logged and shown, but the wizard still closes below, and mIsImportConfirmed
        // stays false.
        Log.Trace(ex, "Confirm import offline bundle failed");
        Dialogs.ShowException(ex);
      }
      Close();
    }

    #endregion

    #region  public override void DoCancel(CancelEventArgs e)

    public override void DoCancel(CancelEventArgs e)
    {
      // While the plugin is unloading, the wizard closes with no prompt and no Cancel sent to the
      // server.
      if (Globals.IsUnloading)
      {
        // if we are unloading the plugin the wizard should close without any cancel dialog boxes
        return;
      }
      if (mPages.CurrentPage == mUploadBundlePage)
      {
        // Checked before the upload flag, so a running import blocks closing without asking the
        // user.
        if (mUploadBundlePage.IsImportRunning)
        {
          // Import is in progress. The import cannot be cancelled, thus WIZARD cancell should be disallowed
          e.Cancel = true;
          return;
        }
        if (mUploadBundlePage.IsUploadRunning)
        {
          // Upload is in progress. Are you sure you want to cancel?
          DialogResult dialogResult = DialogBox.ShowDialog(MessageBoxIcon.Exclamation, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1,
             StringResources.CloseUploadWizard_Warning, StringResources.WarningCaption);
          // Yes only minimizes the wizard and keeps it open, and Cancel keeps it open. No lets it
          // close, unless an import started while the dialog was showing.
          if (dialogResult == DialogResult.Yes)
          {
            WindowState = FormWindowState.Minimized;
            e.Cancel = true;
            return;
          }
          else if (dialogResult == DialogResult.Cancel)
          {
            e.Cancel = true;
            return;
          }
          else if (dialogResult == DialogResult.No && mUploadBundlePage.IsImportRunning)
          {
            // Even though there was user input, in this case when the upload and imported page is hidden the cancell cannot continue since the importin process is still ongoing
            e.Cancel = true;
            return;
          }

        }
      }
      else if (mPages.CurrentPage == mConfirmImportPage && !mIsImportConfirmed)
      {
        // Leaving the confirm page without finishing asks the server to cancel the import for this
        // session.
        CancelImport();
      }
    }
    #endregion

    #region protected override void CallHelp()

    protected override void CallHelp()
    {
      if (mPages.CurrentPage == mSelectBundlePage)
      {
        VUMUtils.OpenHelp("VUM_0095", this);
      }
      else if (mPages.CurrentPage == mUploadBundlePage)
      {
        VUMUtils.OpenHelp("VUM_0096", this);
      }
      else if (mPages.CurrentPage == mConfirmImportPage)
      {
        VUMUtils.OpenHelp("VUM_0097", this);
      }
    }
    #endregion

    #region private void CancelImport()

    /// <summary>
    /// Cancels the imported offline bundle by removing the temporary uploaded files, uploaded zip and extracted schema files
    /// </summary>
    private void CancelImport()
    {
      // Errors are logged and shown but not rethrown, so DoCancel carries on after a failed Cancel
      // call.
      try
      {
        FileUploadManager.FileUploadSpec spec = new FileUploadManager.FileUploadSpec();
        spec.FileFunctionalType = FileUploadManager.FileFunctionalType.Patch.ToString();
        spec.OpType = FileUploadManager.OperationType.Cancel.ToString();
        spec.SessionId = mWizardData.SessionId;

        Common.Globals.ActiveVumServer.FileUploadManager.ImportFile(spec);
      }
      catch (Exception ex)
      {
        Log.Trace(ex, "Cancel import offline bundle failed");
        Dialogs.ShowException(ex);
      }
    }
    #endregion

    #region private void OnCancelButtonClick(object sender, EventArgs e)

    private void OnCancelButtonClick(object sender, EventArgs e)
    {
      Close();
    }
    #endregion

    #region private void OnWizardDataIsUploadDone(object sender, EventArgs e)

    private void OnWizardDataIsUploadDone(object sender, EventArgs e)
    {
      // The wizard moves on only when the upload is done, the bundle detail is already set, and
      // the upload page is still current. The taskbar blinks whenever the upload is done, whatever
      // page is shown.
      if (mWizardData.IsUploadDone && mWizardData.PatchBundleDetail != null)
      {
        if (mPages.CurrentPage == mUploadBundlePage)
        {
          //Automatically move on to next page after the uploading and retrieval of patch details of imported offline bundle
          DoOldPage(MoveType.Ok);
          mPages.MoveNext();
          DoNewPage();
        }
      }
      if (mWizardData.IsUploadDone)
      {
        Common.UiCommands.BlinkTaskbar(this);
      }
    }

    #endregion

    #region protected override void Dispose(bool disposing)

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Apart from layout resources, the only wiring here sends the Cancel button's click to
    /// OnCancelButtonClick, which closes the form.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportBundleWizard));
      ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).BeginInit();
      this.pnlHeading.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // picWatermark
      // 
      resources.ApplyResources(this.picWatermark, "picWatermark");
      // 
      // tocTOC
      // 
      this.tocTOC.LineColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.tocTOC, "tocTOC");
      // 
      // pnlHeading
      // 
      resources.ApplyResources(this.pnlHeading, "pnlHeading");
      // 
      // lblTitle
      // 
      resources.ApplyResources(this.lblTitle, "lblTitle");
      // 
      // lblSubtitle
      // 
      resources.ApplyResources(this.lblSubtitle, "lblSubtitle");
      // 
      // mGrayText
      // 
      resources.ApplyResources(this.mGrayText, "mGrayText");
      // 
      // pnlButtons
      // 
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      // 
      // btnBack
      // 
      resources.ApplyResources(this.btnBack, "btnBack");
      // 
      // btnNext
      // 
      resources.ApplyResources(this.btnNext, "btnNext");
      // 
      // BtnCancel
      // 
      resources.ApplyResources(this.BtnCancel, "BtnCancel");
      this.BtnCancel.Click += new System.EventHandler(this.OnCancelButtonClick);
      // 
      // pnlPage
      // 
      resources.ApplyResources(this.pnlPage, "pnlPage");
      // 
      // ImportBundleWizard
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "ImportBundleWizard";
      ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).EndInit();
      this.pnlHeading.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
