/*
 * Exposes the Status property of a server-side baseline compliance status collector as provider
 * data. The provider never fetches on its own request. It waits until a composite of the status
 * collector loader and the context's baseline loader reports UpToDate. It then points
 * PropertyOwner at the newly loaded collector and runs the base retrieval. StatusCollectorLoader
 * asks the compliance status manager for a collector for one managed entity and keeps only the
 * reply to its latest request. Before each load and on dispose it raises UnloadingManagedObject,
 * so the provider can drop its filter before the old collector is removed.
 */
using System.Collections.Generic;
using System.Diagnostics;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Data;

namespace VimIntegrityClient.EntityComplianceStatus.Data {
   public class BaselineComplianceStatusProvider : IntegritySinglePropertyRetriever<Integrity.BaselineComplianceStatus> {
      #region Fields
      /// <summary>
      /// Null until the composite loader first reports UpToDate. PropertyOwner returns this field,
      /// so each base retrieval reads from whichever collector the loader held at that moment.
      /// </summary>
      private VirtualInfrastructure.ManagedObject mPropertyOwner;
      private StatusCollectorLoader mStatusCollectorLoader;
      readonly CompositeLoader mCompositeLoader;
      #endregion

      #region Properties

      protected override VirtualInfrastructure.ManagedObject PropertyOwner {
         get {
            return mPropertyOwner;
         }
      }

      protected override VirtualInfrastructure.PropertyPath PropertyPath {
         get {
            return VmomiSupport.MetaTypes.Integrity.BaselineComplianceStatusCollector.PropertyPath.Status;
         }
      }

      #endregion

      #region Constructors
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="serverContext">Integrity server context</param>
      public BaselineComplianceStatusProvider(IntegrityServerContext serverContext, StatusCollectorLoader statusCollectorLoader)
         : base(serverContext) {
            mStatusCollectorLoader = statusCollectorLoader;
            // This handler lets the provider remove its filter before the loader discards the
            // collector that the filter refers to.
            mStatusCollectorLoader.UnloadingManagedObject += OnStatusCollectorLoader_UnloadingManagedObject;
            mCompositeLoader = new CompositeLoader();
            mCompositeLoader.Add(mStatusCollectorLoader);
            mCompositeLoader.Add(mServerContext.BaselineLoader);
            // From here on, OnCompositeLoader_LoaderStatusChanged reacts to the combined status of
            // the two loaders added above.
            mCompositeLoader.LoaderStatusChanged += OnCompositeLoader_LoaderStatusChanged;
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Retrieval is started only from OnCompositeLoader_LoaderStatusChanged, so a direct call
      /// here sends no request.
      /// </summary>
      public override void LoadData() {
         // We don't need to load any data. When the data variable is updated
         // the class derived from this one will respond to the event and pupulate
         // the display
      }

      #endregion

      #region Private event handling
      private void OnStatusCollectorLoader_UnloadingManagedObject(object sender, System.EventArgs e) {
         RemoveFilter();
      }

      private void OnCompositeLoader_LoaderStatusChanged(object sender, System.EventArgs e) {
         // The owner is switched before base.LoadData, so the Status property is read from the
         // current collector and not from one left over from an earlier load.
         if (mCompositeLoader.LoaderStatus == LoaderStatus.UpToDate) {
            // Get the property container
            mPropertyOwner = mStatusCollectorLoader.BaselineComplianceStatusCollector;

            // load data like we normally do
            base.LoadData();
         } else {
            // On failure the composite's errors replace this provider's errors. Other states, such
            // as Loading or Initial, are forwarded without touching the errors.
            if (mCompositeLoader.LoaderStatus == LoaderStatus.Failed) {
               // Return failure
               LastCallErrors.Clear();
               LastCallErrors.AddRange(mCompositeLoader.LastCallErrors);
            }
            // Forwarding lets listeners of this provider see Loading, Initial or Failed from the
            // underlying loaders, even though no retrieval of its own is running.
            OnStatusChangedOrDataUpdated(mCompositeLoader.LoaderStatus);
         }
      }

      /// <summary>
      /// Detach from context
      /// </summary>
      protected override void DetachFromServerContext() {
            // Teardown runs in reverse order of setup: unsubscribe, drop the filter, take both
            // loaders out of the composite, then let the base detach.
            mStatusCollectorLoader.UnloadingManagedObject -= OnStatusCollectorLoader_UnloadingManagedObject;
            RemoveFilter();
            mCompositeLoader.Remove(mServerContext.BaselineLoader);
            mCompositeLoader.Remove(mStatusCollectorLoader);
            base.DetachFromServerContext();
         }

      #endregion
   }

   /// <summary>
   /// Status Collector loader
   /// </summary>
   public class StatusCollectorLoader : EvteTo.Presentation.DataLoaders.BaseLoader, System.IDisposable {
      #region Fields
      protected VirtualInfrastructure.MethodInvocation mMethodInvocation;
      protected Vmomi.ManagedEntity mManagedEntity;
      protected Integrity.BaselineComplianceStatusCollector mStatusCollector;
      #endregion

      #region Events
      public event System.EventHandler UnloadingManagedObject;
      #endregion

      #region Properties
      /// <summary>
      /// Null before the first successful load, and again after Unload or a failed request.
      /// </summary>
      public Integrity.BaselineComplianceStatusCollector BaselineComplianceStatusCollector {
         get {
            return mStatusCollector;
         }
      }
      #endregion

      #region Constructors
      public StatusCollectorLoader() {
         mManagedEntity = null;
         mMethodInvocation = null;
      }
      #endregion

      #region Public methods
      /// <summary>
      /// Unload leaves the status at Initial, so listeners normally see Initial and then Loading
      /// before the reply arrives in OnStatusCollectorReturn.
      /// </summary>
      public void Load(IntegrityServerContext serverContext, Vmomi.ManagedEntity managedEntity) {
         // Unload any existing stuff
         Unload();

         // Update the status
         if (LoaderStatus != LoaderStatus.Loading) {
            OnStatusChangedOrDataUpdated(LoaderStatus.Loading);
         }

         // Save managed entity
         mManagedEntity = managedEntity;

         // Retrieve the container view of compliance status for all children of the managed entity
         mMethodInvocation = serverContext.ComplianceStatusManager.GetComplianceStatus(managedEntity, OnStatusCollectorReturn);
      }

      public void Dispose() {
         Unload();
      }

      #endregion

      #region Private methods
      /// <summary>
      /// Unload any existing data or requests in progress.
      /// </summary>
      private void Unload() {
         if (UnloadingManagedObject != null) {
            UnloadingManagedObject(this, System.EventArgs.Empty);
         }
         // The remove call is made only while the entity still has a node in the active server's
         // inventory. Otherwise no remove call is made.
         if (mManagedEntity != null && Globals.ActiveVcServer.VcService.Inventory.GetNode(mManagedEntity) != null) {
            SafelyRemoveStatusCollector();
         }
         mManagedEntity = null;
         // With the invocation cleared, any reply still pending for the old request fails the
         // match in OnStatusCollectorReturn and is handled as stale.
         mMethodInvocation = null;

         if (LoaderStatus != EvteTo.Presentation.DataLoaders.LoaderStatus.Initial) {
            OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Initial);
         }
      }

      /// <summary>
      /// ManagedObjectNotFound is logged and every other exception is swallowed. The finally block
      /// clears the field even on failure, so the same collector is never removed twice.
      /// </summary>
      private void SafelyRemoveStatusCollector() {
         if (mStatusCollector != null) {
            try {
               try {
                  mStatusCollector.Remove();
               }
               catch (Vmomi.Fault.ManagedObjectNotFound ex) {
                  Log.Trace("The status collector might have been already removed.", ex, Log.TraceType.Error.ToString());
               }
               catch { }
            } finally {
               mStatusCollector = null;
            }
         }
      }

      /// <summary>
      /// Called when we are done retrieving the specified property from the server.
      /// </summary>
      /// <param name="method">method invocation object</param>
      private void OnStatusCollectorReturn(VirtualInfrastructure.MethodInvocation method) {
         // Only the reply to the latest request is used. For example, if Load(A) and then Load(B)
         // run before A returns, A's reply no longer matches mMethodInvocation and goes to the
         // else branch.
         if (mMethodInvocation == method) {
            // A collector still held when the reply arrives is removed, and the status is reset to
            // Initial before the new outcome is reported.
            if (mStatusCollector != null) {
               SafelyRemoveStatusCollector();
               OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Initial);
            }

            // On error, mStatusCollector stays null, and the single server error replaces any
            // earlier ones.
            if (method.Error != null) {
               // Record the errors
               LastCallErrors.Clear();
               LastCallErrors.Add(method.Error);
               Log.Trace(method.Error, "Failed to retrieve data from the server");

               // Return failure
               OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.Failed);
            } else {
               mStatusCollector = (Integrity.BaselineComplianceStatusCollector)method.ReturnValue;

               // Return completion
               OnStatusChangedOrDataUpdated(EvteTo.Presentation.DataLoaders.LoaderStatus.UpToDate);
            }
         } else {
            // The collector returned by a superseded request is removed here, because nothing else
            // keeps a reference to it.
            Integrity.BaselineComplianceStatusCollector oldStatusCollector = (Integrity.BaselineComplianceStatusCollector)method.ReturnValue;
            if (oldStatusCollector != null) {
               oldStatusCollector.Remove();
            }
         }
      }

      #endregion
   }
}
