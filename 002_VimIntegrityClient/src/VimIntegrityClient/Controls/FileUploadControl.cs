/*
 * A WinForms user control that uploads one local file and shows its progress. Initialize builds an
 * uploader from the active server URL and session and hooks its events. BeginUpload resets the
 * view, checks the file exists and queues the upload on a thread-pool thread. The uploader's
 * task-change, data-transfer and finish events may arrive on that worker thread, so the handlers
 * marshal them with Invoke to UI methods that switch panels: a login/import spinner, a progress
 * bar, a success message or an error. A single picture box acts as Cancel or Retry depending on
 * mIsRetrying, which ShowError sets; Initialize must run before BeginUpload, since mUploader and
 * the marshalling delegates are created only there.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Represents a control that contains progress of uploading a file.
   /// </summary>
   public class FileUploadControl : UserControl
   {
      /// <summary>
      /// Divisor used twice in OnUpdateProgress to step bytes to KB and then to MB; for example
      /// 3,500,000 bytes / 1024 = 3417 KB, and 3417 / 1024 = 3 MB by integer division.
      /// </summary>
      protected const int KBYTE = 1024;

      /// <summary>
      /// Null until Initialize runs; BeginUpload, GetFileName, EndUpload and the click handler all
      /// dereference it without a null check.
      /// </summary>
      protected FileUpload.Uploader mUploader;
      /// <summary>
      /// True after ShowError and false after ResetControlsState; it decides whether a click on
      /// mCancelRetryButton restarts the upload or aborts it.
      /// </summary>
      protected bool mIsRetrying;
      delegate void CurrentTaskChangedEventHandler(FileUpload.UploaderTask uploaderTask);
      /// <summary>
      /// Created once in Initialize and reused by Invoke to run the task and finish handlers on the
      /// UI thread.
      /// </summary>
      CurrentTaskChangedEventHandler mCurrentTaskChangedDelegate;
      delegate void EndUploadEventHandler(FileUpload.UploaderException e);
      EndUploadEventHandler mEndUploadDelegate;
      /// <summary>
      /// Set true only when a work item is queued; cleared by the finish event or by an exception
      /// in the worker.
      /// </summary>
      private bool mUploadRunning;
      /// <summary>
      /// Captured on the UI thread in Initialize and applied to the pool thread, so resource
      /// strings looked up during the upload use the same UI culture.
      /// </summary>
      private CultureInfo mCurrentUICulture;

      /// <summary>
      /// Gets UploadRunning flag.
      /// UploadRunning is true if the upload operation by this control has been started and not finished
      /// </summary>
      public bool UploadRunning
      {
         get
         {
            return mUploadRunning;
         }
      }

      #region Constructor/Destructor

      /// <summary>
      /// Returns null if Initialize has not been called.
      /// </summary>
      public FileUpload.Uploader Uploader
      {
         get
         {
            return mUploader;
         }
      }
      /// <summary>
      /// Initializes a new instance of the FileUploadControl class.
      /// </summary>
      public FileUploadControl()
      {
         InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }

            // The handlers are removed before Abort so that events raised while aborting do not
            // call into a control that is being disposed.
            if (mUploader != null)
            {
               mUploader.UploadFinished -= new EventHandler(OnUploaderUploadFinished);
               mUploader.DataTransferred -= new FileUpload.DataTransferEventHandler(OnUploaderDataTransferred);
               mUploader.CurrentTaskChanged -= new FileUpload.Uploader.UploadTaskChangedEventHandler(OnUploaderCurrentTaskChanged);
               mUploader.Abort();
            }
         }
         
         base.Dispose(disposing);
      }
      #endregion
    
      #region Public methods
      /// <summary>
      /// Initializes the Uploader object for file upload
      /// </summary>
      /// <param name="filePath">Path of the local file to upload</param>
      /// <param name="fileType">The functional type of the uploaded file</param>
      public void Initialize(string filePath, Integrity.FileUploadManager.FileFunctionalType fileType)
      {
         // Any earlier uploader is replaced here; the server URL and session are read from the
         // globals at this moment, not when the upload starts.
         mUploader = new FileUpload.Uploader(Common.Globals.ActiveVumServer.FileUploadUrl, 
                                             Common.Globals.ActiveVcServer.UserSession,
                                             fileType);
         mUploader.FileName = filePath;
         mUploader.DataTransferred += new FileUpload.DataTransferEventHandler(OnUploaderDataTransferred);
         mUploader.CurrentTaskChanged += new FileUpload.Uploader.UploadTaskChangedEventHandler(OnUploaderCurrentTaskChanged);

         mEndUploadDelegate = new EndUploadEventHandler(EndUpload);
         mCurrentTaskChangedDelegate = new CurrentTaskChangedEventHandler(OnUploaderTaskChanged);
         // Must run on the UI thread, because the culture read here is later copied onto the
         // worker thread.
         mCurrentUICulture = Thread.CurrentThread.CurrentUICulture;

         mErrorPicBox.Image = Resources.ImageResources.events_error;
         mCancelRetryButton.Image = Resources.ImageResources.stop;
         mSuccessfulPictureBox.Image = Resources.ImageResources.compliant_12x;
      }

      /// <summary>
      /// Start uploading to the host
      /// </summary>
      public void BeginUpload()
      {
         // Reset comes first, so a previous error or success panel is cleared and the file name
         // label is refreshed even when the checks below fail.
         ResetControlsState();

         // With an empty file name nothing is started and no error is shown; the control just
         // stays in its reset state.
         if (!String.IsNullOrEmpty(mUploader.FileName))
         {
            // A missing file shows the error panel instead, which also switches the button into
            // Retry mode.
            if (File.Exists(mUploader.FileName))
            {
               mUploadRunning = true;
               // mUploadRunning is set before queueing so callers see the upload as running right
               // away.
               ThreadPool.QueueUserWorkItem(new WaitCallback(UploadWorkerThreadEntryPoint), mUploader);
            }
            else
            {
               string errorMessage = String.Format(Resources.StringResources.NWzHostUpgradeUploadPage_FileNotFound, mUploader.FileName);
               ShowError(errorMessage);
            }
         }
      }
      
      /// <summary>
      /// Actual uploading occurs here
      /// </summary>
      /// <param name="state">The uploader</param>
      private void UploadWorkerThreadEntryPoint(Object state)
      {
         // The control may have been disposed between queueing and the moment this pool thread
         // runs.
         if (IsDisposed || Disposing)
         {
            return;
         }

         try
         {
            Thread.CurrentThread.CurrentUICulture = mCurrentUICulture;
            // Subscribed here on the worker thread just before Upload; OnUploaderUploadFinished
            // then checks InvokeRequired to reach the UI thread.
            mUploader.UploadFinished += new EventHandler(OnUploaderUploadFinished);
            mUploader.Upload();
         }
         catch(Exception e)
         {
            // Exceptions from Upload are caught here and clear the running flag, because the
            // finish event may not have been raised.
            mUploadRunning = false;

            if (!IsDisposed && !Disposing)
            {
               VimIntegrityClient.Common.Log.Trace("Uploader: exception occured; exception stack trace:\r\n" + e.StackTrace);
               // Invoke blocks this pool thread until EndUpload has finished on the UI thread.
               Invoke(new Action<Exception>(EndUpload), new Object[] { e });
            }
         }
      }

      /// <summary>
      /// Method that is called when the uploader is done with the upload process.  This could be from successful upload, or
      /// error, or aborting
      /// </summary>
      /// <param name="e"></param>
      protected virtual void EndUpload(Exception e)
      {
         // On any error the uploader is aborted first, and this happens even when the control is
         // already being disposed.
         if (e != null && !mUploader.IsAborted)
         {
            mUploader.Abort();
         }
         
         if ((Disposing) || (IsDisposed))
         {
            return;
         }

         // The branch depends on IsUploadSuccessful rather than on e; an unsuccessful upload with
         // a null e shows the generic unknown-error text.
         if(!mUploader.IsUploadSuccessful)
         {
            // Set the error message to default error 
            string errorMessage = String.Format(Resources.StringResources.NWzHostUpgradeUploadPage_ErrorCode,
                                                FileUpload.UploaderException.GetMessageFromStatusCode(FileUpload.StatusCodeType.FailureUnknownError));
            if (e != null)
            {
               // The text is built as the exception message, a line break, and then either the
               // status-code message or the inner exception's message; for an UploaderException
               // with a StatusCode, the inner message is not added.
               errorMessage = e.Message + "\r\n";
               if (e is FileUpload.UploaderException)
               {
                  FileUpload.UploaderException uploadException = e as FileUpload.UploaderException;
                  if (uploadException.StatusCode != null)
                  {
                     errorMessage += String.Format(Resources.StringResources.NWzHostUpgradeUploadPage_ErrorCode,
                                                   FileUpload.UploaderException.GetMessageFromStatusCode((FileUpload.StatusCodeType)uploadException.StatusCode));
                  }
                  else if (e.InnerException != null)
                  {
                     errorMessage += e.InnerException.Message;
                  }
               }
               else if (e.InnerException != null)
               {
                  errorMessage += e.InnerException.Message;
               }
            }

            ShowError(errorMessage);
         }
         else
         {
            ShowSuccessfulMessage();
         }
      }

      /// <summary>
      /// Virtual so derived controls can change the success text; the visibility of the success
      /// panel is handled separately by the None case of OnUploaderTaskChanged.
      /// </summary>
      protected virtual void ShowSuccessfulMessage()
      {
         mSuccessfulLabel.Text = Resources.StringResources.FileUploadControl_UploadSuccessful;
      }

      /// <summary>
      /// Callback method for uploader to update progress
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e">Event arguments</param>
      private void OnUpdateProgress(object sender, FileUpload.DataTransferEventArgs e)	
      {
         string kB = Resources.StringResources.NWzHostUpgradeUploadPage_KB;
         string mB = Resources.StringResources.NWzHostUpgradeUploadPage_MB;

         string totalSizeText;
         // Below 1 MB the size stays in KB, for example 700,000 bytes gives 683 KB and 683 / 1024
         // = 0, so the KB unit is used; 5,242,880 bytes gives 5120 KB and is shown as 5 MB.
         long totalByteCountInK = e.TotalByteCount / KBYTE;
         if (totalByteCountInK / KBYTE > 0)
         {
            totalSizeText = String.Format(Resources.StringResources.FileSize, (totalByteCountInK / KBYTE), mB);
         }
         else
         {
            totalSizeText = String.Format(Resources.StringResources.FileSize, totalByteCountInK, kB);
         }

         string uploadedSizeText;
         long uploadedByteCountInK = e.TransferredBytes / KBYTE;
         if (uploadedByteCountInK / KBYTE > 0)
         {
            uploadedSizeText = String.Format(Resources.StringResources.FileSize, (uploadedByteCountInK / KBYTE), mB);
         }
         else
         {
            uploadedSizeText = String.Format(Resources.StringResources.FileSize, uploadedByteCountInK, kB);
         }

         string transferSpeedText;
         if (e.TransferSpeed / KBYTE > 0)
         {
            transferSpeedText = String.Format(Resources.StringResources.FileUpload_TransferSpeed, Math.Round(e.TransferSpeed / KBYTE, 2), mB);
         }
         else
         {
            transferSpeedText = String.Format(Resources.StringResources.FileUpload_TransferSpeed, Math.Round(e.TransferSpeed, 2), kB);
         }

         mUploadSpeedLabel.Text =
            String.Format(Resources.StringResources.NWzHostUpgradeUploadPage_TransferProgress,
                          uploadedSizeText, totalSizeText,
                          transferSpeedText,
                          e.TimeLeft);
         // PercentComplete must lie within the bar's Minimum and Maximum, otherwise the
         // ProgressBar.Value setter throws ArgumentOutOfRangeException.
         mUploadProgressBar.Value = e.PercentComplete;
      }
      
      /// <summary>
      /// Callback method to update the view when the task changed
      /// </summary>
      /// <param name="uploaderTask">Current uploader task</param>
      private void OnUploaderTaskChanged(FileUpload.UploaderTask uploaderTask)
      {
         // Tasks without a case here leave the view unchanged.
         switch (uploaderTask)
         {
            // During login the spinner panel is shown and Cancel stays available.
            case FileUpload.UploaderTask.Login:
               // Set the login task controls' visibility
               mUploadProgressPanel.Visible = false;
               mSuccessfulPanel.Visible = false;
               mImportTaskPanel.Visible = true;

               // setup the cancel/retry buttons
               mCancelRetryButton.Visible = true;
               mCancelRetryButton.Enabled = true;
               mCancelRetryButton.Image = Resources.ImageResources.stop;

               // setup the import task if it exists and make visible
               mImportTaskLabel.Text = Resources.StringResources.NWzHostUpgradeUploadPage_LoginTask;

               // start the animation 
               StartImageAnimator();
               break;
            // Shows the progress bar that OnUpdateProgress fills while the file stream is written.
            case FileUpload.UploaderTask.WriteFileStream:
               // Set the upload task controls' visibility
               mUploadProgressPanel.Visible = true;
               StopImageAnimator();  // Stop the progress indicator if it is still running
               mImportTaskPanel.Visible = false;
               break;
            // Cancel is disabled while the server imports the file, so a click cannot call Abort
            // during this step.
            case FileUpload.UploaderTask.Import:
               // Show the Import task and hide the progress bar 
               mUploadProgressPanel.Visible = false;
               mImportTaskLabel.Text = Resources.StringResources.NWzHostUpgradeUploadPage_CheckImportTask;
               StartImageAnimator();
               mImportTaskPanel.Visible = true;

               //turn off the stop/cancel button while we are talking to server
               mCancelRetryButton.Enabled = false;
               mCancelRetryButton.Image = Resources.ImageResources.stop_disabled;
               break;
            // When the task returns to None the upload has ended. If it was not aborted, the
            // success panel is shown and the import panel and button are hidden. The success text
            // itself is set by EndUpload.
            case FileUpload.UploaderTask.None:
               // Transfer is completed. Reset the views.
               mUploadProgressPanel.Visible = false;
               StopImageAnimator();  // Stop the progress indicator if it is still running

               // After an abort the button stays visible and enabled; whether a click then retries
               // or aborts depends on mIsRetrying, which only ShowError sets.
               if (this.mUploader.IsAborted == false)
               {
                  // Disable the Cancel button
                  mCancelRetryButton.Enabled = false;

                  // Show the successful panel
                  mSuccessfulPanel.Visible = true;
                  mImportTaskPanel.Visible = true;

                  // hide stage panels
                  mImportTaskPanel.Visible = false;

                  // hide cancel button
                  mCancelRetryButton.Visible = false;
               }
               else
               {
                  // uploader is aborted
                  mCancelRetryButton.Visible = true;
                  mCancelRetryButton.Enabled = true;
               }
               
               break;
         }
      }

      /// <summary>
      /// This method resets the labels and progress bars to their initial appearance.
      /// </summary>
      private void ResetControlsState()
      {
         // GetFileName reads mUploader, so this reset also requires Initialize to have run.
         mFileNameLabel.Text = GetFileName();
         mCancelRetryButton.Enabled = true;
         mCancelRetryButton.Image = Resources.ImageResources.stop;
         mCancelRetryButton.Visible = true;
         mImportTaskPanel.Visible = true;
         mUploadProgressBar.Value = 0;
         mUploadProgressPanel.Visible = false;
         mUploadSpeedLabel.Text = String.Empty;
         mErrorPanel.Visible = false;
         mErrorLabel.Text = String.Empty;
         mSuccessfulPanel.Visible = false;
         // The button acts as Cancel again until the next error.
         mIsRetrying = false;
         StopImageAnimator();
      }

      /// <summary>
      /// Return File Name to Display
      /// </summary>
      /// <returns>File Name</returns>
      private string GetFileName()
      {
         String fileName = String.Empty;
         if (!String.IsNullOrEmpty(mUploader.FileName))
         {
            // Only the last path part is shown, for example a path ending in \dir\patch.zip shows
            // patch.zip.
            fileName = Path.GetFileName(mUploader.FileName);
         }
         return fileName;
      }

      /// <summary>
      /// Shows the error upload control and the Retry button
      /// </summary>
      /// <param name="errorMessage">The extended error message info</param>
      protected void ShowError(string errorMessage)
      {
         // Called from BeginUpload for a missing file and from EndUpload for a failed upload, both
         // on the UI thread.
         mIsRetrying = true;

         // set up the retry button
         mCancelRetryButton.Image = Resources.ImageResources.refresh;
         mCancelRetryButton.Enabled = true;

         // stop the animation
         StopImageAnimator();

         // hide the import task panel
         mImportTaskPanel.Visible = false;

         // hide the upload progress bar panel
         mUploadProgressPanel.Visible = false;


         // put the text into the error panel and make it visible
         mErrorLabel.Text = errorMessage;
         mErrorPanel.Visible = true;

         // hide the successful message
         mSuccessfulPanel.Visible = false;
      }

      /// <summary>
      /// Starts the animator image and displays it
      /// </summary>
      protected void StartImageAnimator()
      {
         // The animator sits inside mImportTaskPanel, so it shows only while that panel is
         // visible.
         this.mProgressImageAnimator.Start();
         this.mProgressImageAnimator.Visible = true;
      }

      /// <summary>
      /// Stops the animator image and hides it from view
      /// </summary>
      protected void StopImageAnimator()
      {
         this.mProgressImageAnimator.Stop();
         this.mProgressImageAnimator.Visible = false;
      }

      /// <summary>
      /// Callback to Uploader UploadFinished event
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnUploaderUploadFinished(object sender, EventArgs e)
      {
         // The flag is cleared before the disposal check, so it resets even if the control is
         // already gone.
         mUploadRunning = false;
         if ((Disposing == false) && (IsDisposed == false))
         {
            if (InvokeRequired)
            {
               // mUploader.Error may be null; EndUpload then relies on IsUploadSuccessful alone.
               Invoke(mEndUploadDelegate, new Object[] { mUploader.Error });
            }
            else
            {
               EndUpload(mUploader.Error);
            }
         }
      }

      /// <summary>
      /// Callback method when the uploader's task has changed
      /// </summary>
      /// <param name="e">Event arguments. The new task is stored in the UploaderTask property of the arguments.</param>
      private void OnUploaderCurrentTaskChanged(object sender, FileUpload.UploadTaskChangedEventArgs e)
      {
         if ((Disposing == false) && (IsDisposed == false))
         {
            // The task is read from the event args before marshalling, so the UI handler gets the
            // value raised with this event.
            FileUpload.UploaderTask newTask = e.UploaderTask;

            if (InvokeRequired)
            {
               Invoke(mCurrentTaskChangedDelegate, new Object[] { newTask });
            }
            else
            {
               OnUploaderTaskChanged(newTask);
            }
         }
      }

      /// <summary>
      /// Callback method for when the uploader has transferred more data.  Updates the
      /// progress display on the UI thread.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnUploaderDataTransferred(object sender, FileUpload.DataTransferEventArgs e)
      {
         // Progress events are ignored outside WriteFileStream, while the progress panel is
         // hidden, and also when e is null.
         if (mUploader.CurrentTask == FileUpload.UploaderTask.WriteFileStream)
         {
            if (e != null)
            {
               if(!InvokeRequired)
               {
                  OnUpdateProgress(sender, e);
               }
               else
               {
                  // Invoke runs the update on the UI thread and blocks the uploading thread until
                  // the labels and bar are set.
                  Invoke(new EventHandler<FileUpload.DataTransferEventArgs>(OnUpdateProgress),
                                  new Object[] { sender, e });
               }
            }
         }
      }

      /// <summary>
      /// Callback method for when the Cancel/Retry button is clicked.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void OnCancelRetryButtonClick(object sender, EventArgs e)
      {
         // Disable the button for now.  It will be renabled if it is retry
         mCancelRetryButton.Enabled = false;

         // if it is retry, begin upload again
         if(mIsRetrying)
         {
            // BeginUpload resets the controls, which enables the button again and puts it back
            // into Cancel mode.
            BeginUpload();
         }
         else // this is the cancel case
         {
            // The button stays disabled after this; the None case of OnUploaderTaskChanged enables
            // it again when IsAborted is true.
            mUploader.Abort();
         }
      }
      #endregion

      private void OnErrorLabelResize(object sender, EventArgs e)
      {
         // Limits the error label's width to the panel width minus the label's left offset, with
         // height 0 meaning no limit, so long messages wrap; for example a 400-pixel panel with
         // the label at X=30 gives a maximum width of 370.
         mErrorLabel.MaximumSize = new Size(mErrorPanel.Width - mErrorLabel.Location.X, 0);
      }

      #region Component Designer generated code

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Panel mMainPanel;
      private System.Windows.Forms.PictureBox mSuccessfulPictureBox;
      private System.Windows.Forms.PictureBox mErrorPicBox;
      /// <summary>
      /// Spinner that StartImageAnimator and StopImageAnimator show and hide during the login and
      /// import steps.
      /// </summary>
      private VpxClientCommon.ImageAnimator mProgressImageAnimator;
      private System.Windows.Forms.Label mImportTaskLabel;
      private System.Windows.Forms.Label mUploadSpeedLabel;
      private System.Windows.Forms.ProgressBar mUploadProgressBar;
      private System.Windows.Forms.Panel mFileNamePanel;
      private System.Windows.Forms.Label mFileNameLabel;
      private System.Windows.Forms.Label sFileNameLabel;
      private System.Windows.Forms.Panel mButtonPanel;
      protected System.Windows.Forms.Label mSuccessfulLabel;
      protected System.Windows.Forms.Panel mImportTaskPanel;
      /// <summary>
      /// A PictureBox acts as the Cancel/Retry button; its image shows the mode (stop,
      /// stop_disabled or refresh), and its Click event is wired to OnCancelRetryButtonClick in
      /// InitializeComponent.
      /// </summary>
      protected System.Windows.Forms.PictureBox mCancelRetryButton;
      public System.Windows.Forms.Panel mErrorPanel;
      protected System.Windows.Forms.Label mErrorLabel;
      protected System.Windows.Forms.Panel mUploadProgressPanel;
      protected System.Windows.Forms.Panel mSuccessfulPanel;
      private System.Windows.Forms.Panel mInnerPanel;

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileUploadControl));
         this.mMainPanel = new System.Windows.Forms.Panel();
         this.mSuccessfulPanel = new System.Windows.Forms.Panel();
         this.mInnerPanel = new System.Windows.Forms.Panel();
         this.mSuccessfulLabel = new System.Windows.Forms.Label();
         this.mSuccessfulPictureBox = new System.Windows.Forms.PictureBox();
         this.mErrorPanel = new System.Windows.Forms.Panel();
         this.mErrorLabel = new System.Windows.Forms.Label();
         this.mErrorPicBox = new System.Windows.Forms.PictureBox();
         this.mImportTaskPanel = new System.Windows.Forms.Panel();
         this.mProgressImageAnimator = new VpxClientCommon.ImageAnimator();
         this.mImportTaskLabel = new System.Windows.Forms.Label();
         this.mUploadProgressPanel = new System.Windows.Forms.Panel();
         this.mUploadSpeedLabel = new System.Windows.Forms.Label();
         this.mUploadProgressBar = new System.Windows.Forms.ProgressBar();
         this.mFileNamePanel = new System.Windows.Forms.Panel();
         this.mFileNameLabel = new System.Windows.Forms.Label();
         this.sFileNameLabel = new System.Windows.Forms.Label();
         this.mButtonPanel = new System.Windows.Forms.Panel();
         this.mCancelRetryButton = new System.Windows.Forms.PictureBox();
         this.mMainPanel.SuspendLayout();
         this.mSuccessfulPanel.SuspendLayout();
         this.mInnerPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mSuccessfulPictureBox)).BeginInit();
         this.mErrorPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mErrorPicBox)).BeginInit();
         this.mImportTaskPanel.SuspendLayout();
         this.mUploadProgressPanel.SuspendLayout();
         this.mFileNamePanel.SuspendLayout();
         this.mButtonPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mCancelRetryButton)).BeginInit();
         this.SuspendLayout();
         // 
         // mMainPanel
         // 
         resources.ApplyResources(this.mMainPanel, "mMainPanel");
         this.mMainPanel.Controls.Add(this.mSuccessfulPanel);
         this.mMainPanel.Controls.Add(this.mErrorPanel);
         this.mMainPanel.Controls.Add(this.mImportTaskPanel);
         this.mMainPanel.Controls.Add(this.mUploadProgressPanel);
         this.mMainPanel.Controls.Add(this.mFileNamePanel);
         this.mMainPanel.Name = "mMainPanel";
         // 
         // mSuccessfulPanel
         // 
         this.mSuccessfulPanel.Controls.Add(this.mInnerPanel);
         resources.ApplyResources(this.mSuccessfulPanel, "mSuccessfulPanel");
         this.mSuccessfulPanel.Name = "mSuccessfulPanel";
         // 
         // mInnerPanel
         // 
         this.mInnerPanel.Controls.Add(this.mSuccessfulLabel);
         this.mInnerPanel.Controls.Add(this.mSuccessfulPictureBox);
         resources.ApplyResources(this.mInnerPanel, "mInnerPanel");
         this.mInnerPanel.Name = "mInnerPanel";
         // 
         // mSuccessfulLabel
         // 
         resources.ApplyResources(this.mSuccessfulLabel, "mSuccessfulLabel");
         this.mSuccessfulLabel.Name = "mSuccessfulLabel";
         // 
         // mSuccessfulPictureBox
         // 
         resources.ApplyResources(this.mSuccessfulPictureBox, "mSuccessfulPictureBox");
         this.mSuccessfulPictureBox.Name = "mSuccessfulPictureBox";
         this.mSuccessfulPictureBox.TabStop = false;
         // 
         // mErrorPanel
         // 
         resources.ApplyResources(this.mErrorPanel, "mErrorPanel");
         this.mErrorPanel.Controls.Add(this.mErrorLabel);
         this.mErrorPanel.Controls.Add(this.mErrorPicBox);
         this.mErrorPanel.Name = "mErrorPanel";
         this.mErrorPanel.Resize += new System.EventHandler(this.OnErrorLabelResize);
         // 
         // mErrorLabel
         // 
         resources.ApplyResources(this.mErrorLabel, "mErrorLabel");
         this.mErrorLabel.Name = "mErrorLabel";
         // 
         // mErrorPicBox
         // 
         resources.ApplyResources(this.mErrorPicBox, "mErrorPicBox");
         this.mErrorPicBox.Name = "mErrorPicBox";
         this.mErrorPicBox.TabStop = false;
         // 
         // mImportTaskPanel
         // 
         this.mImportTaskPanel.Controls.Add(this.mProgressImageAnimator);
         this.mImportTaskPanel.Controls.Add(this.mImportTaskLabel);
         resources.ApplyResources(this.mImportTaskPanel, "mImportTaskPanel");
         this.mImportTaskPanel.Name = "mImportTaskPanel";
         // 
         // mProgressImageAnimator
         // 
         this.mProgressImageAnimator.DitherOffset = 1;
         resources.ApplyResources(this.mProgressImageAnimator, "mProgressImageAnimator");
         this.mProgressImageAnimator.FrameWidth = 16;
         this.mProgressImageAnimator.Image = ((System.Drawing.Image)(resources.GetObject("mProgressImageAnimator.Image")));
         this.mProgressImageAnimator.MaximumSize = new System.Drawing.Size(13, 13);
         this.mProgressImageAnimator.Name = "mProgressImageAnimator";
         this.mProgressImageAnimator.NumFrames = 7;
         this.mProgressImageAnimator.TimerInterval = 100;
         // 
         // mImportTaskLabel
         // 
         resources.ApplyResources(this.mImportTaskLabel, "mImportTaskLabel");
         this.mImportTaskLabel.Name = "mImportTaskLabel";
         // 
         // mUploadProgressPanel
         // 
         this.mUploadProgressPanel.Controls.Add(this.mUploadSpeedLabel);
         this.mUploadProgressPanel.Controls.Add(this.mUploadProgressBar);
         resources.ApplyResources(this.mUploadProgressPanel, "mUploadProgressPanel");
         this.mUploadProgressPanel.Name = "mUploadProgressPanel";
         // 
         // mUploadSpeedLabel
         // 
         resources.ApplyResources(this.mUploadSpeedLabel, "mUploadSpeedLabel");
         this.mUploadSpeedLabel.Name = "mUploadSpeedLabel";
         // 
         // mUploadProgressBar
         // 
         resources.ApplyResources(this.mUploadProgressBar, "mUploadProgressBar");
         this.mUploadProgressBar.Name = "mUploadProgressBar";
         this.mUploadProgressBar.Step = 1;
         // 
         // mFileNamePanel
         // 
         this.mFileNamePanel.Controls.Add(this.mFileNameLabel);
         this.mFileNamePanel.Controls.Add(this.sFileNameLabel);
         resources.ApplyResources(this.mFileNamePanel, "mFileNamePanel");
         this.mFileNamePanel.Name = "mFileNamePanel";
         // 
         // mFileNameLabel
         // 
         resources.ApplyResources(this.mFileNameLabel, "mFileNameLabel");
         this.mFileNameLabel.MaximumSize = new System.Drawing.Size(411, 0);
         this.mFileNameLabel.Name = "mFileNameLabel";
         // 
         // sFileNameLabel
         // 
         resources.ApplyResources(this.sFileNameLabel, "sFileNameLabel");
         this.sFileNameLabel.Name = "sFileNameLabel";
         // 
         // mButtonPanel
         // 
         resources.ApplyResources(this.mButtonPanel, "mButtonPanel");
         this.mButtonPanel.Controls.Add(this.mCancelRetryButton);
         this.mButtonPanel.Name = "mButtonPanel";
         // 
         // mCancelRetryButton
         // 
         resources.ApplyResources(this.mCancelRetryButton, "mCancelRetryButton");
         this.mCancelRetryButton.Name = "mCancelRetryButton";
         this.mCancelRetryButton.TabStop = false;
         this.mCancelRetryButton.Click += new System.EventHandler(this.OnCancelRetryButtonClick);
         // 
         // FileUploadControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mButtonPanel);
         this.Controls.Add(this.mMainPanel);
         this.MaximumSize = new System.Drawing.Size(520, 300);
         this.MinimumSize = new System.Drawing.Size(420, 57);
         this.Name = "FileUploadControl";
         this.mMainPanel.ResumeLayout(false);
         this.mMainPanel.PerformLayout();
         this.mSuccessfulPanel.ResumeLayout(false);
         this.mInnerPanel.ResumeLayout(false);
         this.mInnerPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mSuccessfulPictureBox)).EndInit();
         this.mErrorPanel.ResumeLayout(false);
         this.mErrorPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mErrorPicBox)).EndInit();
         this.mImportTaskPanel.ResumeLayout(false);
         this.mImportTaskPanel.PerformLayout();
         this.mUploadProgressPanel.ResumeLayout(false);
         this.mUploadProgressPanel.PerformLayout();
         this.mFileNamePanel.ResumeLayout(false);
         this.mFileNamePanel.PerformLayout();
         this.mButtonPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mCancelRetryButton)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
