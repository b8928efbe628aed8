/*
 * Wizard page that sends the bundle file chosen earlier in the import wizard to the server through
 * a FileUploadControl, and keeps the wizard's Next, Back and Cancel buttons in step with the
 * uploader. The constructor subscribes to the uploader's started, task-changed and finished
 * events, and Dispose removes those handlers again. The uploader's events may arrive off the UI
 * thread, so each handler moves onto it with Invoke before it touches any control. When an upload
 * finishes, the response details and session id are copied into the shared ImportBundleWizardData,
 * which the wizard's other pages read, and IsUploadDone is set whether or not the upload
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Controls;
using VimIntegrityClient.FileUpload;
using VimIntegrityClient.ImportBundle.Data;
using VimIntegrityClient.Resources;
using VpxClientCommon.WizardFramework;
using Integrity;

namespace VimIntegrityClient.ImportBundle
{
   public class UploadBundlePage : TocWzPage
   {
      /// <summary>
      /// Shared with the other wizard pages: FileName is read from it as input, and the upload
      /// result is written back into it.
      /// </summary>
      private readonly ImportBundleWizardData mWizardData;
      private IContainer components;
      private FileUploadControl mFileUploadControl;

      public bool IsUploadRunning
      {
         get { return mFileUploadControl.UploadRunning; }
      }

      public bool IsImportRunning
      {
         get { return mFileUploadControl.Uploader.CurrentTask == UploaderTask.Import; }
      }

      public UploadBundlePage()
      {
      }

      public UploadBundlePage(TocWizard parent, ImportBundleWizardData wizardData)
         : base(parent)
      {
         InitializeComponent();

         // The control is set up before the event handlers are attached, and before OnActivate can
         // call BeginUpload.
         mFileUploadControl.Initialize("", FileUploadManager.FileFunctionalType.Patch);
         mFileUploadControl.Uploader.ConfirmUpload = false;

         mFileUploadControl.Uploader.UploadFinished += OnUploaderImportFinished;
         mFileUploadControl.Uploader.UploadStarted += OnUploaderUploadStarted;
         mFileUploadControl.Uploader.CurrentTaskChanged += OnUploaderCurrentTaskChanged;

         mWizardData = wizardData;

         mTitle = StringResources.ImportBundleWizard_UploadBundlePage_PageTitle;
         mSubtitle = StringResources.ImportBundleWizard_UploadBundlePage_PageSubTitle;
         mTocEntry = StringResources.ImportBundleWizard_UploadBundlePage_TocEntry;
      }

      public override void OnActivate()
      {
         // The upload restarts only when the chosen file differs from the one last sent or the last
         // upload did not succeed, so going Back and then Next again with the same file does not
         // upload it twice after a successful upload.
         if (mWizardData.FileName != mFileUploadControl.Uploader.FileName
            || (!mFileUploadControl.Uploader.UploadRunning
               && !mFileUploadControl.Uploader.IsUploadSuccessful))
         {
            mFileUploadControl.Uploader.FileName = mWizardData.FileName;
            mFileUploadControl.BeginUpload();
         }

         base.OnActivate();

         // Buttons are refreshed after base.OnActivate because UpdateButtonsState changes nothing
         // unless mWizard reports this page as the current one.
         UpdateButtonsState(null, EventArgs.Empty);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }

            // These are the same three handlers the constructor attached; removing them means
            // later uploader events no longer call into this disposed page.
            mFileUploadControl.Uploader.UploadFinished -= OnUploaderImportFinished;
            mFileUploadControl.Uploader.UploadStarted -= OnUploaderUploadStarted;
            mFileUploadControl.Uploader.CurrentTaskChanged -= OnUploaderCurrentTaskChanged;
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Next needs a finished upload whose response carries non-null Details, because
      /// UpdateWizardData casts Details to PatchBundleDetail. Back is blocked while sending, and
      /// Cancel only while the current task is Import. The Disposing, IsDisposed and current-page
      /// checks stop late uploader events from changing the buttons of some other page.
      /// </summary>
      private void UpdateButtonsState(object sender, EventArgs e)
      {
         if (!Disposing && !IsDisposed
            && mWizard.IsCurrentPage(this))
         {
            mWizard.NextEnabled = !mFileUploadControl.Uploader.UploadRunning
               && mFileUploadControl.Uploader.UploadResponse != null
               && mFileUploadControl.Uploader.UploadResponse.Details != null;
            mWizard.BackEnabled = !mFileUploadControl.Uploader.UploadRunning;
            mWizard.CancelEnabled = !(mFileUploadControl.Uploader.CurrentTask == UploaderTask.Import);
         }
      }

      /// <summary>
      /// Only a successful upload fills PatchBundleDetail and SessionId, and a failed one leaves
      /// the earlier values in place. IsUploadDone becomes true in both cases.
      /// </summary>
      private void UpdateWizardData(object sender, EventArgs e)
      {
         if (mFileUploadControl.Uploader.IsUploadSuccessful)
         {
            mWizardData.PatchBundleDetail = (PatchBundleDetail)mFileUploadControl.Uploader.UploadResponse.Details;
            mWizardData.SessionId = mFileUploadControl.Uploader.UploadResponse.SessionId;
         }
         mWizardData.IsUploadDone = true;
      }

      private void OnUploaderUploadStarted(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            Invoke(new EventHandler(UpdateButtonsState));
            return;
         }

         UpdateButtonsState(null, EventArgs.Empty);
      }

      /// <summary>
      /// The wizard data is stored before the buttons are refreshed, so by the time Next is enabled
      /// the next page's data is already in place. Invoke is synchronous, which keeps that order
      /// when the event comes from another thread.
      /// </summary>
      private void OnUploaderImportFinished(object sender, EventArgs e)
      {
         if (InvokeRequired)
         {
            Invoke(new EventHandler(UpdateWizardData));
            Invoke(new EventHandler(UpdateButtonsState));
            return;
         }

         UpdateWizardData(null, EventArgs.Empty);
         UpdateButtonsState(null, EventArgs.Empty);
      }

      private void OnUploaderCurrentTaskChanged(object sender, UploadTaskChangedEventArgs e)
      {
         if (InvokeRequired)
         {
            Invoke(new EventHandler(UpdateButtonsState));
            return;
         }

         UpdateButtonsState(null, EventArgs.Empty);
      }

      /// <summary>
      /// The upload control's placement and texts come from this page's resource file, with a
      /// minimum size of 420 by 57.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(UploadBundlePage));
         mFileUploadControl = new FileUploadControl();
         SuspendLayout();
         // 
         // mFileUploadControl
         // 
         resources.ApplyResources(mFileUploadControl, "mFileUploadControl");
         mFileUploadControl.MinimumSize = new Size(420, 57);
         mFileUploadControl.Name = "mFileUploadControl";
         // 
         // UploadBundlePage
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Font;
         Controls.Add(mFileUploadControl);
         Name = "UploadBundlePage";
         ResumeLayout(false);
      }
   }
}
