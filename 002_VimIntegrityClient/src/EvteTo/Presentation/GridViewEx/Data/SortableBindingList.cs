namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;

   /// <summary>
   /// A BindingList that data-bound grids can sort by a column's property.
   /// The comparer is chosen in this order: the list-wide Comparer when it can compare the
   /// property, then a comparer set for the property through SetPropertyComparer (it compares the
   /// property values), then GenericPropertyComparer. Sorting is stable: equal items keep their
   /// order. Items added later are appended unsorted until the next sort. The list describes its
   /// item properties (ITypedList), so a FilterableBindingList over it binds to the item type.
   /// </summary>
   public class SortableBindingList<T> : BindingList<T>, ISupportCustomSortPropertyComparer, IRaiseListChangedEvents, ITypedList
   {
      public SortableBindingList()
      {
      }

      public SortableBindingList(IList<T> list)
         : base(list)
      {
      }

      #region Properties

      /// <summary>
      /// A comparer of whole items used for every property it CanCompare.
      /// </summary>
      public IPropertySortComparer<T> Comparer
      {
         get { return mComparer; }
         set { mComparer = value; }
      }

      /// <summary>
      /// True after a sort was applied and until it is removed.
      /// </summary>
      public bool IsSorted
      {
         get { return mIsSorted; }
      }

      /// <summary>
      /// False stops ListChanged. Setting it back to true re-applies the current sort and raises a
      /// Reset, so bound controls catch up with everything changed meanwhile.
      /// </summary>
      public bool RaiseListChangedEventsEx
      {
         get { return RaiseListChangedEvents; }
         set
         {
            if (RaiseListChangedEvents == value)
            {
               return;
            }
            RaiseListChangedEvents = value;
            if (value)
            {
               if (mIsSorted)
               {
                  SortItems();
               }
               ResetBindings();
            }
         }
      }

      #endregion Properties

      #region ISupportCustomSortPropertyComparer Members

      public void SetPropertyComparer(string propertyName, IComparer comparer)
      {
         if (propertyName == null)
         {
            throw new ArgumentNullException("propertyName");
         }
         if (comparer == null)
         {
            mPropertyComparers.Remove(propertyName);
         }
         else
         {
            mPropertyComparers[propertyName] = comparer;
         }
      }

      public IComparer GetPropertyComparer(string propertyName)
      {
         IComparer comparer;
         mPropertyComparers.TryGetValue(propertyName, out comparer);
         return comparer;
      }

      public void RemovePropertyComparer(string propertyName)
      {
         mPropertyComparers.Remove(propertyName);
      }

      #endregion ISupportCustomSortPropertyComparer Members

      #region ITypedList Members

      public string GetListName(PropertyDescriptor[] listAccessors)
      {
         return typeof(T).Name;
      }

      /// <summary>
      /// The properties of T, or of the type reached through the accessors.
      /// </summary>
      public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
      {
         if (listAccessors == null || listAccessors.Length == 0)
         {
            return TypeDescriptor.GetProperties(typeof(T));
         }
         return TypeDescriptor.GetProperties(listAccessors[listAccessors.Length - 1].PropertyType);
      }

      #endregion ITypedList Members

      #region BindingList overrides

      protected override bool SupportsSortingCore
      {
         get { return true; }
      }

      protected override bool IsSortedCore
      {
         get { return mIsSorted; }
      }

      protected override PropertyDescriptor SortPropertyCore
      {
         get { return mSortProperty; }
      }

      protected override ListSortDirection SortDirectionCore
      {
         get { return mSortDirection; }
      }

      protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
      {
         if (prop == null)
         {
            throw new ArgumentNullException("prop");
         }
         mSortProperty = prop;
         mSortDirection = direction;
         mIsSorted = true;
         SortItems();
         OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
      }

      /// <summary>
      /// Only forgets the sort; the items keep their current order.
      /// </summary>
      protected override void RemoveSortCore()
      {
         mIsSorted = false;
         mSortProperty = null;
         mSortDirection = ListSortDirection.Ascending;
      }

      #endregion BindingList overrides

      #region Private

      private IComparer<T> CreateComparer()
      {
         if (mComparer != null && mComparer.CanCompare(mSortProperty))
         {
            mComparer.SortPropertyCore = mSortProperty;
            mComparer.SortDirectionCore = mSortDirection;
            return mComparer;
         }

         IComparer valueComparer;
         if (mPropertyComparers.TryGetValue(mSortProperty.Name, out valueComparer))
         {
            return new PropertyValueComparer(mSortProperty, mSortDirection, valueComparer);
         }

         return new GenericPropertyComparer<T>(mSortProperty, mSortDirection);
      }

      /// <summary>
      /// Stable merge of the items with the chosen comparer, written back in place without
      /// raising per-item events.
      /// </summary>
      private void SortItems()
      {
         IComparer<T> comparer = CreateComparer();
         List<T> items = new List<T>(Items);
         T[] sorted = MergeSort(items.ToArray(), comparer);

         bool raise = RaiseListChangedEvents;
         RaiseListChangedEvents = false;
         try
         {
            for (int i = 0; i < sorted.Length; i++)
            {
               Items[i] = sorted[i];
            }
         }
         finally
         {
            RaiseListChangedEvents = raise;
         }
      }

      private static T[] MergeSort(T[] items, IComparer<T> comparer)
      {
         if (items.Length <= 1)
         {
            return items;
         }
         int middle = items.Length / 2;
         T[] left = new T[middle];
         T[] right = new T[items.Length - middle];
         Array.Copy(items, 0, left, 0, left.Length);
         Array.Copy(items, middle, right, 0, right.Length);
         left = MergeSort(left, comparer);
         right = MergeSort(right, comparer);

         T[] result = new T[items.Length];
         int l = 0, r = 0, k = 0;
         while (l < left.Length && r < right.Length)
         {
            // Taking from the left on ties keeps equal items in their original order.
            if (comparer.Compare(right[r], left[l]) < 0)
            {
               result[k++] = right[r++];
            }
            else
            {
               result[k++] = left[l++];
            }
         }
         while (l < left.Length)
         {
            result[k++] = left[l++];
         }
         while (r < right.Length)
         {
            result[k++] = right[r++];
         }
         return result;
      }

      /// <summary>
      /// Reads the property of both items and compares the values with a custom comparer.
      /// </summary>
      private class PropertyValueComparer : IComparer<T>
      {
         public PropertyValueComparer(PropertyDescriptor property, ListSortDirection direction, IComparer comparer)
         {
            mProperty = property;
            mDirection = direction;
            mComparer = comparer;
         }

         public int Compare(T x, T y)
         {
            int result = mComparer.Compare(mProperty.GetValue(x), mProperty.GetValue(y));
            return mDirection == ListSortDirection.Ascending ? result : -result;
         }

         private readonly PropertyDescriptor mProperty;
         private readonly ListSortDirection mDirection;
         private readonly IComparer mComparer;
      }

      private IPropertySortComparer<T> mComparer;
      private readonly Dictionary<string, IComparer> mPropertyComparers = new Dictionary<string, IComparer>();
      private bool mIsSorted;
      private PropertyDescriptor mSortProperty;
      private ListSortDirection mSortDirection;

      #endregion Private
   }
}
