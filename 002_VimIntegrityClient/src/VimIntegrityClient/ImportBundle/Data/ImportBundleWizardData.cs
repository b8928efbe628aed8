/*
 * Holds the state that the import wizard pages share: the session ID and bundle detail from the
 * upload, the chosen file, and whether its upload is done. PatchBundleDetail and IsUploadDone
 * raise their change events only when the value actually changes. Setting a different FileName
 * resets IsUploadDone to false, which raises IsUploadDoneChanged if the flag was true.
 */
using System;

using VimIntegrityClient.Common;

namespace VimIntegrityClient.ImportBundle.Data
{
  public class ImportBundleWizardData
  {
    #region private fields

    //data retrieved in first page
    private string mSessionId;
    private Integrity.PatchBundleDetail mPatchBundleDetail;

    private event EventHandler mPatchBundleDetailChanged;
    private event EventHandler mIsUploadDoneChanged;

    private string mFileName;
    private bool mIsUploadDone;
   
    #endregion

    #region public events

    public event EventHandler PatchBundleDetailChanged
    {
      add { mPatchBundleDetailChanged += value; }
      remove { mPatchBundleDetailChanged -= value; }
    }

    public event EventHandler IsUploadDoneChanged
    {
      add { mIsUploadDoneChanged += value; }
      remove { mIsUploadDoneChanged -= value; }
    }
   
    #endregion

    #region public API

    //data retrieved in first page

    public string SessionId
    {
      get { return mSessionId; }
      set { mSessionId = value; }
    }

    public Integrity.PatchBundleDetail PatchBundleDetail
    {
      get { return mPatchBundleDetail; }
      set
      {
        // Assigning the same value again raises nothing, so subscribers such as the confirm page
        // do not rebuild their lists.
        if (value != mPatchBundleDetail)
        {
          mPatchBundleDetail = value;
          RaiseEvent(mPatchBundleDetailChanged);
        }
      }
    }

    //data retrieved during upload process on upload page

    public String FileName
    {
      get
      {
        return mFileName;
      }
      set
      {
        if (mFileName != value)
        {
          mFileName = value;
          IsUploadDone = false;
        }
      }
    }

    public bool IsUploadDone
    {
      get
      {
        return mIsUploadDone;
      }
      set
      {
        if (value != mIsUploadDone)
        {
          mIsUploadDone = value;
          RaiseEvent(mIsUploadDoneChanged);
        }
      }
    }
    #endregion

    #region private void RaiseEvent(EventHandler handler)

    /// <summary>
    /// Calls the handler with this object as sender and empty EventArgs; does nothing when no
    /// handler is subscribed.
    /// </summary>
    private void RaiseEvent(EventHandler handler)
    {
      EventHandler tmp = handler;
      if (tmp != null)
      {
        tmp(this, new EventArgs());
      }
    } 
    #endregion
  }
}
