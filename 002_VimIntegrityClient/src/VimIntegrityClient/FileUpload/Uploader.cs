/*
 * Uploads one local file to a server over HTTP, then has the server import it as a watched task.
 * Upload works in order: it resets state, checks the file, logs in with a form POST to obtain a
 * session cookie, and streams the file as multipart form data. If the upload yields a file id, it
 * starts an import whose completion callback finishes the job. Each stage updates CurrentTask and
 * raises events. Any failure stores an UploaderException in Error, marks the uploader aborted,
 * raises UploadFinished and throws. Abort sets a flag that is checked after login, between file
 * chunks and before import.
 */
#region

using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;
using VimIntegrityClient.Resources;
using VirtualInfrastructure;
using EvteTo.VIClient.Plugins2;
using VpxClientCommon;
using FileUploadManager = Integrity.FileUploadManager;
using static Integrity.VUMTaskManager;

#endregion

namespace VimIntegrityClient.FileUpload
{
   public class Uploader
   {
      #region Private Constants

      private const string FILE_UPLOAD_ADDRESS = "upload";
      private const string LOGIN_ADDRESS = "login";
      /// <summary>
      /// Largest read from the file per loop pass; a smaller file is read into one buffer of its
      /// full length.
      /// </summary>
      public const int FILE_CHUNK_SIZE = 4096;
      public const int TRANSFER_ESTIMATE_SIZE = 524288; // 512 kilobytes
      /// <summary>
      /// Minimum seconds between DataTransferred events, apart from the first report and the one at
      /// 100 percent.
      /// </summary>
      public const int TIME_SPAN_SECONDS = 1;

      #endregion Private Constants
      
      #region Fields

      private static readonly Encoding sEncoding = Encoding.UTF8;
      private readonly string mServerUrl;
      private readonly UserSession mSession;
      private readonly FileUploadManager.FileFunctionalType mFileType;
      /// <summary>
      /// Server file id from the upload response: empty after Reset, null after an abort, and the
      /// import starts only when it is non-empty.
      /// </summary>
      private string mUploadedFilePath = "";
      private UploaderException mError;
      private UploaderTask mCurrentTask = UploaderTask.None;
      /// <summary>
      /// Code taken from the last parsed server response, or FailureUnknownError when none was
      /// parsed; it goes into every UploaderException with mStatus.
      /// </summary>
      private StatusCodeType? mResponseStatus;
      /// <summary>
      /// Failure reason set by whichever stage failed; the login, upload and check-status handlers
      /// replace it with FailureCanceledByUser after an explicit Abort.
      /// </summary>
      private StatusCodeType? mStatus;
      /// <summary>
      /// Set by every failure path and by Abort, whereas mExplicitlyAborted below is set only by
      /// Abort, which lets the handlers report a user cancellation.
      /// </summary>
      private bool mAborted;
      private bool mExplicitlyAborted;
      /// <summary>
      /// Set only from a Success login response and sent with the upload request; Reset leaves it
      /// in place.
      /// </summary>
      private Cookie mSessionCookie;
      private string mFileName;
      private bool mIsUploadSuccessful;
      private bool mConfirmUpload = true;
      private bool mUploadRunning;
      private FileUploadManager.FileUploadResponse mUploadResponse;
      private string mUploadSessionId;

      #endregion Fields

      #region Constructor

      public Uploader(string serverUrl, UserSession session, FileUploadManager.FileFunctionalType fileType)
      {
         mServerUrl = serverUrl;
         mSession = session;
         mFileType = fileType;
      }

      #endregion Constructor

      #region Events
      public delegate void UploadTaskChangedEventHandler(object sender, UploadTaskChangedEventArgs e);
      public event UploadTaskChangedEventHandler CurrentTaskChanged;
      public event DataTransferEventHandler      DataTransferred;
      public event EventHandler UploadFinished;
      public event EventHandler UploadStarted;
      #endregion Events

      #region Properties
      public FileUploadManager.FileFunctionalType FileType
      {
         get { return mFileType; }
      }

      public UploaderTask CurrentTask
      {
         get { return mCurrentTask; }
      }

      public UserSession Session
      {
         get { return mSession; }
      }

      public string ServerUrl
      {
         get { return mServerUrl; }
      }

      public bool IsAborted
      {
         get { return mAborted; }
      }

      public UploaderException Error
      {
         get { return mError; }
      }

      public bool IsExplicitlyAborted
      {
         get { return mExplicitlyAborted; }
      }

      public string UploadedFilePath
      {
         get { return mUploadedFilePath; }
      }
      public bool IsUploadSuccessful
      {
         get { return mIsUploadSuccessful; }
      }
      public bool UploadRunning
      {
         get { return mUploadRunning; }
      }
      public string FileName
      {
         get { return mFileName; }
         set{mFileName = value;}
      }
      public bool ConfirmUpload
      {
         get { return mConfirmUpload; }
         set { mConfirmUpload = value; }
      }
      public FileUploadManager.FileUploadResponse UploadResponse
      {
         get { return mUploadResponse; }
      }
      #endregion Properties
      
      #region Methods

      /// <summary>
      /// Returns once the import task has been started, not when it has completed; the outcome is
      /// known only when UploadFinished is raised and IsUploadSuccessful is read. Login and upload
      /// failures surface as a thrown UploaderException.
      /// </summary>
      public virtual void Upload()
      {
         Reset();
         mIsUploadSuccessful = false;
         if (mCurrentTask != UploaderTask.None)
         {
            mStatus = StatusCodeType.FailureUploadRunning;
            string errMsg =
               StringResources.NWzHostUpgradeUploadPage_UploadRunningException;
            mUploadRunning = false;
            throw new UploaderException(errMsg, StatusCodeType.FailureUploadRunning,
                                        StatusCodeType.FailureUnknownError);
         }
         // A missing file is rejected before any network call and before UploadStarted is raised.
         if (!File.Exists(mFileName))
         {
            string errMsg =
               StringResources.NWzHostUpgradeUploadPage_FileNotFoundException;
            mUploadRunning = false;
            throw new UploaderException(errMsg, StatusCodeType.FailureUploadRunning,
                                        StatusCodeType.FailureFileNotFound);
         }
         mUploadRunning = true;
         RaiseUploadStarted();
         Log.Trace(string.Format("Uploader: begin upload process for {0}...", mFileName));
         
         SetCurrentTask(UploaderTask.Login);
         Log.Trace(string.Format("Uploader: logging in for {0}...", mFileName));
         Login();
         Log.Trace(string.Format("Uploader: login successful for {0}...", mFileName));
         
         SetCurrentTask(UploaderTask.WriteFileStream);
         Log.Trace(string.Format("Uploader: begin write filestream to socket for {0}...", mFileName));
         DoUpload();
         Log.Trace(string.Format("Uploader: filestream write complete for {0}...", mFileName));
         // Import starts only when the upload was not aborted and produced a file id.
         if (!mAborted && !String.IsNullOrEmpty(mUploadedFilePath))
         {
            SetCurrentTask(UploaderTask.Import);
            BeginImport();
         }
      }

      /// <summary>
      /// Can be called while Upload runs: the flags stop the chunk loop and later stages, and this
      /// call itself raises UploadFinished and returns the task to None.
      /// </summary>
      public void Abort()
      {
         mStatus = StatusCodeType.FailureCanceledByUser;
         mExplicitlyAborted = true;
         OnAborted();
      }

      /// <summary>
      /// Common ending for Abort and every On...Exception handler: it clears the running and
      /// success flags, raises UploadFinished, then sets the task to None, which raises
      /// CurrentTaskChanged unless the task was already None.
      /// </summary>
      protected virtual void OnAborted()
      {
         mAborted = true;
         mUploadRunning = false;
         mIsUploadSuccessful = false;
         RaiseUploadFinished();
         SetCurrentTask(UploaderTask.None);
         Log.Trace(string.Format("Uploader: Abort method called for {0}...", mFileName));
      }

      /// <summary>
      /// DoLogin throws by itself on transport or parse failures; this method covers the cases
      /// where a response was parsed but its code is not Success, turning them into a thrown
      /// UploaderException.
      /// </summary>
      protected virtual void Login()
      {
         UploaderResponse uploaderResponse = DoLogin();

         if (mAborted)
         {
            // First handle the case where an abort has occured.
            // Login exception always throws, so we need to catch
            // an abort before checking the status since an abort may
            // have also changed the status of the upload.
            OnLoginException(null);
            return;
         }

         if (uploaderResponse == null ||
             uploaderResponse.CodeType != StatusCodeType.Success)
         {
            // A null response maps to FailureUnknownError; otherwise the server's own code becomes
            // both the status and the response status.
            mStatus = uploaderResponse == null ? StatusCodeType.FailureUnknownError
                                               : uploaderResponse.CodeType;
            mResponseStatus = mStatus;
            OnLoginException(null);
         }
      }

      /// <summary>
      /// Each exception is classified into mStatus by its type, and the finally block then calls
      /// OnLoginException, which throws, so this method returns normally only when nothing threw.
      /// </summary>
      protected virtual UploaderResponse DoLogin()
      {
         Stream requestStream = null;
         UploaderResponse uploaderResponse = null;
         Exception e = null;

         try
         {
            string loginUrl = BuildSubUrl(LOGIN_ADDRESS);
            Log.Trace("Login url = " + loginUrl);

            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(loginUrl);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // An empty WebProxy has no address, so the request goes directly to the server instead
            // of through the default proxy.
            request.Proxy = new WebProxy();

            // A cookie container must be attached for HttpWebResponse.Cookies to be filled, and
            // GetLoginResponse reads the session cookie from there.
            CookieContainer container = new CookieContainer();
            request.CookieContainer = container;

            byte[] byteArray = GetLoginPostData();
            request.ContentLength = byteArray.Length;

            Log.Trace(String.Format("Getting login request stream for {0}...", mFileName));
            requestStream = request.GetRequestStream();

            Log.Trace(String.Format("Writing to login request stream for {0}...", mFileName));
            requestStream.Write(byteArray, 0, byteArray.Length);
            uploaderResponse = GetLoginResponse(request);
         }
         catch (WebException webException)
         {
            mStatus = StatusCodeType.FailureWebException;
            e = webException;
         }
         catch (IOException ioException)
         {
            mStatus = StatusCodeType.FailureIOException;
            e = ioException;
         }
         catch (XmlException xmlException)
         {
            mStatus = StatusCodeType.FailureXmlDeserialization;
            e = xmlException;
         }
         catch (Exception exception)
         {
            mStatus = StatusCodeType.FailureUnknownError;
            e = exception;
         }
         finally
         {
            if (requestStream != null)
            {
               requestStream.Close();
            }
            // Set in finally so it also holds after an exception; with no parsed response it is
            // FailureUnknownError.
            mResponseStatus = uploaderResponse == null ? StatusCodeType.FailureUnknownError
                                                       : uploaderResponse.CodeType;
            // OnLoginException throws, so the caught exception leaves as the inner exception of
            // the new UploaderException.
            if (e != null)
            {
               OnLoginException(e);
            }
         }
         return uploaderResponse;
      }

      /// <summary>
      /// Needs the session cookie from a successful Login. The file stays open for the whole
      /// request and is closed in finally. Exceptions are mapped to mStatus by their type, and the
      /// finally block throws through OnUploadException either for an exception or for a response
      /// code other than Success.
      /// </summary>
      protected virtual void DoUpload()
      {
         VpxDebug.Assert(mSessionCookie != null, "Must have a session cookie at this point");

         UploaderResponse uploadResponse = null;
         Exception e = null;
         HttpWebRequest request;
         FileStream fileStream = null;
         bool fileStreamOpen = false;
         
         try
         {
            fileStream = File.Open(mFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            Log.Trace(String.Format("File stream open for reading file {0}...", mFileName));
            fileStreamOpen =true;
            // For an empty file, OnUploadException throws inside the try, so a catch below
            // overwrites mStatus and the finally block throws again with that exception as the
            // inner one.
            if (fileStream.Length == 0)
            {
               mStatus = StatusCodeType.FailureEmptyFile;
               mResponseStatus = StatusCodeType.FailureEmptyFile;
               OnUploadException(null);
            }
            string uploadUrl = BuildSubUrl(FILE_UPLOAD_ADDRESS);
            string boundary = "AaB03x";
            Log.Trace("Upload url = " + uploadUrl);

            request = (HttpWebRequest) WebRequest.Create(uploadUrl);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Proxy = new WebProxy();
            // A Timeout of -1 means no limit, so a long upload is not cut off by the default
            // request timeout.
            request.Timeout = -1;

            CookieContainer container = new CookieContainer();
            // Reuses the cookie captured at login, so the upload is sent within that login
            // session.
            container.Add(mSessionCookie);
            request.CookieContainer = container;

            WriteRequestStream(request, fileStream, boundary);

            uploadResponse = GetUploadResponse(request);
         }
         catch (WebException webException)
         {
            mStatus = StatusCodeType.FailureWebException;
            e = webException;
         }
         catch (XmlException xmlException)
         {
            mStatus = StatusCodeType.FailureXmlDeserialization;
            e = xmlException;
         }
         catch (IOException ioException)
         {
            mStatus = StatusCodeType.FailureIOException;
            e = ioException;
         }
         catch (Exception exception)
         {
            mStatus = StatusCodeType.FailureUnknownError;
            e = exception;
         }
         finally
         {
            if (fileStream != null)
            {
               Log.Trace(String.Format("Closing file stream for {0}...", mFileName));
               fileStream.Close();
            }
            mResponseStatus = uploadResponse == null ? StatusCodeType.FailureUnknownError
                                                     : uploadResponse.CodeType;
            // Hack to see if we ever entered the try block
            //this is because mResponseStatus is not getting reset if the file length is 0
            if(!fileStreamOpen)
            {
               mStatus = null;
            }
            
            if (e != null)
            {
               // An exception occurred, handle it first
               OnUploadException(e);
            }
            else if (mResponseStatus != StatusCodeType.Success)
            {
               // No exception occurred, but the status code was not success. Handle Status code
               mStatus = mResponseStatus;
               OnUploadException(null);
            }
         }

         // Reached only when nothing threw and the response code was Success; unless aborted, the
         // response's file id becomes the path that BeginImport uses.
         if (mAborted)
         {
            mUploadedFilePath = null;
         }
         else
         {
            mUploadedFilePath = uploadResponse == null ? null : uploadResponse.FileId;
            if(uploadResponse == null)
            {
            Log.Trace(String.Format("Upload response is null for {0}", mFileName));
            }
            Log.Trace(String.Format("UploadedFilePath = {0} for {1}", mUploadedFilePath,mFileName));
         }
      }


      /// <summary>
      /// Writes the multipart header, then the file in chunks, then the closing boundary.
      /// ContentLength is computed up front from all three parts because write buffering is turned
      /// off, so the body is sent as it is written.
      /// </summary>
      protected virtual void WriteRequestStream(HttpWebRequest request, FileStream fileStream, string boundary)
      {
         Stream strm = null;
         int percentTransferred = -1;
         try
         {
            FileInfo fileInfo = new FileInfo(mFileName);
            byte[] byteArray = GetUploadPostData(fileInfo, boundary);

            string endBoundary = "\r\n--" + boundary + "--\r\n";
            byte[] endBoundaryByteArray = sEncoding.GetBytes(endBoundary);

            request.AllowWriteStreamBuffering = false;
            // The trailer is 8 bytes plus the boundary length, which is 14 here, so a 300-byte
            // header and a 10,000-byte file declare 10,314.
            request.ContentLength = byteArray.Length + fileInfo.Length + endBoundaryByteArray.Length;
            Log.Trace(String.Format("Getting upload request stream for {0}...", mFileName));
            strm = request.GetRequestStream();

            Log.Trace(String.Format("Writing post data to upload request stream for {0}...", mFileName));
            strm.Write(byteArray, 0, byteArray.Length);

            // A 1,000-byte file gets a 1,000-byte buffer; any file of 4,096 bytes or more gets a
            // 4,096-byte buffer.
            int minChunkSize = Math.Min(FILE_CHUNK_SIZE, (int) fileInfo.Length);
            byte[] data = new byte[minChunkSize];
            int byteCount;
            DataTransferEventArgs dataTransferEventArgs =
               new DataTransferEventArgs(fileInfo.Name, fileStream.Length, minChunkSize,
                                         DateTime.Now);
            // Read returns 0 at end of file, which ends the loop; an Abort from elsewhere stops it
            // before the next chunk.
            while (!mAborted && (byteCount = fileStream.Read(data, 0, minChunkSize)) > 0)
            {
               strm.Write(data, 0, byteCount);
               if (dataTransferEventArgs.TransferredBytes == 0)
               {
                  Log.Trace(String.Format("Actual writing for {0} began", fileInfo.Name));
               }
               dataTransferEventArgs.TransferredBytes += byteCount;
               // Example: 8,192 of 20,000 bytes gives 0.4096, which truncates to 40 percent.
               float percentage = (float)dataTransferEventArgs.TransferredBytes /
                            (float)dataTransferEventArgs.TotalByteCount;
               dataTransferEventArgs.PercentComplete = (int)(percentage * 100);

               TimeSpan timeDiff = DateTime.Now.Subtract(dataTransferEventArgs.LastStatusUpdate);
               double timeInSeconds = timeDiff.TotalSeconds;
               // The first chunk always reports because percentTransferred starts at -1. After
               // that, a report is sent only once more than TIME_SPAN_SECONDS has passed since the
               // last one, or when the upload reaches 100 percent.
               if (timeInSeconds > TIME_SPAN_SECONDS || percentTransferred == -1 || dataTransferEventArgs.PercentComplete == 100 )
               {
                  dataTransferEventArgs.LastStatusUpdate = DateTime.Now;
                  percentTransferred = dataTransferEventArgs.PercentComplete;
                  
                  if (DataTransferred != null)
                  {
                     DataTransferred(this, dataTransferEventArgs);
                  }
               }
            }

            Log.Trace(String.Format("Writing to request stream completed for {0}", mFileName));

            // Write end boundary if upload not aborted.
            if (!mAborted)
            {
               Log.Trace(String.Format("Writing trailing boundary for {0} ...", mFileName));
               strm.Write(endBoundaryByteArray, 0, endBoundaryByteArray.Length);
            }
         }

         catch(Exception ex)
         {
               // percentTransferred is the last reported percentage, not the count of bytes
               // written, and it is still -1 if the failure came before the first report.
               string message = String.Format("Upload failed at {0} percents for {1}", percentTransferred, mFileName);
               LogException(ex, message);
               // Rethrown unchanged so that the catches in DoUpload classify it by its type.
               throw;
         }
         finally
         {
            // finally Close the request stream, it is done with.
            if (strm != null)
            {
               Log.Trace(String.Format("Closing request stream for {0}...", mFileName));
               strm.Close();
            }
         }
      }

      /// <summary>
      /// Asks the server's FileUploadManager to import the uploaded file by its id, then watches
      /// the returned task, whose end is handled in OnTaskMonitorTaskCompletion. For file types
      /// other than Upgrade and StateElement, no OpType is set.
      /// </summary>
      protected virtual void BeginImport()
      {
         FileUploadManager.FileUploadSpec fileUploadSpec = new FileUploadManager.FileUploadSpec();
         fileUploadSpec.FileFunctionalType = mFileType.ToString();
         fileUploadSpec.FilePath = mUploadedFilePath;
         if (mFileType == FileUploadManager.FileFunctionalType.Upgrade)
         {
            fileUploadSpec.OpType =
                  FileUploadManager.OperationType.Upload.ToString();
         }
         else if (mFileType == FileUploadManager.FileFunctionalType.StateElement)
         {
            fileUploadSpec.OpType =
                  FileUploadManager.OperationType.Upload.ToString();
         }
         Vmomi.Task importTask = VimIntegrityClient.Common.Globals.ActiveVumServer.FileUploadManager.ImportFile(fileUploadSpec);
         // get task reference for importTask
         Vmomi.Task vTask = 
            ManagedObjectUtils.GetManagedObjectFromService(importTask, Globals.ActiveVcServer.VcService) as Vmomi.Task;
         TaskMonitor.Watch(vTask, OnTaskMonitorTaskCompletion, TaskMonitor.Options.REFRESH_ON_PROPERTY_CHANGES);
      }

      /// <summary>
      /// Runs when the watched import task ends. An error state goes straight to OnImportException,
      /// which throws. Otherwise the task's result is read as the upload response and its session
      /// id is kept. The finally block resets the task, clears the running flag and raises
      /// UploadFinished.
      /// </summary>
      private void OnTaskMonitorTaskCompletion(TaskMonitor taskMonitor)
      {
         if (taskMonitor.TaskInfo.State_ == Vmomi.TaskInfo.State.ERROR)
         {
            // Task generated an error.
            mUploadRunning = false;
            OnImportException(taskMonitor.TaskInfo.Error);
         }
         else
            try
            {
               VUMTaskInfo vTaskInfo = Globals.ActiveVumServer.VUMTaskManager.GetVUMTaskInfo(taskMonitor.TaskInfo.Task);
               this.mUploadResponse = (FileUploadManager.FileUploadResponse)vTaskInfo.Result;
               this.mUploadSessionId = mUploadResponse.SessionId;
               // Only state element files need a second Confirm call, which refers to the import
               // session id. Setting ConfirmUpload to false skips it.
               if (mConfirmUpload && mFileType == FileUploadManager.FileFunctionalType.StateElement)
               {
                  FileUploadManager.FileUploadSpec fileUploadSpec = new FileUploadManager.FileUploadSpec();
                  fileUploadSpec.FileFunctionalType = mFileType.ToString();
                  fileUploadSpec.OpType =
                     FileUploadManager.OperationType.Confirm.ToString();
                  fileUploadSpec.SessionId = mUploadSessionId;

                  Globals.ActiveVumServer.FileUploadManager.ImportFile(fileUploadSpec);
               }
               // Reached only when reading the result and any Confirm call both succeeded.
               this.mIsUploadSuccessful = true;
            }
            catch (Exception ex)
            {
               OnImportException(ex);
            }
            finally
            {
               SetCurrentTask(UploaderTask.None);
               mUploadRunning = false;
               RaiseUploadFinished();
            }
      }

      private void RaiseUploadStarted()
      {
         if (UploadStarted != null)
         {
            UploadStarted(this, new EventArgs());
         }
      }
      private void RaiseUploadFinished()
      {
         if (UploadFinished != null)
         {
            UploadFinished(this, new EventArgs());
         }
      }
   
      /// <summary>
      /// The first cookie of a Success response becomes the session cookie, and any other code
      /// leaves mSessionCookie unchanged. The response is closed in finally whether or not parsing
      /// succeeds.
      /// </summary>
      protected virtual UploaderResponse GetLoginResponse(HttpWebRequest request)
      {
         HttpWebResponse response = null;
         UploaderResponse uploadResponse;
         try
         {
            Log.Trace(String.Format("Getting login response for {0}...", mFileName));
            response = (HttpWebResponse) request.GetResponse();
            Log.Trace(String.Format("Deserializing login response for {0}...", mFileName));
            uploadResponse = DeserializeResponse(response);
            if (uploadResponse.CodeType == StatusCodeType.Success)
            {
               mSessionCookie = response.Cookies[0];
            }
         }
         finally
         {
            if (response != null)
            {
               response.Close();
            }
         }
         return uploadResponse;
      }

      /// <summary>
      /// Same as the login response but without capturing a cookie; the response is closed only
      /// after DeserializeResponse has read it.
      /// </summary>
      protected virtual UploaderResponse GetUploadResponse(HttpWebRequest request)
      {
         HttpWebResponse response = null;
         try
         {
            Log.Trace(String.Format("Getting upload response for {0}...", mFileName));
            response = (HttpWebResponse) request.GetResponse();
            Log.Trace(String.Format("Deserializing upload response for {0}...", mFileName));
            return DeserializeResponse(response);
         }
         finally
         {
            if (response != null)
            {
               response.Close();
            }
         }
      }

      /// <summary>
      /// Form-encoded body with two fields, the session's user name and its key, joined by an
      /// ampersand.
      /// </summary>
      protected virtual byte[] GetLoginPostData()
      {
         StringBuilder sb = new StringBuilder();
         sb.Append("username=");
         sb.Append(mSession.UserName);
         sb.Append("&sessionid=");
         sb.Append(mSession.Key);

         return sEncoding.GetBytes(sb.ToString());
      }

      /// <summary>
      /// Builds every byte of the body that comes before the file contents: a file-size part, a
      /// file-type part with a fixed value, and the file-data part header ending in a blank line.
      /// WriteRequestStream then writes the raw bytes and the closing boundary, and the length of
      /// this header counts toward ContentLength.
      /// </summary>
      protected virtual byte[] GetUploadPostData(FileInfo fileInfo, string boundary)
      {
         StringBuilder sb = new StringBuilder();
            sb.Append("--" + boundary + "\r\n");
         sb.Append("content-disposition: form-data; name=\"file-size\"\r\n\r\n");
         sb.Append(fileInfo.Length + "\r\n");

         sb.Append("--" + boundary + "\r\n");
         sb.Append("content-disposition: form-data; name=\"file-type\"\r\n\r\n");
         sb.Append("Host\r\n");

         sb.Append("--" + boundary + "\r\n");
         sb.Append("content-disposition: form-data; name=\"file-data\"; ");
         sb.Append("filename=\"" + fileInfo.Name + "\"\r\n");
         sb.Append("content-type: application/octet-stream\r\n");
         sb.Append("content-transfer-encoding: binary\r\n\r\n");

         return sEncoding.GetBytes(sb.ToString());
      }

      /// <summary>
      /// Each On...Exception handler builds an UploaderException from the current mStatus and
      /// mResponseStatus, logs it, calls OnAborted and throws, so no caller continues past one.
      /// Here an explicit Abort overrides the status with FailureCanceledByUser.
      /// </summary>
      protected virtual void OnLoginException(Exception e)
      {
         if (mExplicitlyAborted)
         {
            mStatus = StatusCodeType.FailureCanceledByUser;
         }
         string message =
            StringResources.NWzHostUpgradeUploadPage_LoginException;
         mError = new UploaderException(message, e, mStatus, mResponseStatus);
         LogException(e, message);
         OnAborted();
         throw mError;
      }

      protected virtual void OnUploadException(Exception e)
      {
         if (mExplicitlyAborted)
         {
            mStatus = StatusCodeType.FailureCanceledByUser;
         }
         string message =
            StringResources.NWzHostUpgradeUploadPage_TransferException;
         mError = new UploaderException(message, e, mStatus, mResponseStatus);
         LogException(e, message);
         OnAborted();
         throw mError;
      }

      protected virtual void OnCheckStatusException(Exception e)
      {
         if (mExplicitlyAborted)
         {
            mStatus = StatusCodeType.FailureCanceledByUser;
         }
         string message =
            StringResources.NWzHostUpgradeUploadPage_CheckStatusException;
         mError = new UploaderException(message, e, mStatus, mResponseStatus);
         LogException(e, message);
         OnAborted();
         throw mError;
      }

      /// <summary>
      /// Unlike the other handlers, it keeps the status unchanged after an explicit Abort, and it
      /// uses the check-status message.
      /// </summary>
      protected virtual void OnImportException(Exception e)
      {
         string message =
            StringResources.NWzHostUpgradeUploadPage_CheckStatusException;
         mError = new UploaderException(message, e, mStatus, mResponseStatus);
         LogException(e, message);
         OnAborted();
         throw mError;
      }

      /// <summary>
      /// Only a real change raises CurrentTaskChanged, so setting the same task twice raises
      /// nothing.
      /// </summary>
      protected virtual void SetCurrentTask(UploaderTask task)
      {
         if (task == mCurrentTask)
         {
            return;
         }
         mCurrentTask = task;
         if (CurrentTaskChanged != null)
         {
            CurrentTaskChanged(this, new UploadTaskChangedEventArgs(mFileName, task));
         }
      }
      
      /// <summary>
      /// Reset error and abort state to allow retry.
      /// </summary>
      public void Reset()
      {
         // Clears the abort flags, error, task, file id and import response, but leaves the
         // session cookie, both status codes and the success and running flags as they were.
         mAborted = false;
         mError = null;
         SetCurrentTask(UploaderTask.None);
         mExplicitlyAborted = false;
         mUploadedFilePath = string.Empty;
         mUploadResponse = null;
      }

      /// <summary>
      /// Reads the whole response body as UTF-8 and deserializes it as XML into an
      /// UploaderResponse; the reader and the stream are both closed even when deserialization
      /// fails.
      /// </summary>
      protected UploaderResponse DeserializeResponse(HttpWebResponse response)
      {
         Stream strm = null;
         StreamReader sreader = null;
         UploaderResponse uploaderResponse;

         try
         {
            strm = response.GetResponseStream();
            sreader = new StreamReader(strm, Encoding.UTF8);
            XmlSerializer serializer = new XmlSerializer(typeof(UploaderResponse));
            uploaderResponse = (UploaderResponse) serializer.Deserialize(sreader);
         }
         finally
         {
            if (sreader != null)
            {
               sreader.Close();
            }
            if (strm != null)
            {
               strm.Close();
            }
         }
         return uploaderResponse;
      }

      /// <summary>
      /// Joins the server URL and a sub path, adding a slash only when one is missing. Example: a
      /// URL ending in /vci and one ending in /vci/ both give /vci/login.
      /// </summary>
      protected string BuildSubUrl(string subFolder)
      {
         string url = mServerUrl;
         if (!mServerUrl.EndsWith("/"))
         {
            url = url + "/";
         }
         url = url + subFolder;
         return url;
      }

      /// <summary>
      /// A null exception logs only the message, which is how status-code failures without an
      /// exception are recorded.
      /// </summary>
      private static void LogException(Exception e, string message)
      {
         string messageToLog = message;

         if (e != null)
         {
            messageToLog += "\r\nException message: " + e.Message +
                            "\r\nException stack trace: " + e.StackTrace;
         }

         Log.Trace(messageToLog);
      }

      #endregion Methods
   }

   /// <summary>
   /// Event data for CurrentTaskChanged: the file name at the time of the change and the new task.
   /// </summary>
   public class UploadTaskChangedEventArgs : EventArgs
   {
      string mFileName;
      UploaderTask mUploaderTask;
      
      public UploadTaskChangedEventArgs(string fileName, UploaderTask uploaderTask)
      {
         mFileName = fileName;
         mUploaderTask = uploaderTask;
      }
      
      public string FileName
      {
         get { return mFileName;}
         set { mFileName = value; }
      }
      public UploaderTask UploaderTask
      {
         get { return mUploaderTask; }
         set { mUploaderTask = value; }
      }
   }
}
