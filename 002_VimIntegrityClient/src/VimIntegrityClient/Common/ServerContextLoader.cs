/*
 * Loads two server contexts in sequence, VC first and then an integrity context built on it, and
 * reports one combined status through BaseLoader. Load starts the chain. When the VC context is
 * already up to date it goes straight to the integrity step; otherwise it calls Init, and
 * OnVcServerLoaded continues the chain. Each handler unsubscribes itself, and on failure copies
 * the context's LastCallErrors and raises Failed. UpToDate is raised only after the integrity
 * context loads, and the constructors never start loading.
 */
using System;
using System.Collections.Generic;

using Integrity;
using EvteTo.Presentation.DataLoaders;
using EvteTo.VIClient.Plugins2;

namespace VimIntegrityClient.Common
{
   /// <summary>
   /// This class knows how to load Virtual Center and Integrity contexts
   /// </summary>
   internal class ServerContextLoader : BaseLoader
   {
      /// <summary>
      /// Server description taken from the constructor and kept even if the contexts are replaced.
      /// </summary>
      private ServerInfo mRawServerInfo;
      private VcServerContext mVcContext;
      /// <summary>
      /// Assigned in OnIntegrityServerLoaded whether the load succeeded or failed, so a non-null
      /// value does not mean it is loaded; IsVumContextLoaded tells that.
      /// </summary>
      private IntegrityServerContext mVumContext;

      /// <summary>
      /// Each flag becomes true only on UpToDate and is set false again on Failed or when a new
      /// integrity load starts.
      /// </summary>
      private bool mIsVcLoaded;
      private bool mIsVumLoaded;

      #region public interface

      public ServerInfo RawServerInfo
      {
         get
         {
            return mRawServerInfo;
         }
      }

      public VcServerContext VcContext
      {
         get
         {
            return mVcContext;
         }
      }

      public IntegrityServerContext VumContext
      {
         get
         {
            return mVumContext;
         }
      }

      public bool IsVcContextLoaded
      {
         get
         {
            return mIsVcLoaded;
         }
      }

      public bool IsVumContextLoaded
      {
         get
         {
            return mIsVumLoaded;
         }
      }

      public ServerContextLoader(ServerInfo server)
      {
         mRawServerInfo = server;
         InitVCContext(server);
      }

      /// <summary>
      /// An UpToDate context is reused, and the VC load is skipped. Any other context is replaced
      /// by a new one built from its ServerInfo.
      /// </summary>
      public ServerContextLoader(VcServerContext vcServer)
      {
         mRawServerInfo = vcServer.ServerInfo;

         if (vcServer.LoaderStatus == LoaderStatus.UpToDate)
         {
            mVcContext = vcServer;
            mIsVcLoaded = true;
            return;
         }

         InitVCContext(vcServer.ServerInfo);
      }

      /// <summary>
      /// The handler is attached here, before Load calls Init, so the status change that Init
      /// causes is not missed.
      /// </summary>
      private void InitVCContext(ServerInfo server)
      {
         mVcContext = new VcServerContext(server);
         mVcContext.LoaderStatusChanged += OnVcServerLoaded;
      }

      /// <summary>
      /// Must be called after construction to start loading. Each call made after the VC context
      /// has loaded builds a fresh integrity context.
      /// </summary>
      public void Load()
      {
         if (mIsVcLoaded)
         {
            // transfer control to VUM context.
            LoadIntegrityServer(mVcContext);
         }
         else
         {
            mVcContext.Init(); // once done, control is transferred to OnVcServerLoaded
         }
      }

      /// <summary>
      /// Each call creates a new integrity context, and mIsVumLoaded stays false until that context
      /// reports UpToDate. The handler is attached before Init so completion is caught.
      /// </summary>
      private void LoadIntegrityServer(VcServerContext vcServer)
      {
         mIsVumLoaded = false;
         IntegrityServerContext integrityContext = new IntegrityServerContext(vcServer);
         integrityContext.LoaderStatusChanged += OnIntegrityServerLoaded;
         integrityContext.Init();
      }

      #endregion

      #region private

      private void OnVcServerLoaded(object sender, EventArgs e)
      {
         // Detaching first stops later status changes of the VC context from starting another
         // integrity load.
         mVcContext.LoaderStatusChanged -= OnVcServerLoaded;

         if (mVcContext.LoaderStatus == LoaderStatus.UpToDate)
         {
            mIsVcLoaded = true;

            // transfer control to VUM context.
            LoadIntegrityServer(mVcContext);
         }
         else if (mVcContext.LoaderStatus == LoaderStatus.Failed)
         {
            mIsVcLoaded = false;
            LastCallErrors.AddRange(mVcContext.LastCallErrors);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
         }
      }

      private void OnIntegrityServerLoaded(object sender, EventArgs e)
      {
         // The context comes from sender because it is stored only here. It is stored before the
         // status check, so a failed context is still reachable through VumContext.
         IntegrityServerContext integrityContext = (IntegrityServerContext)sender;
         integrityContext.LoaderStatusChanged -= OnIntegrityServerLoaded;
         mVumContext = integrityContext;

         if (integrityContext.LoaderStatus == LoaderStatus.UpToDate)
         {
            mIsVumLoaded = true;
            OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
         }
         else if (integrityContext.LoaderStatus == LoaderStatus.Failed)
         {
            mIsVumLoaded = false;
            LastCallErrors.AddRange(integrityContext.LastCallErrors);
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
         }
      }

      #endregion
   }
}
