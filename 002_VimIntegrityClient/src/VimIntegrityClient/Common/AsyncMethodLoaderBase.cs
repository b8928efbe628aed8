using System;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using VirtualInfrastructure;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Common
{
   public abstract class AsyncMethodLoaderBase : BaseLoader, IIntegrityServerDependent, IDisposable
   {
      public event EventHandler Error;
      protected void LoadMethodHandler(MethodInvocation mi)
      {
         // Callbacks that arrive after disposal are dropped, so they raise no error event and no
         // status change.
         if (mIsDisposed)
         {
            return;
         }

         // On a server-side error ProcessServerData is skipped. The error is kept in
         // LastCallErrors and the status becomes Failed.
         if (mi.Error != null)
         {
            LastCallErrors.Add(mi.Error);
            RaiseError();
            return;
         }

         // Exceptions thrown while processing the response become a Failed status here instead of
         // escaping the callback.
         try
         {
            ProcessServerData(mi);
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
         catch (Exception ex)
         {
            LastCallErrors.Add(ex);
            RaiseError();
         }            
      }

      /// <summary>
      /// Error handlers run before the status becomes Failed, so they still see the previous
      /// status.
      /// </summary>
      protected virtual void RaiseError()
      {
         if (Error != null)
            Error(this, EventArgs.Empty);

         OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
      }

      /// <summary>
      /// This method should
      /// 1. Deserialize the response
      /// 2. Load child data
      /// </summary>
      /// <param name="mi">Server response</param>
      protected virtual void ProcessServerData(MethodInvocation mi)
      {
      }


      private IntegrityServerContext mServerContext;
      public IntegrityServerContext ServerContext
      {
         get { return mServerContext; }
      }

      /// <summary>
      /// Override if needed
      /// </summary>
      protected virtual void Reset()
      {
      }

      public void Load()
      {
         VpxDebug.Assert(mServerContext != null, "We must have a valid server context at this point");

         // Already loading, do nothing
         if (LoaderStatus == LoaderStatus.Loading)
         {
            // A second Load while one is in progress is ignored. In this class only
            // LoadMethodHandler moves the status out of Loading.
            return;
         }

         // Set the loader to loading, so that the view doesn't fail before invocation succeeds
         OnStatusChangedOrDataUpdated(LoaderStatus.Loading);

         // Do the actual load
         DoLoad();
      }

      /// <summary>
      /// Override this to implement actual load
      /// </summary>
      protected virtual void DoLoad()
      {
      }

      /// <summary>
      /// Sets the server context and loads from it if the context changed
      /// </summary>
      public virtual void SetIntegrityServer(IntegrityServerContext context)
      {
         SetIntegrityServer(context, true);
      }

      public virtual void SetIntegrityServer(IntegrityServerContext context, bool load)
      {
         // Passing the current context again never reloads. Use Reload to refresh.
         if (mServerContext == context)
         {
            // Don't do anything if the context hasn't changed
            return;
         }
         // The context is stored before Load, whose assertion needs it set.
         mServerContext = context;
         if (load)
         {
            Load();
         }
      }

      /// <summary>
      /// Clears any previous loading results and reloads data from server
      /// </summary>
      public void Reload()
      {
         // Reload also stops at Load's Loading check, so calling it mid-load clears results
         // without starting a second load.
         Reset();
         LastCallErrors.Clear();
         Load();
      }

      ~AsyncMethodLoaderBase()
      {
         // Passing false here means overrides must not touch other managed objects.
         Dispose(false);
      }

      #region IDisposable Members
      private bool mIsDisposed = false;
      public bool IsDisposed
      {
         get { return mIsDisposed;}
      }

      public void Dispose()
      {
         if (mIsDisposed) return;

         this.Dispose(true);
         GC.SuppressFinalize(this);
         mIsDisposed = true;
      }

      protected virtual void Dispose(bool disposing)
      {
      }
      #endregion
   }
}
