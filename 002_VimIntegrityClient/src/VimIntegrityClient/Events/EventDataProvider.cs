/*
 * Watches the LatestPage property of an event history collector and keeps only the events linked
 * to vcIntegrity, matched by event type id, task description id or user name. Task events among
 * them are also indexed by chain id in a static map. GetTaskDescription and EventDataPO use that
 * map to find the parent task of a follow-up event. The provider registers with its integrity
 * server context when constructed. When that context goes away, the provider disposes itself,
 * removes its filter and raises ServerContextDisposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Vmomi.Event;
using VmomiSupport;
using VimIntegrityClient.Common;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common.Data;
using VirtualInfrastructure;
using VpxClientCommon.Util;

namespace VimIntegrityClient.Events {
   internal class EventDataProvider : SinglePropertyRetriever<Event>, IIntegrityServerDependentLoader {
      /// <summary>
      /// Static, so every provider instance shares, fills and clears this one map. It uses
      /// case-sensitive keys (false flag), and each key holds the task event stored for that chain.
      /// </summary>
      private static readonly HybridDictionary mTaskEventDictionary = new HybridDictionary(20, false);
      private readonly EventHistoryCollector mEventHistoryCollector;
      protected IntegrityServerContext mIntegrityServerContext;
      protected bool mIsDisposed = false;

      /// <summary>
      /// Gets the service instance this object is providing data for. This is the server on which
      /// the data being watched exists.
      /// </summary>
      public IntegrityServerContext ServerContext {
         get {
            return mIntegrityServerContext;
         }
      }

      public bool IsDisposed {
         get {
            return mIsDisposed;
         }
      }

      protected override ManagedObject PropertyOwner {
         get {
            return mEventHistoryCollector;
         }
      }

      protected override PropertyPath PropertyPath {
         get {
            return VmomiSupport.MetaTypes.Vmomi.Event.EventHistoryCollector.PropertyPath.LatestPage;
         }
      }

      public HybridDictionary TaskEventDictionary {
         get {
            return mTaskEventDictionary;
         }
      }

      public EventDataProvider(IntegrityServerContext service, EventHistoryCollector eventHistoryCollector) : base(service.VCServerContext.VcService) {
         mIntegrityServerContext = service;
         mEventHistoryCollector = eventHistoryCollector;

         // register for notifications when the server we're watching is unloaded
         mIntegrityServerContext.RegisterDependentLoader(this);
      }

      protected override void ResetCollection() {
         // Emptying the map along with the collection keeps chain lookups from reaching events
         // that are no longer listed.
         base.ResetCollection();
         mTaskEventDictionary.Clear();
      }

      protected override void AddItem(Event e) {
         // && binds tighter than ||, so any one of the three tests admits an event. For example, a
         // plain event whose user name contains vcIntegrity is kept, even though it is neither
         // extended nor a task.
         bool itemAdded = e is ExtendedEvent && ((ExtendedEvent) e).EventTypeId.Contains("vcIntegrity") ||
                          // Can't seem to be able to sort task done exetended events by type id. 
                          e is TaskEvent && ((TaskEvent) e).Info.DescriptionId.Contains("vcIntegrity") || e.UserName != null && e.UserName.Contains("vcIntegrity");

         if (itemAdded) {
            base.AddItem(e);

            // Only the first task event of each chain is indexed. Later task events with the same
            // chain id are listed but leave the entry as it is.
            if (e is TaskEvent && !mTaskEventDictionary.Contains(e.ChainId)) {
               mTaskEventDictionary.Add(e.ChainId, e);
            }
         }
      }

      protected override void RemoveItem(Event e) {
         base.RemoveItem(e);

         // Removing any event of a chain drops that chain's entry, whether or not it was the
         // stored task event.
         if (mTaskEventDictionary.Contains(e.ChainId)) {
            mTaskEventDictionary.Remove(e.ChainId);
         }
      }

      protected override void UpdateItem(Event oldValue, Event newValue) {
         base.UpdateItem(oldValue, newValue);

         if (oldValue is TaskEvent) {
            // The indexer adds or replaces the entry, so the updated task event takes the chain's
            // slot even if none was stored before.
            mTaskEventDictionary[oldValue.ChainId] = newValue;
         }
      }

      /// <summary>
      /// Reads the shared static map. A task event uses its own description id, a follow-up event
      /// uses the task of its chain, and any other event returns an empty string.
      /// </summary>
      public static string GetTaskDescription(Event evt) {
         string taskDescription = "";
         if (evt is TaskEvent) {
            TaskEvent te = (TaskEvent) evt;
            taskDescription = Helper.GetTaskMetaDataLabel(te.Info.DescriptionId);
         }
         else if (mTaskEventDictionary.Contains(evt.ChainId)) {
            // Get the parent task event.
            TaskEvent te = (TaskEvent) mTaskEventDictionary[evt.ChainId];
            taskDescription = Helper.GetTaskMetaDataLabel(te.Info.DescriptionId);
         }

         return taskDescription;
      }

      #region IDisposable Members
      /// <summary>
      /// A second call returns at once. The filter is removed before the context reference is
      /// dropped, so no more LatestPage updates arrive.
      /// </summary>
      public override void Dispose() {
         if (mIsDisposed) {
            return;
         }

         base.RemoveFilter();

         // Mark as disposed
         mIsDisposed = true;
         mIntegrityServerContext = null;
      }
      #endregion

      /// <summary>
      /// Called by the integrity server context this provider registered with in its constructor.
      /// It does nothing once the provider is already disposed.
      /// </summary>
      public virtual void OnServerContextDisposed() {
         if (mIsDisposed) {
            return;
         }

         Dispose();
         // Raises the event after Dispose, so handlers see IsDisposed as true. Nothing is raised if
         // no handler is subscribed.
         EventHandler handler = ServerContextDisposed;
         if (handler != null) {
            handler(this, new EventArgs());
         }
      }

      public event EventHandler ServerContextDisposed;
   }
}
