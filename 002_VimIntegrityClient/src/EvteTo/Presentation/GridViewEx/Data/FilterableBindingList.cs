/*
 * Wraps an IBindingList and shows data-bound controls a filtered view of it, passing editing,
 * sorting and searching on to the wrapped list. While an active IFilter is set, mMapping holds the
 * original indices of the items that pass, in ascending order, and mReverseMap maps each of those
 * indices back to its filtered position. Every index-based member translates through these two
 * maps, and with no active filter every call passes straight through. Changes reach this class
 * through BindingList_ListChanged, which updates both maps step by step and raises the change
 * again in filtered positions. Setting OriginalList or Filter, or a Changed event from the filter,
 * rebuilds the maps and raises Reset, and a generation counter lets the nested enumerator detect
 * changes.
 */
namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;

   /// <summary>
   /// Supports sorting and filtering for data-bound controls.
   /// </summary>
   public class FilterableBindingList : IBindingList, ITypedList, IRaiseListChangedEvents, IDisposable
   {
      #region Constructors

      public FilterableBindingList()
         : this(null, null)
      {
      }

      public FilterableBindingList(IBindingList bindingList)
         : this(bindingList, null)
      {
      }

      /// <summary>
      /// OriginalList is assigned before Filter, so the Filter setter's BuildInitialMapping call
      /// can already read the wrapped list's items when the filter is active.
      /// </summary>
      public FilterableBindingList(IBindingList bindingList, IFilter filter)
      {
         OriginalList = bindingList;
         Filter = filter;
      }

      #endregion Constructors

      #region Public events

      /// <summary>
      /// Occurs when the list has been changed.
      /// </summary>
      public event ListChangedEventHandler ListChanged
      {
         add
         {
            // Handlers go into mListChanged, the single delegate through which this wrapper raises
            // every notification.
            mListChanged += value;
         }
         remove
         {
            mListChanged -= value;
         }
      }

      #endregion Public events

      #region Public methods

      /// <summary>
      /// Adds a new item to the collection and returns it.
      /// </summary>
      /// <returns>A new item added to the collection.</returns>
      public object AddNew()
      {
         // Delegates with no index translation, so the new item's place in the filtered view
         // depends only on the change events the wrapped list raises.
         VerifyBindingList();
         // it is assumed that mOriginalList implements AddNew
         return mOriginalList.AddNew();
      }

      /// <summary>
      /// Gets or sets whether new items can be added to the collection using the
      /// <see cref="AddNew"/> method.
      /// </summary>
      public bool AllowNew
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.AllowNew;
         }
      }

      /// <summary>
      /// Gets or sets whether new items can be edited.
      /// </summary>
      public bool AllowEdit
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.AllowEdit;
         }
      }

      /// <summary>
      /// Gets or sets whether items can be removed from the collection.
      /// </summary>
      public bool AllowRemove
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.AllowRemove;
         }
      }

      /// <summary>
      /// Gets or sets whether a change notification mechanism (e.g.,
      /// INotifyPropertyChanged) exists.
      /// </summary>
      public bool SupportsChangeNotification
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.SupportsChangeNotification;
         }
      }

      /// <summary>
      /// Gets whether the list supports searching using the Find method.
      /// </summary>
      public bool SupportsSearching
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.SupportsSearching;
         }
      }

      /// <summary>
      /// Gets whether the list supports sorting.
      /// </summary>
      public bool SupportsSorting
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.SupportsSorting;
         }
      }

      public void AddIndex(PropertyDescriptor property)
      {
         VerifyBindingList();
         mOriginalList.AddIndex(property);
      }

      /// <summary>
      /// Sorting is done entirely by the wrapped list; this wrapper only reflects the new order
      /// through whatever ListChanged events it receives.
      /// </summary>
      public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
      {
         VerifyBindingList();
         mOriginalList.ApplySort(property, direction);
      }

      public int Find(PropertyDescriptor property, object key)
      {
         VerifyBindingList();

         // The wrapped list's search result is an original index, so it is translated to a
         // filtered position, and -1 means no match or a match hidden by the filter.
         if (mMappingAvailable)
         {
            int origIndex = mOriginalList.Find(property, key);
            if (mReverseMap.ContainsKey(origIndex))
            {
               return mReverseMap[origIndex];
            }
            return -1;
         }
         return mOriginalList.Find(property, key);
      }

      public void RemoveIndex(PropertyDescriptor property)
      {
         VerifyBindingList();
         mOriginalList.RemoveIndex(property);
      }

      public void RemoveSort()
      {
         VerifyBindingList();
         mOriginalList.RemoveSort();
      }

      public bool IsSorted
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.IsSorted;
         }
      }

      public PropertyDescriptor SortProperty
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.SortProperty;
         }
      }

      public ListSortDirection SortDirection
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.SortDirection;
         }
      }

      public int Add(object value)
      {
         VerifyBindingList();                  
         // The returned original index is translated through the reverse map, and the result is -1
         // when that index has no filtered position.
         if (mMappingAvailable)
         {
            int oindex = mOriginalList.Add(value);
            if (mReverseMap.ContainsKey(oindex))
            {
               return mReverseMap[oindex];
            }
            return -1;
         }
         return mOriginalList.Add(value);
      }

      public bool Contains(object value)
      {
         VerifyBindingList();
        if (mMappingAvailable)
        {
            // An IndexOf result of -1 is never a reverse-map key, so an item that is missing from
            // the list and an item that fails the filter both give false.
            int oindex = mOriginalList.IndexOf(value);
            if (mReverseMap.ContainsKey(oindex))
            {
                return true;
            }
            return false;
        }
        return mOriginalList.Contains(value);
      }

      /// <summary>
      /// Removes all elements from the list.
      /// </summary>
      public void Clear()
      {
         VerifyBindingList();
         mOriginalList.Clear();
      }

      public int IndexOf(object value)
      {
         VerifyBindingList();

         if (mMappingAvailable)
         {
             int oindex = mOriginalList.IndexOf(value);
             if (mReverseMap.ContainsKey(oindex))
             {
                 return mReverseMap[oindex];
             }
             return -1;
         }
         return mOriginalList.IndexOf(value);
      }

      public void Insert(int index, object value)
      {
         VerifyBindingList();
         if (mMappingAvailable)
         {
            // An index equal to Count is allowed and means appending after the last visible item.
            if (index < 0 || index > mMapping.Count)
            {
               throw new ArgumentOutOfRangeException("index");
            }

            int origIndex;
            // Inserting at a filtered position puts the item in front of the item shown there;
            // with mapping [1, 4, 7], Insert(1, x) inserts at original index 4, and Insert(3, x)
            // appends at the end of the wrapped list.
            if (mMapping.Count == index)
            {
               origIndex = mOriginalList.Count;
            }
            else
            {
               origIndex = mMapping[index];
            }

            mOriginalList.Insert(origIndex, value);
         }
         else
         {
            mOriginalList.Insert(index, value);
         }
      }

      public void Remove(object value)
      {
         VerifyBindingList();
         mOriginalList.Remove(value);
      }

      public void RemoveAt(int index)
      {
         VerifyBindingList();
         if (mMappingAvailable)
         {
            // The filtered index is checked against the visible count, then translated, so only
            // visible items can be removed by position.
            if (index < 0 || index >= mMapping.Count)
            {
               throw new ArgumentOutOfRangeException("index");
            }
            int origIndex = mMapping[index];
            mOriginalList.RemoveAt(origIndex);
         }
         else
         {
            mOriginalList.RemoveAt(index);
         }
      }

      public object this[int index]
      {
         get
         {
            VerifyBindingList();

            // With a filter, index must lie in 0..Count-1 of the filtered view and is read as
            // mOriginalList[mMapping[index]].
            if (mMappingAvailable)
            {
               if (index < 0 || index >= mMapping.Count)
               {
                  throw new ArgumentOutOfRangeException("index");
               }
               return mOriginalList[mMapping[index]];
            }
            return mOriginalList[index];
         }
         set
         {
            VerifyBindingList();

            if (mMappingAvailable)
            {
               if (index < 0 || index >= mMapping.Count)
               {
                  throw new ArgumentOutOfRangeException("index");
               }
               mOriginalList[mMapping[index]] = value;
            }
            else
            {
               mOriginalList[index] = value;
            }
         }
      }

      public bool IsReadOnly
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.IsReadOnly;
         }
      }

      public bool IsFixedSize
      {
         get
         {
            VerifyBindingList();
            return mOriginalList.IsFixedSize;
         }
      }

      public void CopyTo(Array array, int index)
      {
         VerifyBindingList();

         if (mMappingAvailable)
         {
            // Copies only the visible items, in filtered order, into array starting at
            // array[index].
            for (int i = 0; i < mMapping.Count; i++)
            {
               array.SetValue(mOriginalList[mMapping[i]], i + index);
            }
         }
         else
         {
            mOriginalList.CopyTo(array, index);
         }
      }

      public int Count
      {
         get
         {
            VerifyBindingList();

            // With a filter, Count is the number of passing items and not the size of the wrapped
            // list.
            if (mMappingAvailable)
            {
               return mMapping.Count;
            }
            return mOriginalList.Count;
         }
      }

      public object SyncRoot
      {
         get
         {
            return null;
         }
      }

      public bool IsSynchronized
      {
         get
         {
            return false;
         }
      }

      public IEnumerator GetEnumerator()
      {
         VerifyBindingList();

         if (mMappingAvailable)
         {
            // The filtered enumerator walks the indexer by filtered position and fails once the
            // generation counter moves on.
            return new FilterableBindingListEnumerator(this);
         }
         return mOriginalList.GetEnumerator();
      }

      public void Dispose()
      {
         // Only the event subscriptions on the filter and the wrapped list are released; the maps
         // and the references are left as they are.
         if (mObjectFilter != null)
         {
            mObjectFilter.Changed -= ObjectFilter_Changed;
         }
         if (mOriginalList != null)
         {
            mOriginalList.ListChanged -= BindingList_ListChanged;
         }
      }

      public bool RaiseListChangedEventsEx
      {
         get
         {
            // Pausing change events is forwarded to the wrapped list, and the property throws
            // InvalidOperationException when that list does not implement IRaiseListChangedEvents
            // or when no list is set.
            IRaiseListChangedEvents raiseListChangedEventsList = RaiseListChangedEventsList;
            if (raiseListChangedEventsList == null)
            {
               string message =
                   Resource.ExceptionBindingListDoesNotSupportListChangedEventsPause;
               throw new InvalidOperationException(message);
            }

            return raiseListChangedEventsList.RaiseListChangedEventsEx;
         }

         set
         {
            IRaiseListChangedEvents raiseListChangedEventsList = RaiseListChangedEventsList;
            if (raiseListChangedEventsList == null)
            {
               string message =
                   Resource.ExceptionBindingListDoesNotSupportListChangedEventsPause;
               throw new InvalidOperationException(message);
            }

            raiseListChangedEventsList.RaiseListChangedEventsEx = value;
         }
      }

      public string GetListName(PropertyDescriptor[] listAccessors)
      {
         ITypedList typedBindingList = mOriginalList as ITypedList;
         if (typedBindingList != null)
         {
            return typedBindingList.GetListName(listAccessors);
         }

         // A fixed name is returned when the wrapped list is not an ITypedList.
         return "FilterableBindingList";
      }

      public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
      {
         // Without an ITypedList underneath, an empty property collection is returned, so bound
         // controls see no columns.
         ITypedList typedBindingList = mOriginalList as ITypedList;
         if (typedBindingList != null)
         {
            return typedBindingList.GetItemProperties(listAccessors);
         }

         // return an empty  PropertyDescriptorCollection
         return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
      }
        #endregion Public methods

      #region Non public members

      private event ListChangedEventHandler mInternalListChanged
      {
         add
         {
            mListChanged += value;
         }
         remove
         {
            mListChanged -= value;
         }
      }


      public IFilter Filter
      {
         get
         {
            return mObjectFilter;
         }

         set
         {
            // Moving the generation on makes any open enumerator fail. The handler is then moved
            // from the old filter to the new one before the maps are rebuilt, so the old filter
            // can no longer trigger rebuilds.
            mGeneration++;
            if (mObjectFilter != null)
            {
               mObjectFilter.Changed -= ObjectFilter_Changed;
            }
            mObjectFilter = value;
            if (mObjectFilter != null)
            {
               mObjectFilter.Changed += ObjectFilter_Changed;
            }
            BuildInitialMapping();
         }
      }
      
      private void ObjectFilter_Changed(object sender, EventArgs args)
      {
         // Any change to the filter's criteria rebuilds the whole mapping, and BuildInitialMapping
         // raises Reset instead of finer-grained events.
         mGeneration++;
         BuildInitialMapping();
      }
      
      private bool DoesObjectByIndexPassFilter(int index)
      {
         object objectToFilter = mOriginalList[index];

         return DoesObjectPassFilter(objectToFilter);
      }
      
      private bool DoesObjectPassFilter(object objectToFilter)
      {
         // With no filter or an inactive filter every item passes, and with an active filter a
         // null item always fails without reaching PassFilter.
         if (mObjectFilter == null)
         {
            return true;
         }

         if (mObjectFilter.IsActive == false)
         {
            return true;
         }

         if (objectToFilter == null)
         {
            return false;
         }

         return mObjectFilter.PassFilter(objectToFilter);
      }

      private IRaiseListChangedEvents RaiseListChangedEventsList
      {
         get
         {
            return mOriginalList as IRaiseListChangedEvents;
         }
      }

      public IBindingList OriginalList
      {
         get 
         {
            return mOriginalList;
         }
         set 
         {
            // The old list is unhooked and its maps are cleared before the new list is stored, so
            // events from the old list stop updating this view.
            bool abandoned = mOriginalList != null;
            if (abandoned)
            {
               AbandonBindingList();
            }
            mOriginalList = value;

            // subscribe to the ListChanged event here
            if (mOriginalList != null)
            {
               AdoptBindingList();
            }
            else if (abandoned && mListChanged != null)
            {
               // With no list left, listeners get a Reset so bound controls drop the items they
               // showed.
               mListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }
         }
      }
      
      private void AbandonBindingList()
      {
        // Unsubscribing first keeps the old list's events from reaching the maps while they are
        // cleared, and the generation bump makes open enumerators fail.
        mOriginalList.ListChanged -= BindingList_ListChanged;
        mGeneration++;
        mMapping.Clear();
        mReverseMap.Clear();
        mMappingAvailable = false;
      }
      
      private void AdoptBindingList()
      {
         mGeneration++;
         mOriginalList.ListChanged += BindingList_ListChanged;
         BuildInitialMapping();
         // When the filter is active, BuildInitialMapping has already raised Reset. Otherwise it
         // raised nothing, because AbandonBindingList cleared mMappingAvailable, so the Reset is
         // raised here.
         if (!mMappingAvailable && mListChanged != null)
         {
            mListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
         }
      }
      
      private void BindingList_ListChanged(object sender, ListChangedEventArgs e)
      {
         // Without a filter each event is passed on unchanged, and with a filter the add, delete,
         // move and change events are turned into filtered positions by the matching handler.
         switch (e.ListChangedType)
         {
         case ListChangedType.ItemAdded:
            if (mMappingAvailable)
            {
               ItemAdded(e.NewIndex);
            }
            else
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, e);
               }
            }
            break;
         case ListChangedType.ItemDeleted:
            if (mMappingAvailable)
            {
               ItemDeleted(e.NewIndex);
            }
            else
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, e);
               }
            }
            break;
         case ListChangedType.ItemMoved:
            if (mMappingAvailable)
            {
               ItemMoved(e.OldIndex, e.NewIndex);
            }
            else
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, e);
               }
            }
            break;
         case ListChangedType.ItemChanged:
            if (mMappingAvailable)
            {
               ItemChanged(e.NewIndex);
            }
            else
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, e);
               }
            }
            break;
         case ListChangedType.Reset:
            if (mMappingAvailable)
            {
               // The whole mapping is rebuilt, and BuildInitialMapping raises its own Reset.
               BuildInitialMapping();
               mGeneration++;
            }
            else
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, e);
               }
            }
            break;
         // Other change types, such as property-descriptor changes, are passed on as they are,
         // even while filtering.
         default:
            mGeneration++;
            if (mListChanged != null)
            {
               mListChanged(this, e);
            }
            break;
         }
      }
      
      private void ItemAdded(int index)
      {
         // Items that fail the filter raise no event.
         bool objectPassFilter = DoesObjectByIndexPassFilter(index);

         if (!objectPassFilter)
         {
            return;
         }

         int positionToReplace = -1;
         int i;
         // Every visible item at or after the insertion point moves up by one original index.
         // positionToReplace is the first such filtered slot, and it becomes the new item's slot.
         for (i = 0; i < mMapping.Count; i++)
         {
            int mappingItem = mMapping[i];
            if (mappingItem >= index)
            {
               if (positionToReplace < 0)
               {
                  positionToReplace = i;
               }
               mMapping[i]++;
            }
         }

         if (positionToReplace >= 0)
         {
            // Keys are moved from the highest down, so each new key key+1 has already been freed
            // and Dictionary.Add never meets a duplicate. Example: mapping [0, 2, 5] with an item
            // added at original 2 ends as mapping [0, 2, 3, 6] and reverse map {0:0, 2:1, 3:2,
            // 6:3}.
            for (int j = mMapping.Count - 1; j >= positionToReplace; j--)
            {
               int key = mMapping[j] - 1;
               mReverseMap.Remove(key);
               mReverseMap.Add(key + 1, j + 1);
            }
         }

         if (positionToReplace < 0)
         {
            // When no visible item lies at or after the new index, the item is appended to the end
            // of the filtered view.
            positionToReplace = mMapping.Count;
         }

         mMapping.Insert(positionToReplace, index);
         mReverseMap.Add(index, positionToReplace);
         mGeneration++;
         if (mListChanged != null)
         {
            mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, positionToReplace));
         }
      }
      
      private void ItemDeleted(int index)
      {
         // filteredIndex stays -1 unless the deleted item was visible, and it decides whether
         // ItemDeleted is raised.
         int filteredIndex = -1;

         int newPositionToInsert = -1;
         if (mReverseMap.ContainsKey(index))
         {
            filteredIndex = mReverseMap[index];
            mMapping.RemoveAt(filteredIndex);
            mReverseMap.Remove(index);
            newPositionToInsert = filteredIndex;
         }
         else
         {
            // A hidden item was deleted, so only the first visible item after it is looked for, to
            // know where the index shift starts.
            for (int i = 0; i < mMapping.Count; i++)
            {
               int mappingItem = mMapping[i];
               if (mappingItem > index)
               {
                  if (newPositionToInsert < 0)
                  {
                     newPositionToInsert = i;
                  }
               }
            }
         }

         if (newPositionToInsert >= 0)
         {
            // Every visible item after the deleted one moves down by one original index; with
            // mapping [1, 4, 7] and original 4 deleted, the mapping becomes [1, 6].
            for (int i = newPositionToInsert; i < mMapping.Count; i++)
            {
               mMapping[i]--;
            }

            // Keys are moved in ascending order, so each new key has already been freed by the
            // entry before it or by the deleted item.
            for (int i = newPositionToInsert; i < mMapping.Count; i++)
            {
               int oldKey = mMapping[i] + 1;
               mReverseMap.Remove(oldKey);
               mReverseMap.Add(mMapping[i], i);
            }
         }
         mGeneration++;
         // Deleting a hidden item changes no visible position, so no event is raised, but the
         // generation still moves on.
         if (mListChanged != null && filteredIndex != -1)
         {
            mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, filteredIndex));
         }
      }
      
      private void ItemMoved(int oldIndex, int newIndex)
      {
         int newPositionToInsert = -1;
         int i;
         // Visible items between the two positions shift by one toward the old slot, and
         // newPositionToInsert becomes the filtered slot for the moved item. Example: mapping [1,
         // 3, 5] with a move from 1 to 4 gives [1, 2, 5] and slot 1.
         if (oldIndex < newIndex)
         {
            for (i = 0; i < mMapping.Count; i++)
            {
               if (mMapping[i] <= newIndex)
               {
                  newPositionToInsert = i;
               }
               if (mMapping[i] > oldIndex && mMapping[i] <= newIndex)
               {
                  mMapping[i]--;
               }
            }
         }
         else if (oldIndex > newIndex)
         {
            for (i = 0; i < mMapping.Count; i++)
            {
               if (newPositionToInsert < 0 && mMapping[i] >= newIndex)
               {
                  newPositionToInsert = i;
               }
               if (mMapping[i] >= newIndex && mMapping[i] < oldIndex)
               {
                  mMapping[i]++;
               }
            }
         }

         // oldIndex is filitered
         if (mReverseMap.ContainsKey(oldIndex))
         {
            // The reverse map still holds the indices from before the move. So this branch runs
            // only when the moved item was visible, and it takes the item out of its old slot and
            // puts it into the new one, as in the example above: [2, 4, 5] with ItemMoved(0, 1).
            int filteredIndex = mReverseMap[oldIndex];
            mMapping.RemoveAt(filteredIndex);
            mMapping.Insert(newPositionToInsert, newIndex);
            RebuildReverseMap();
            mGeneration++;
            if (mListChanged != null)
            {
               mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemMoved, filteredIndex, newPositionToInsert));
            }
         }
         else
         {
            // A hidden item moved, so only the shifted indices need a new reverse map and no event
            // is raised.
            RebuildReverseMap();
         }
      }

      private void RebuildReverseMap()
      {
         // Rebuilds the inverse of mMapping from scratch, so afterwards each visible original
         // index maps to its current filtered position.
         mReverseMap.Clear();
         for (int k = 0; k < mMapping.Count; k++)
         {
            mReverseMap.Add(mMapping[k], k);
         }
      }
      
      private void ItemChanged(int index)
      {
         // An edit can change whether an item passes, so there are four cases: it stays visible
         // (ItemChanged), it becomes hidden (ItemDeleted), it becomes visible (ItemAdded), or it
         // stays hidden (nothing happens).
         if (mReverseMap.ContainsKey(index))
         {
            if (DoesObjectByIndexPassFilter(index))
            {
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, mReverseMap[index]));
               }
            }
            else
            {
               // Original indices do not change here, so only the filtered positions after the
               // removed slot go down by one, and mMapping needs no change besides the RemoveAt.
               int position = mReverseMap[index];
               mMapping.RemoveAt(position);
               mReverseMap.Remove(index);
               List<int> keysToShift = new List<int>();
               foreach (KeyValuePair<int, int> keyValuePair in mReverseMap)
               {
                  if (keyValuePair.Value > position)
                  {
                     keysToShift.Add(keyValuePair.Key);
                  }
               }
               foreach (int keyToShift in keysToShift)
               {
                  mReverseMap[keyToShift]--;
               }
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, position));
               }
            }
         }
         else
         {
            if (DoesObjectByIndexPassFilter(index))
            {
               // The item is placed before the first visible item with a larger original index,
               // which keeps mMapping in ascending order.
               int newPositionToInsert = -1;
               int i;
               for (i = 0; i < mMapping.Count; i++)
               {
                  if (mMapping[i] >= index)
                  {
                     newPositionToInsert = i;
                     break;
                  }
               }
               if (newPositionToInsert < 0)
               {
                  newPositionToInsert = mMapping.Count;
               }

               List<int> keysToUpdate = new List<int>();
               foreach (KeyValuePair<int, int> keyValuePair in mReverseMap)
               {
                  if (keyValuePair.Value >= newPositionToInsert)
                  {
                     keysToUpdate.Add(keyValuePair.Key);
                  }
               }
               foreach (int keyToUpdate in keysToUpdate)
               {
                  mReverseMap[keyToUpdate]++;
               }
               mMapping.Insert(newPositionToInsert, index);
               mReverseMap.Add(index, newPositionToInsert);
               mGeneration++;
               if (mListChanged != null)
               {
                  mListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, newPositionToInsert));
               }
            }
         }
      }
      
      private void BuildInitialMapping()
      {
         // Scans the whole wrapped list once and records, in order, each passing index and its
         // filtered position, then always raises Reset while a filter is active.
         mMapping.Clear();
         mReverseMap.Clear();
         if (mObjectFilter != null && mObjectFilter.IsActive)
         {
            int originalCount = mOriginalList.Count;
            for (int i = 0; i < originalCount; i++)
            {
               if (DoesObjectByIndexPassFilter(i))
               {
                  mReverseMap.Add(i, mMapping.Count);
                  mMapping.Add(i);
               }
            }
            mMappingAvailable = true;
            if (mListChanged != null)
            {
               mListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }
         }
         else
         {
            // An inactive or missing filter switches the mapping off, and Reset is raised only
            // when the mapping was on before this call.
            if (mMappingAvailable)
            {
               mMappingAvailable = false;
               if (mListChanged != null)
               {
                  mListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
               }
            }
         }
      }

      private void VerifyBindingList()
      {
         // Almost every list member calls this, so using the wrapper before a list is assigned
         // throws ApplicationException.
         if (mOriginalList == null)
         {
            throw new ApplicationException("Can not use FilterableBindingList before IBindingList is provided.");
         }
      }

        #endregion Non public members

      #region Non public fields

      private IFilter mObjectFilter;
      private ListChangedEventHandler mListChanged;
      IBindingList mOriginalList;
      /// <summary>
      /// Bumped by changes; an enumerator records it when created and throws once it has grown.
      /// </summary>
      long mGeneration;
      /// <summary>
      /// Filtered position to original index, kept in ascending order, used only while
      /// mMappingAvailable is true.
      /// </summary>
      readonly List<int> mMapping = new List<int>();
      /// <summary>
      /// The exact inverse of mMapping: original index to filtered position, only for visible
      /// items.
      /// </summary>
      readonly Dictionary<int, int> mReverseMap = new Dictionary<int, int>();
      /// <summary>
      /// True only after BuildInitialMapping has run with an active filter; while false, every
      /// member uses the wrapped list directly.
      /// </summary>
      bool mMappingAvailable;
        #endregion Non public fields

      #region Non public types

      /// <summary>
      /// Enumerates the filtered view by position through the outer indexer and checks the
      /// generation on every call.
      /// </summary>
      private class FilterableBindingListEnumerator : IEnumerator
      {
         public FilterableBindingListEnumerator(FilterableBindingList FilterableBindingList)
         {
            mFilterableBindingList = FilterableBindingList;
            mInitialGeneration = FilterableBindingList.mGeneration;
         }

         public bool MoveNext()
         {
            VerifyGeneration();

            // Moves forward only while a next filtered position exists; on an empty list the index
            // moves from -1 to 0, so Current then throws.
            if (mIndex < mFilterableBindingList.Count - 1)
            {
               mIndex++;
               return true;
            }
            if (mIndex < 0)
            {
               mIndex++;
            }
            return false;
         }

         public void Reset()
         {
            VerifyGeneration();
            mIndex = - 1;
         }

         public object Current
         {
            get
            {
               VerifyGeneration();

               if (mIndex >= 0 && mIndex < mFilterableBindingList.Count)
               {
                  return mFilterableBindingList[mIndex];
               }

               string message = Resource.ExceptionEnumeratorCurrentInvalidPosition;
               throw new InvalidOperationException(message);
            }
         }

         void VerifyGeneration()
         {
            // Any change that moved the generation on after creation makes MoveNext, Reset and
            // Current throw.
            if (mInitialGeneration < mFilterableBindingList.mGeneration)
            {
               string message = Resource.ExceptionCollectionModifiedAfterEnumeratorIsCreated;
               throw new InvalidOperationException(message);
            }
         }

         readonly FilterableBindingList mFilterableBindingList;
         readonly long mInitialGeneration;
         int mIndex = -1;
      }

      /// <summary>
      /// An enumerator with no items: MoveNext is always false and Current always throws.
      /// </summary>
      private class EmptyEnumerator : IEnumerator
      {
         #region Public Methods

         public bool MoveNext()
         {
            return false;
         }

         public void Reset()
         {
         }

         public object Current
         {
            get
            {
               string message = Resource.ExceptionEnumeratorCurrentInvalidPosition;
               throw new InvalidOperationException(message);
            }
         }

         #endregion Public Methods
      }      

      #endregion Non public types
   }
}
