/*
 * Keeps one level of a tree's nodes in an ordered list, with guarded inserts and removals, sibling
 * lookup, a running count of visible nodes, a combined check state and sorting. A sort goes from
 * Sort to SortCore, which picks a comparer and reorders the list by merge sort or List.Sort, and
 * then walks down into each node's child collection. The chosen comparer, property and direction
 * stay in fields, so later inserts into a sorted collection land at a binary-searched position.
 * DefaultSortComparer reads its owner's getter and comparability flag, so SortCore sets both
 * before any comparison runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Data
{
    public abstract class BindingTreeListNodeCollectionBase : IEnumerable
    {
        private bool mReadonly;
        private bool mSortable;
        private bool mUseStableSort;
        private bool mSortNestedCollections;

        /// <summary>
        /// Backing store for every public accessor; it holds the nodes in display order, or in sort
        /// order once a sort has run.
        /// </summary>
        protected readonly List<BindingTreeListNode> mList;

        // Comparer can be customized per collection, overriding inherited one.
        protected IPropertySortComparer<BindingTreeListNode> mCustomSortComparer;

        // Determines how the current sort property should be treated - Ascending or Descending.
        protected PropertyDescriptor mSortProperty;
        /// <summary>
        /// Read by the merge step and by GetSortedInsertIndex to decide whether the comparer's
        /// order is used as is or reversed.
        /// </summary>
        protected ListSortDirection mSortDirection;

        // The current sort comparer object, which may be the user-defined one (mCustomSortComparer)
        // or the default one, (PropertyDescriptor based comparer).
        protected IComparer<BindingTreeListNode> mSortComparer;
        /// <summary>
        /// Set by Sort only when this collection itself was reordered; once true, InsertCore
        /// ignores the caller's index and places new nodes by sort position.
        /// </summary>
        private bool mIsSorted;

        // Specialized sorting members - part of SortComparer.
        private GetPropertyValueDelegate mSortPropertyGetter; // Used to speed up property value access.
        /// <summary>
        /// True when the property type, or the underlying type of a nullable property type,
        /// implements IComparable; DefaultSortComparer then uses CompareTo instead of comparing
        /// strings.
        /// </summary>
        private bool mSortPropertyIsComparable; // Used to speed up comparison.

        // Serves for faster UIGridView element masking (used in IsVisibleProperty).
        private int mVisibleCount;

        // Exposes the current comparer used for sorting this collection.
        public IPropertySortComparer<BindingTreeListNode> SortComparer {
            get { return mCustomSortComparer; }
            // Changing the comparer on a sorted collection re-sorts at once with the stored
            // property and direction, so the order always matches the current comparer.
            set {
                if (mCustomSortComparer == value) {
                    return;
                }

                mCustomSortComparer = value;

                if (mIsSorted) {
                    Sort(mSortProperty, mSortDirection, mCustomSortComparer, mSortNestedCollections);
                }
            }
        }

        /// <summary>
        /// When true, SortCore uses MergeSort so nodes that compare equal keep their order; when
        /// false it uses List.Sort, which gives no such guarantee.
        /// </summary>
        public bool UseStableSort {
            get { return mUseStableSort; }
            set {
                mUseStableSort = value;
            }
        }

        // It is important for performance to track the number of visible nodes in a given collection.
        // Otherwise every item in these collections must iterated for each mask request.
        public int VisibleCount {
            get { return mVisibleCount; }
            internal set { mVisibleCount = value; }
        }

        public bool IsSorted {
            get { return mIsSorted; }
        }

        public bool Readonly {
            get { return mReadonly; }
            set {
                mReadonly = value;
            }
        }

        public bool Sortable {
            get { return mSortable; }
            set { mSortable = value; }
        }

        public bool SortNestedCollections {
            get { return mSortNestedCollections; }
            set { mSortNestedCollections = value; }
        }

        public virtual int Depth {
            get { return 0; }
        }

        /// <summary>
        /// New collections are sortable, pass sorts down to nested collections, and use the stable
        /// merge sort.
        /// </summary>
        public BindingTreeListNodeCollectionBase() {
            mList = new List<BindingTreeListNode>();
            mSortable = true;
            mSortNestedCollections = true;
            mUseStableSort = true;
        }

        public IEnumerator GetEnumerator() {
            return mList.GetEnumerator();
        }

        public int Count {
            get { return mList.Count; }
        }

        public void CopyTo(BindingTreeListNode[] array, int arrayIndex) {
            mList.CopyTo(array, arrayIndex);
        }

        public BindingTreeListNode[] ToArray() {
            return mList.ToArray();
        }

        #region IList Related Implementation

        /// <summary>
        /// Appends the specified node.
        /// </summary>
        /// <param name="node">The node to be appended</param>
        public void Add(BindingTreeListNode node) {
            // The readonly check runs before validation, so a readonly collection rejects even a
            // null node with InvalidOperationException rather than ArgumentNullException.
            if (mReadonly) {
                throw new InvalidOperationException(Resource.BindingTreeListNodeCollectionBase_ModifyReadonlyException);
            }

            ValidateNewNode(node);

            // Appends at the end only while unsorted; in a sorted collection InsertCore replaces
            // this index with the sorted position.
            InsertCore(mList.Count, node);
        }

        public void Remove(BindingTreeListNode node) {
            if (Readonly) {
                throw new InvalidOperationException(Resource.BindingTreeListNodeCollectionBase_ModifyReadonlyException);
            }

            // A node whose ParentNode is null passes this check and reaches RemoveCore, where
            // List.Remove does nothing if the node is not in the list.
            ValidateChildNode(node);

            RemoveCore(node);
        }

        public void RemoveAt(int index) {
            if (Readonly) {
                throw new InvalidOperationException(Resource.BindingTreeListNodeCollectionBase_ModifyReadonlyException);
            }

            // An out-of-range index returns quietly instead of throwing; for example, RemoveAt(3)
            // on a three-node list changes nothing.
            if (index < 0 || index > mList.Count - 1) {
                return;
            }

            BindingTreeListNode existingNode = mList[index];
            RemoveCore(existingNode);
        }

        /// <summary>
        /// Inserts a node into the specified index.
        /// </summary>
        /// <param name="index">The position index to insert the node.</param>
        /// <param name="item">The node to insert.</param>
        public void Insert(int index, BindingTreeListNode item) {
            if (mReadonly) {
                throw new InvalidOperationException(Resource.BindingTreeListNodeCollectionBase_ModifyReadonlyException);
            }

            ValidateNewNode(item);

            // The given index is honoured only while the collection is unsorted.
            InsertCore(index, item);
        }

        public int IndexOf(BindingTreeListNode node) {
            return mList.IndexOf(node);
        }

        public bool Contains(BindingTreeListNode node) {
            return mList.Contains(node);
        }

        /// <summary>
        /// Gets the node at the specified index.
        /// </summary>
        /// <param name="index">The index of the node to return.</param>
        public BindingTreeListNode this[int index] {
            get { return mList[index]; }
        }

        #endregion

        /// <summary>
        /// Returns null when the node is not in this collection or is the last one; with
        /// visibleOnly it scans forward and returns null if no later node is visible.
        /// </summary>
        public BindingTreeListNode GetNextSibling(BindingTreeListNode node, bool visibleOnly) {
            int index = mList.IndexOf(node);

            if (index < 0 || index >= (mList.Count - 1)) {
                return null;
            }

            BindingTreeListNode sibling = null;

            if (!visibleOnly) {
                sibling = mList[index + 1];
            } else {
                for (int nextIndex = index + 1; nextIndex < mList.Count; nextIndex++) {
                    BindingTreeListNode node1 = mList[nextIndex];

                    if (node1.Visible) {
                        sibling = node1;
                        break;
                    }
                }
            }

            return sibling;
        }

        /// <summary>
        /// Mirror of GetNextSibling: null for the first node or an absent one; with visibleOnly it
        /// scans backward to the nearest visible node.
        /// </summary>
        public BindingTreeListNode GetPreviousSibling(BindingTreeListNode node, bool visibleOnly) {
            int index = mList.IndexOf(node);

            if (index <= 0 || index > (mList.Count - 1)) {
                return null;
            }

            BindingTreeListNode sibling = null;

            if (!visibleOnly) {
                sibling = mList[index - 1];
            } else {
                for (int prevIndex = index - 1; prevIndex >= 0; prevIndex--) {
                    BindingTreeListNode node1 = mList[prevIndex];

                    if (node1.Visible) {
                        sibling = node1;
                        break;
                    }
                }
            }

            return sibling;
        }

        #region Sorting

        /// <summary>
        /// Sorts ascending with the collection's own comparer and nested-sorting setting.
        /// </summary>
        public void Sort(PropertyDescriptor property) {
            Sort(property, ListSortDirection.Ascending);
        }

        public void Sort(PropertyDescriptor property, ListSortDirection sortDirection) {
            Sort(property, sortDirection, mCustomSortComparer, mSortNestedCollections);
        }

        /// <summary>
        /// Only visible children are tallied, and the totals below are compared against their count.
        /// </summary>
        public CheckState GetCombinedCheckState() {
            int checkedCount = 0;
            int indeterminateCount = 0;
            int radioCount = 0;
            int count = 0;

            foreach (BindingTreeListNode child in mList) {
                if (!child.Visible) {
                    continue;
                }
                count++;

                switch (child.CheckState) {
                    case CheckState.Checked:
                        checkedCount++;
                        break;
                    case CheckState.Indeterminate:
                        indeterminateCount++;
                        break;
                }

                if (child.CheckStyle == CheckStyle.RadioButton) {
                    radioCount++;
                }
            }

            // All are checked.
            if (checkedCount == count) {
                return CheckState.Checked;
            }

            // None is checked.
            if (checkedCount == 0) {
                // With nothing checked, any indeterminate child makes the whole indeterminate;
                // otherwise it is unchecked.
                return indeterminateCount == 0 ? CheckState.Unchecked : CheckState.Indeterminate;
            }

            // Account for RadioButtons in the check.
            if (checkedCount == count - radioCount + 1) {
                return CheckState.Checked;
            }

            return CheckState.Indeterminate;
        }


        /// <summary>
        /// Rebuilds mVisibleCount from scratch in one pass; needed after nodes change visibility
        /// while already in the list.
        /// </summary>
        public void UpdateVisibleCount() {
            mVisibleCount = 0;

            foreach (BindingTreeListNode node in mList) {
                if (node.Visible) {
                    mVisibleCount++;
                }
            }
        }

        #endregion

        /// <summary>
        /// Subclasses can add checks; the base rejects null and any node that already has a parent.
        /// </summary>
        protected virtual void ValidateNewNode(BindingTreeListNode node) {
            if (node == null) {
                throw new ArgumentNullException();
            }

            // The node must not have a parent yet.
            if (node.ParentNode != null) {
                throw new ArgumentException("The specified node already resides in another collection.");
            }
        }

        /// <summary>
        /// Accepts a node whose ParentNode is null or whose parent's Children is this collection.
        /// </summary>
        protected virtual void ValidateChildNode(BindingTreeListNode node) {
            if (node == null) {
                throw new ArgumentNullException();
            }

            if (node.ParentNode != null && node.ParentNode.Children != this) {
                throw new ArgumentException("The specified node does not belong to this collection.");
            }
        }

        protected virtual void InsertCore(int index, BindingTreeListNode node) {
            // The visible count is updated from the node's current Visible flag, before the node
            // is placed.
            if (node.Visible) {
                mVisibleCount++;
            }

            // Once sorted, the caller's index is replaced so the list stays ordered without a full
            // re-sort.
            if (mIsSorted) {
                index = GetSortedInsertIndex(index, node);
            }

            mList.Insert(index, node);
        }

        protected virtual void RemoveCore(BindingTreeListNode node) {
            // Decrements only when the node is visible now; it relies on Visible having the same
            // value as when the node was counted.
            if (node.Visible) {
                mVisibleCount--;
            }

            mList.Remove(node);
        }

        /// <summary>
        /// Builds a copy of the list in ascending comparer order, binary-searches it with
        /// mSortComparer, and maps the result back for descending lists. Example: descending
        /// [5,3,1], inserting 4: the copy is [1,3,5], the search gives ~2, so index 2, and 3 - 2 =
        /// 1 places 4 between 5 and 3.
        /// </summary>
        protected virtual int GetSortedInsertIndex(int insertIndex, BindingTreeListNode node) {
            int nodeCount = Count;

            // An empty list has no order to keep, so the requested index is used as given.
            if (nodeCount == 0) {
                return insertIndex;
            }

            BindingTreeListNode[] normNodes = new BindingTreeListNode[nodeCount];

            if (mSortDirection == ListSortDirection.Ascending) {
                for (int i = 0; i < nodeCount; i++) {
                    normNodes[i] = this[i];
                }
            } else {
                // Reverses a descending list so the binary search sees ascending order.
                for (int i = nodeCount - 1; i >= 0; i--) {
                    normNodes[nodeCount - i - 1] = this[i];
                }
            }

            int index = Array.BinarySearch(normNodes, 0, nodeCount, node, mSortComparer);

            if (index < 0) {
                // A negative result is the bitwise complement of the first larger element's
                // position, which is where the node goes.
                index = ~index;
            }

            if (mSortDirection == ListSortDirection.Descending) {
                index = nodeCount - index;
            }

            return index;
        }

        /// <summary>
        /// Reorders this collection only if it is sortable, then, when asked, passes the sort down
        /// to each child collection with the comparer this level used. A collection that is neither
        /// sortable nor passes sorts down throws.
        /// </summary>
        protected internal virtual void Sort(PropertyDescriptor property, ListSortDirection sortDirection,
                                     IPropertySortComparer<BindingTreeListNode> inheritedComparer, bool sortNestedCollections) {
            if (!mSortable && !sortNestedCollections) {
                throw new InvalidOperationException("The collection is not sortable.");
            }

            if (mSortable) {
                mSortProperty = property;
                mSortDirection = sortDirection;

                // A comparer set on this collection takes precedence over the one passed down from
                // its parent.
                IPropertySortComparer<BindingTreeListNode> comparer = mCustomSortComparer ?? inheritedComparer;
                SortCore(comparer);

                mIsSorted = true;
            }

            if (sortNestedCollections) {
                // The comparer passed down is this collection's own one when set, so a custom
                // comparer applies to the whole subtree below it unless a child sets its own.
                inheritedComparer = mCustomSortComparer ?? inheritedComparer;

                foreach (BindingTreeListNode node in mList) {
                    SortChildCollection(node.Children, property, sortDirection, inheritedComparer);
                }
            }

            // Raised even when only nested collections were sorted and this list kept its order.
            OnSorted(EventArgs.Empty);
        }

        /// <summary>
        /// Uses the supplied comparer if it reports it can handle the property, handing it the
        /// property and direction; otherwise builds the default comparer, which needs the property
        /// getter and comparability flag set first.
        /// </summary>
        protected virtual void SortCore(IPropertySortComparer<BindingTreeListNode> comparer) {
            if (comparer != null && comparer.CanCompare(mSortProperty)) {
                comparer.SortPropertyCore = mSortProperty;
                comparer.SortDirectionCore = mSortDirection;

                mSortComparer = comparer;
            } else {
                // The getter is built from the property's component type and name, so every node
                // must expose that property.
                mSortPropertyGetter = PropertyAccessor.GetPropertyGetDelegate(mSortProperty.ComponentType, mSortProperty.Name);
                mSortPropertyIsComparable = IsSortPropertyComparable();
                mSortComparer = new DefaultSortComparer(this);
            }

            if (mUseStableSort) {
                List<BindingTreeListNode> newList = MergeSort(mList);

                // MergeSort hands back the same list when it holds one node or none; copying it
                // into itself would clear it first and lose the nodes.
                if (!ReferenceEquals(newList, mList)) {
                    mList.Clear();
                    mList.AddRange(newList);
                    newList.Clear();
                }
            } else {
                mList.Sort(mSortComparer);
            }
        }

        protected virtual void SortChildCollection(BindingTreeListNodeCollectionBase collection, PropertyDescriptor property, ListSortDirection sortDirection,
                                           IPropertySortComparer<BindingTreeListNode> comparer) {
            // Note: If one of the collections is not sortable and SortNestedCollections==true
            // This would attempt sorting
            if (collection.Sortable || collection.SortNestedCollections) {
                collection.Sort(property, sortDirection, comparer, collection.SortNestedCollections);
            }

            foreach (BindingTreeListNode child in collection) {
                SortChildCollection(child.Children, property, sortDirection, comparer);
            }
        }

        protected virtual void OnSorted(EventArgs e) {
        }

        /// <summary>
        /// Resets the sort state so later inserts use the caller's index again; the current node
        /// order is left as it is.
        /// </summary>
        protected virtual void RemoveSort() {
            mSortProperty = null;
            mSortDirection = ListSortDirection.Ascending;
            mSortComparer = null;
            mIsSorted = false;

        }

        private bool IsSortPropertyComparable() {
            if (typeof(IComparable).IsAssignableFrom(mSortProperty.PropertyType)) {
                return true;
            }

            // Nullable properties count as comparable when their underlying type implements
            // IComparable, such as a nullable int.
            return NullableHelper.IsNullableType(mSortProperty.PropertyType) &&
                   typeof(IComparable).IsAssignableFrom(Nullable.GetUnderlyingType(mSortProperty.PropertyType));
        }

        // http://www.sorting-algorithms.com/merge-sort
        private List<BindingTreeListNode> MergeSort(List<BindingTreeListNode> list) {
            int listSize = list.Count;

            if (listSize <= 1) {
                return list;
            }

            int subSize = listSize/2;
            List<BindingTreeListNode> leftList = new List<BindingTreeListNode>(subSize);
            List<BindingTreeListNode> rightList = new List<BindingTreeListNode>(subSize + listSize%2);

            // Copy over half of the original list into the left list.
            for (int i = 0; i < subSize; i++) {
                leftList.Add(list[i]);
            }

            // The rest will goes into the right list.
            for (int i = subSize; i < listSize; i++) {
                rightList.Add(list[i]);
            }

            // Sort each half recursively.
            leftList = MergeSort(leftList);
            rightList = MergeSort(rightList);

            // Merge the sorted halves into a sorted whole.
            List<BindingTreeListNode> sortedList = Merge(leftList, rightList);
            return sortedList;
        }

        /// <summary>
        /// Repeatedly moves the front node of one half into the result and removes it from that
        /// half, so both input lists are empty or drained when it returns.
        /// </summary>
        private List<BindingTreeListNode> Merge(List<BindingTreeListNode> leftList, List<BindingTreeListNode> rightList) {
            // Initialize the array that will house the sorted items based
            // on the size of the two arrays passed in.
            List<BindingTreeListNode> sortedList = new List<BindingTreeListNode>(leftList.Count + rightList.Count);
            
            while (leftList.Count > 0 && rightList.Count > 0) {
                BindingTreeListNode leftNode = leftList[0];
                BindingTreeListNode rightNode = rightList[0];

                // Compare the first two elements of the two arrays. Remove (index 0) and
                // add the smallest to the targeted array, repeating the process until
                // we've reached the end of one of the arrays.
                if (mSortComparer.Compare(leftNode, rightNode) <= 0 &&
                       mSortDirection == ListSortDirection.Ascending ||
                       mSortComparer.Compare(leftNode, rightNode) >  0 &&
                       mSortDirection == ListSortDirection.Descending) {
                    sortedList.Add(leftNode);
                    leftList.RemoveAt(0);
                } else {
                    sortedList.Add(rightNode);
                    rightList.RemoveAt(0);
                }
            }

            // If leftList's length is longer, then just add the rest
            // of this list to the targeted array before it is returned.
            if (leftList.Count > 0) {
                sortedList.AddRange(leftList);
            }

            // If rightList's length is longer, then just add to the
            // rest of this list to the targeted array before it is returned.
            if (rightList.Count > 0) {
                sortedList.AddRange(rightList);
            }

            return sortedList;
        }

        #region DefaultSortComparer Class

        /// <summary>
        /// Compares two nodes by the owner's sort property, reading the getter and comparability
        /// flag that SortCore stored on the owner.
        /// </summary>
        private class DefaultSortComparer : IComparer, IComparer<BindingTreeListNode> {
            private readonly BindingTreeListNodeCollectionBase mOwnerCollection;

            public DefaultSortComparer(BindingTreeListNodeCollectionBase owner) {
                mOwnerCollection = owner;
            }

            public int Compare(object x, object y) {
                return Compare((BindingTreeListNode)x, (BindingTreeListNode)y);
            }

            public int Compare(BindingTreeListNode node1, BindingTreeListNode node2) {
                int result;

                // Property values are fetched through the cached getter rather than reflection on
                // each comparison.
                object value1 = mOwnerCollection.mSortPropertyGetter(node1);
                object value2 = mOwnerCollection.mSortPropertyGetter(node2);

                // CompareTo is used only when the type is comparable and the first value is not
                // null; a null value2 is passed to CompareTo as is.
                if (mOwnerCollection.mSortPropertyIsComparable && value1 != null) {
                    result = ((IComparable)value1).CompareTo(value2);
                } else {
                    // Otherwise both values are compared as strings, with null read as the empty
                    // string. For example, null against "a" compares "" to "a" and gives a
                    // negative result, so nulls sort first in ascending order.
                    string str1 = value1 == null ? String.Empty : value1.ToString();
                    string str2 = value2 == null ? String.Empty : value2.ToString();
                    result = String.Compare(str1, str2);
                }

                return result;
            }
        }

        #endregion
    }
}
