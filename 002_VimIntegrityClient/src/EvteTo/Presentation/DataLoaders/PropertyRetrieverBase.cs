/*
 * Keeps a local list of data objects filled from property-collector updates and exposes it for
 * data binding through IListSource. LoadData drops any existing filter and clears the list, then
 * asks the service's UpdatesManager for a new filter built from the subclass's CreateFilterSpec.
 * FilterCreated later confirms or rejects that request, and UpdatesReceived, which subclasses
 * supply, turns updates into AddItem, RemoveItem and UpdateItem calls. Each of these raises a
 * before event and an after event, and the ticket check keeps filters from superseded requests out
 * of use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi.Core;
using PropertyCollector = Vmomi.Core.PropertyCollector;
using Log = VimIntegrityClient.Common.Log;

namespace EvteTo.Presentation.DataLoaders {
   public abstract class PropertyRetrieverBase<DataObjectType> : BaseLoader, IListSource, IDisposable
      where DataObjectType : class {
      #region Events

      /// <summary>
      /// Every item event is raised with the internal item list as sender, once before and once
      /// after the list changes.
      /// </summary>
      public event ItemChangingEventHandler ItemAdding;

      public event ItemChangingEventHandler ItemAdded;

      public event ItemChangingEventHandler ItemDeleting;

      public event ItemChangingEventHandler ItemDeleted;

      public event ItemChangingEventHandler ItemChanging;

      public event ItemChangingEventHandler ItemChanged;

      /// <summary>
      /// ListResetting and ListReset surround the clearing of both the list and the id map, and
      /// carry plain EventArgs.
      /// </summary>
      public event EventHandler ListResetting;

      public event EventHandler ListReset;

      #endregion

      #region Members

      protected PropertyCollector.Filter mCurrentFilter;

      /// <summary>
      /// Maps object ids to items. ResetCollection clears it, but AddItem and RemoveItem leave it
      /// alone, so subclasses must keep it in step with mItems, as SinglePropertyRetriever does.
      /// </summary>
      protected readonly Dictionary<String, DataObjectType> mIdToInstance;

      /// <summary>
      /// Ticket of the latest filter request. FilterCreated compares against it to tell the current
      /// request from superseded ones.
      /// </summary>
      protected FilterTicket mCurrentFilterTicket;

      protected readonly VmomiSupport.Service mService;

      private bool mProcessingUpdates;

      private readonly List<DataObjectType> mItems;

      #endregion

      #region Constructors

      protected PropertyRetrieverBase(VmomiSupport.Service service) {
         mIdToInstance = new Dictionary<String, DataObjectType>();
         mItems = new List<DataObjectType>();
         mService = service;
      }

      #endregion

      #region Properties

      protected bool ProcessingUpdates {
         get {
            return mProcessingUpdates;
         }
      }

      #endregion

      #region Members

      public virtual void LoadData() {
         RemoveFilter();
         CreateFilter();
      }

      public virtual void Dispose() {
         RemoveFilter();
      }

      #endregion

      #region Class methods

      protected virtual void ResetCollection() {
         if (ListResetting != null) {
            ListResetting(mItems, new EventArgs());
         }
         mIdToInstance.Clear();
         mItems.Clear();
         if (ListReset != null) {
            ListReset(mItems, new EventArgs());
         }
      }

      protected virtual void AddItem(DataObjectType item) {
         ItemChangingEventArgs<DataObjectType> args =
            new ItemChangingEventArgs<DataObjectType>(null, item);
         if (ItemAdding != null) {
            ItemAdding(mItems, args);
         }
         mItems.Add(item);
         if (ItemAdded != null) {
            ItemAdded(mItems, args);
         }
      }

      /// <summary>
      /// Removing an item that is not in the list leaves the list unchanged, but both events still
      /// fire.
      /// </summary>
      protected virtual void RemoveItem(DataObjectType item) {
         ItemChangingEventArgs<DataObjectType> args =
            new ItemChangingEventArgs<DataObjectType>(item, null);
         if (ItemDeleting != null) {
            ItemDeleting(mItems, args);
         }
         mItems.Remove(item);
         if (ItemDeleted != null) {
            ItemDeleted(mItems, args);
         }
      }

      protected virtual void UpdateItem(DataObjectType oldValue, DataObjectType newValue) {
         if (ItemChanging != null) {
            ItemChangingEventArgs<DataObjectType> changingArgs =
               new ItemChangingEventArgs<DataObjectType>(oldValue, newValue);
            ItemChanging(mItems, changingArgs);
         }
         // oldValue must already be in the list. Otherwise IndexOf returns -1 and the indexer
         // throws ArgumentOutOfRangeException after ItemChanging has already fired.
         mItems[mItems.IndexOf(oldValue)] = newValue;
         if (ItemChanged != null) {
            ItemChangingEventArgs<DataObjectType> changingArgs =
               new ItemChangingEventArgs<DataObjectType>(oldValue, newValue);
            ItemChanged(mItems, changingArgs);
         }
      }

      /// <summary>
      /// The filter is unregistered before the list is cleared. The filter and ticket are then
      /// nulled, so a late FilterCreated callback is treated as stale. Initial status is reported
      /// only when the status is not already Initial.
      /// </summary>
      protected virtual void RemoveFilter() {
         if (mCurrentFilter != null) {
            mService.UpdatesManager.Remove(mCurrentFilter);
         }
         ResetCollection();
         mCurrentFilter = null;
         mCurrentFilterTicket = null;
         LastCallErrors.Clear();
         if (LoaderStatus != LoaderStatus.Initial) {
            OnStatusChangedOrDataUpdated(LoaderStatus.Initial);
         }
      }

      /// <summary>
      /// Errors are cleared at the start of each update batch, so LastCallErrors holds only the
      /// latest batch's faults.
      /// </summary>
      protected virtual void BeginProcessUpdates() {
         mProcessingUpdates = true;
         LastCallErrors.Clear();
      }

      protected virtual void EndProcessUpdates() {
         mProcessingUpdates = false;
      }

      #endregion

      #region Private methods

      private void FilterCreated(CreateFilterArgs e) {
         // A mismatched ticket means a newer LoadData or RemoveFilter replaced this request. A
         // filter that was created anyway is removed so it sends no further updates.
         if (e.Ticket != mCurrentFilterTicket) {
            if (e.Error == null) {
               mService.UpdatesManager.Remove(e.Filter);
            }
         } else {
            if (e.Error != null) {
               LastCallErrors.Add(e.Error);
               OnStatusChangedOrDataUpdated(LoaderStatus.Failed);
            } else {
               // Subclasses compare incoming updates against this filter and ignore updates from
               // any other filter.
               mCurrentFilter = e.Filter;
            }
         }
      }

      private void CreateFilter() {
         var status = LoaderStatus.Loading;
         try {
            var spec = CreateFilterSpec();

            mCurrentFilterTicket =
               mService.UpdatesManager.CreateFilter(FilterCreated, spec, true, UpdatesReceived);

            foreach (PropertyCollector.PropertySpec propSpec in spec.PropSet) {
               foreach (PropertyPath path in propSpec.PathSet) {
                  Log.Trace(
                     String.Format("Filter created for {0}.{1}", propSpec.Type.FullName, path.Value)
                  );
               }
            }
         } catch (Exception ex) {
            mCurrentFilterTicket = null;
            status = LoaderStatus.Failed;
            Log.Trace(ex);
         }
         // On success this reports Loading right away, before FilterCreated has run. The data
         // itself arrives later through UpdatesReceived.
         OnStatusChangedOrDataUpdated(status);
      }

      #endregion

      #region Abstract methods

      protected abstract PropertyCollector.FilterSpec CreateFilterSpec();

      protected abstract void UpdatesReceived(PropertyCollector.FilterUpdateArray updates);

      #endregion

      #region Nested type: ItemChangingEventArgs

      public class ItemChangingEventArgs<T> : EventArgs
         where T : class {
         private readonly T mOldItem;
         private readonly T mNewItem;

         public ItemChangingEventArgs(T oldItem, T newItem) {
            mOldItem = oldItem;
            mNewItem = newItem;
         }

         public T OldItem {
            get {
               return mOldItem;
            }
         }

         public T NewItem {
            get {
               return mNewItem;
            }
         }
      }

      #endregion

      public delegate void ItemChangingEventHandler(
         object sender,
         ItemChangingEventArgs<DataObjectType> e
      );

      #region IListSource Members

      public bool ContainsListCollection {
         get {
            return false;
         }
      }

      /// <summary>
      /// Returns a read-only wrapper over the live list, so bound controls see later changes but
      /// cannot modify it.
      /// </summary>
      public IList GetList() {
         return mItems.AsReadOnly();
      }

      #endregion
   }
}
