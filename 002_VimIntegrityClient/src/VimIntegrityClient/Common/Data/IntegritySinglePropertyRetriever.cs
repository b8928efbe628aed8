using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.Common.Data {
   /// <summary>
   /// Retriever tied to an integrity server context. It registers with the context so it can be
   /// told when the context goes away.
   /// </summary>
   public abstract class IntegritySinglePropertyRetriever <T> : SinglePropertyRetriever<T>,
                                                                IIntegrityServerDependentLoader
      where T : class {
      protected IntegrityServerContext mServerContext;
      protected bool mIsDisposed;

      public IntegrityServerContext ServerContext {
         get { return mServerContext;}
      }

      public bool IsDisposed {
         get { return mIsDisposed; }
      }

      protected IntegritySinglePropertyRetriever(IntegrityServerContext context) :
         base(context.VIService) {
         mServerContext = context;
         mServerContext.RegisterDependentLoader(this);
      }

      /// <summary>
      /// As we might detach from data provider while load operation is active there can
      /// be incoming data and data available status changes after date provider is detached.
      /// To prevent this we must ignore status changes after our data provider is disposed.
      /// </summary>
      /// <param name="loaderStatus"> New data loadeder status. </param>
      protected override void OnStatusChangedOrDataUpdated(LoaderStatus? loaderStatus) {
         if (mIsDisposed) {
            return;
         }
         base.OnStatusChangedOrDataUpdated(loaderStatus);
      }

      /// <summary>
      /// Safe to call more than once. This override calls the base Dispose, so the base
      /// filter removal runs from here.
      /// </summary>
      public override void Dispose() {
         if (mIsDisposed) {
            return;
         }

         DetachFromServerContext();

         mIsDisposed = true;
         base.Dispose();
         mServerContext = null;
      }

      /// <summary>
      /// Called by the context when it is disposed. A loader that is already disposed does nothing.
      /// </summary>
      public virtual void OnServerContextDisposed() {
         if (mIsDisposed) {
            return;
         }
         DetachFromServerContext();
         Dispose();
      }

      protected virtual void DetachFromServerContext() {
      }
   }
}
