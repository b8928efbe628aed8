/*
 * Merges many ILoader instances into one loader whose status is the most severe status among its
 * children. Adding a loader subscribes to its status and data events, and removing or clearing
 * unsubscribes. Every membership change or child event recomputes the combined status and passes
 * it to OnStatusChangedOrDataUpdated. Errors are collected from all children each time they are
 * read.
 */
using System.Collections.Generic;
using System;

namespace EvteTo.Presentation.DataLoaders {

   /// <summary>
   /// Combines multiple loaders into one.
   /// These loaders can be any ILoader; eg, SimpleILoader,
   /// PropertyArrayLoader, or even other CompositeLoaders.
   /// Caveat Emptor: if some loaders are independent,
   /// Each PropertyPath should only be used once in the SAME CompositeLoader;
   /// otherwise, the data loaded may conflict.
   /// </summary>
   public class CompositeLoader : BaseLoader, ICollection<ILoader> {
      /// <summary>
      /// Children are kept in insertion order; the list accepts the same loader twice, and each
      /// addition subscribes its handlers again.
      /// </summary>
      private List<ILoader> mLoaders;
       
       //***** IDataLoader *****//

      public override List<Exception> LastCallErrors {
         get {
            // A new list is built on every read, so callers get a snapshot of each child's
            // LastCallErrors in child order; with no children it is empty.
            List<Exception> errors = new List<Exception>();
            foreach (ILoader loader in mLoaders)
               errors.AddRange(loader.LastCallErrors);
            return errors;
         }
      }
       
      /// <summary>
      /// Creates an empty CompositeLoader.
      /// </summary>
      public CompositeLoader()
      {
         mLoaders = new List<ILoader>();
      }

      public CompositeLoader(ILoader[] loaders)
         : this()
      {
         // A null array is accepted: AddRange then adds nothing but still recomputes the status.
         this.AddRange(loaders);
      }

      /// <summary>
      /// See details in AddRange.
      /// </summary>
      public void AddRange(IEnumerable<ILoader> loaders)
      {
         if (loaders != null) {
            // Records where the appended block starts so that only the entries appended by this
            // call get subscribed, not the loaders already held.
            int firstNewIndex = mLoaders.Count;
            mLoaders.AddRange(loaders);
            for (int i = firstNewIndex; i < mLoaders.Count; i++) {
               ILoader loader = mLoaders[i];
               loader.LoaderStatusChanged += OnLoaderStatusChanged;
               loader.DataUpdated += OnLoader_DataUpdated;
            }
         }
         // Runs even for null input, so every call republishes the combined status.
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
      }

      /// <summary>
      /// Caveat Emptor: if some loaders are independent,
      /// Each PropertyPath should only be used once in the SAME CompositeLoader;
      /// otherwise, the data loaded may conflict.
      /// </summary>
      public ILoader[] ToArray()
      {
         return mLoaders.ToArray();
      }

      #region ICollection<ILoader> Members

      public void Add(ILoader item)
      {
         // Status is recomputed only after the item is in the list, so the new child counts toward
         // the result.
         item.LoaderStatusChanged += OnLoaderStatusChanged;
         item.DataUpdated += OnLoader_DataUpdated;
         mLoaders.Add(item);
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
      }

      public void Clear()
      {
         // Every child is unsubscribed before the list is emptied so cleared loaders stop driving
         // this composite; an empty composite then reports UpToDate.
         foreach (ILoader loader in mLoaders) {
            loader.LoaderStatusChanged -= OnLoaderStatusChanged;
            loader.DataUpdated -= OnLoader_DataUpdated;
         }
         mLoaders.Clear();
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
      }

      public bool Contains(ILoader item)
      {
         return mLoaders.Contains(item);
      }

      public void CopyTo(ILoader[] array, int arrayIndex)
      {
         mLoaders.CopyTo(array, arrayIndex);
      }

      public int Count
      {
         get { return mLoaders.Count; }
      }

      public bool IsReadOnly
      {
         get { return false; }
      }

      public bool Remove(ILoader item)
      {
         // Handlers are detached even if the item is not in the list, and the status is recomputed
         // whether or not anything was removed.
         item.LoaderStatusChanged -= OnLoaderStatusChanged;
         item.DataUpdated -= OnLoader_DataUpdated;

         bool removed = mLoaders.Remove(item);
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
         return removed;
      }

      #endregion

      #region IEnumerable<ILoader> Members

      IEnumerator<ILoader> IEnumerable<ILoader>.GetEnumerator()
      {
         return mLoaders.GetEnumerator();
      }

      #endregion

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
         return mLoaders.GetEnumerator();
      }

      #endregion

      /// <summary>
      /// Priority is Failed, then Loading, then Initial, then UpToDate, so one failed child makes
      /// the whole composite Failed. Example: children Loading, UpToDate, Initial give Loading. A
      /// child whose status is none of the four is not counted, and an empty list yields UpToDate.
      /// </summary>
      private LoaderStatus GetCombinedLoaderStatus()
      {
         if (mLoaders == null)
            return LoaderStatus.Initial;

         int numFailed = 0;
         int numLoading = 0;
         int numInitial = 0;
         int numUpToDate = 0;
         foreach (ILoader loader in mLoaders) {
            if (loader.LoaderStatus == LoaderStatus.Failed)
               numFailed++;
            if (loader.LoaderStatus == LoaderStatus.Loading)
               numLoading++;
            if (loader.LoaderStatus == LoaderStatus.Initial)
               numInitial++;
            if (loader.LoaderStatus == LoaderStatus.UpToDate)
               numUpToDate++;
         }

         if (numFailed > 0)
            return LoaderStatus.Failed;
         else if (numLoading > 0)
            return LoaderStatus.Loading;
         else if (numInitial > 0)
            return LoaderStatus.Initial;
         else
            return LoaderStatus.UpToDate;
      }

      /// <summary>
      /// Both child events lead to the same recomputation, so the composite reports whenever any
      /// child changes status or data.
      /// </summary>
      private void OnLoaderStatusChanged(ILoader sender,
          LoaderStatusChangedEventArgs eventArgs)
      {
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
      }

      private void OnLoader_DataUpdated(object sender, EventArgs e)
      {
         OnStatusChangedOrDataUpdated(GetCombinedLoaderStatus());
      }
   }
}
