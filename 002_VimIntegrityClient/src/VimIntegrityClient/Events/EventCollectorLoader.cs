/*
 * Asynchronously creates an event history collector on the server that covers every entity under
 * the inventory root folder, then exposes it once the server replies. The constructor builds the
 * filter and starts the create call. OnCollectorCreated then either records the error and reports
 * Failed, or stores the collector, sizes its latest page and reports UpToDate. ObjectInstance
 * stays null until that callback succeeds.
 */
using VimIntegrityClient.Common;
using VirtualInfrastructure;
using EvteTo.Presentation.DataLoaders;
using Vmomi;
using Vmomi.Event;
using VimIntegrityClient.SyncCache;

namespace VimIntegrityClient.Events {
   public class EventCollectorLoader : BaseLoader, IObjectLoader<EventHistoryCollector> {
      const int LATEST_PAGE_SIZE = 100;
      private EventHistoryCollector mEventCollector;
      private readonly EventFilterSpec mSpec;

      public EventCollectorLoader(VcServerContext serverContext) {
         mSpec = new EventFilterSpec();
         mSpec.Entity = new EventFilterSpec.ByEntity();
         mSpec.Entity.Recursion = EventFilterSpec.RecursionOption.all;
         ServiceInstanceContent mos = serverContext.ServiceInstanceContent;
         mSpec.Entity.Entity = mos.RootFolder;

         mos.EventManager.CreateCollector(mSpec, OnCollectorCreated);
      }

      public EventHistoryCollector ObjectInstance {
         get {
            return mEventCollector;
         }
      }

      void OnCollectorCreated(MethodInvocation mi) {
         if (mi.Error != null) {
            // Clearing before adding leaves only this call's error in LastCallErrors.
            LastCallErrors.Clear();
            LastCallErrors.Add(mi.Error);
            Log.Trace(mi.Error, "Failed to retrieve events from the server");
            OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            return;
         }

         mEventCollector = (EventHistoryCollector)mi.ReturnValue;

         // Latest Page is the complete set of events (up to the default limit)
         mEventCollector.SetLatestPageSize(LATEST_PAGE_SIZE);

         OnStatusChangedOrDataUpdated(LoaderStatus.UpToDate);
      }
   }
}
