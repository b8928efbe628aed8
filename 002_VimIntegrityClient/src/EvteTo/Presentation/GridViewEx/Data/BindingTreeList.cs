using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Data
{
    /// <summary>
    /// Binding list for tree structure data in grid view that supports data binding and data change notifications
    /// </summary>
    public class BindingTreeList : BindingTreeListNodeCollectionBase,
        IBindingTreeListNode, IBindingList, ITypedList, IRaiseItemChangedEvents
    {
        #region Public Types & Fields
        #region Traversal
        /// <summary>
        /// Way of traverse for BindingTreeList
        /// </summary>
        [Serializable]
        public enum TreeTraversalType
        {
            DepthFirst,
            BreadthFirst,
        }

        /// <summary>
        /// The call back delegate when visiting node during traversal
        /// </summary>
        /// <param name="current">Current visiting node</param>
        /// <param name="e">
        /// As input parameter indicate weather user want to cancel in process of traversal;
        /// As output indicate traversal is cancelled
        /// </param>
        public delegate void VisitNodeCallBack(BindingTreeListNode current, CancelEventArgs e);
        #endregion Traversal

        #region Nested events
        /// <summary>
        /// Deletage for BindingTreeListNode property changing event
        /// </summary>
        public delegate void NodePropertyChangingEventHandler(BindingTreeListNode sender, PropertyChangingEventArgsEx e);

        /// <summary>
        /// Deletage for BindingTreeListNode property changed event
        /// </summary>
        public delegate void NodePropertyChangedEventHandler(BindingTreeListNode sender, PropertyChangedEventArgsEx e);
        #endregion Nested events

        /// <summary>
        /// Occurs on list changed.
        /// </summary>
        public event ListChangedEventHandler ListChanged;

        /// <summary>
        /// Occurs when list reset.
        /// </summary>
        public event EventHandler ListReset;

        /// <summary>
        /// Occurs when node property changing.
        /// </summary>
        public event NodePropertyChangingEventHandler NodePropertyChanging;

        /// <summary>
        /// Occurs when node property changed.
        /// </summary>
        public event NodePropertyChangedEventHandler NodePropertyChanged;

        /// <summary>
        /// Occurs when node is about to expand.
        /// </summary>
        public event BindingTreeListNodeCancelEventHandler BeforeNodeExpand;

        /// <summary>
        /// Occurs when node is expanded.
        /// </summary>
        public event BindingTreeListNodeEventHandler AfterNodeExpand;

        /// <summary>
        /// Occurs when node is about to collapse.
        /// </summary>
        public event BindingTreeListNodeCancelEventHandler BeforeNodeCollapse;

        /// <summary>
        /// Occurs when node is collapsed.
        /// </summary>
        public event BindingTreeListNodeEventHandler AfterNodeCollapse;

        /// <summary>
        /// Occurs when node is added.
        /// </summary>
        public event BindingTreeListNodeEventHandler NodeAdded;

        /// <summary>
        /// Occurs when node is removed.
        /// </summary>
        public event BindingTreeListNodeEventHandler NodeRemoved;

        /// <summary>
        /// Occurs when node in this list is sorted.
        /// </summary>
        /// <remarks>Sorted event cannot trigger binding control to re-render, which means that
        /// bindingControl doesn't know the sorted result. This will cause inconsistency.
        /// To solve this problem, users can handle this event to refresh the control.</remarks>
        public event EventHandler Sorted;

        /// <summary>
        /// Gets or sets a value indicating the check box style of the tree list.
        /// Default value is CheckStyle.None
        /// </summary>
        /// <value>The check style.</value>
        public CheckStyle CheckStyle
        {
            get
            {
                return mNodeCheckStyle;
            }
            set
            {
                // Inherit has no parent to inherit from at the list level, so it is stored as
                // None.
                if (value == CheckStyle.Inherit)
                {
                    value = CheckStyle.None;
                }
                if (mNodeCheckStyle == value)
                {
                    return;
                }
                mNodeCheckStyle = value;
                // A new check style changes how every row is drawn, so the flat list is rebuilt
                // and bound controls get a reset.
                Reset();
            }
        }

        /// <summary>
        /// Gets or sets the type of the node. All nodes in the list should in this type or derived type.
        /// </summary>
        /// <value>The type of the node.</value>
        public Type NodeType
        {
            get
            {
                return mNodeType;
            }
            set
            {
                if (mNodeType == value)
                {
                    return;
                }
                // The node type drives the columns returned by ITypedList, so bound controls must
                // reload after it changes.
                mNodeType = value;
                Reset();
            }
        }

        /// <summary>
        /// Gets or sets the filter for this list.
        /// </summary>
        /// <value>The filter.</value>
        public IFilter Filter
        {
            get
            {
                return mFilter;
            }
            set
            {
                if (mFilter == value)
                {
                    return;
                }
                // Unhook the old filter first so it can no longer trigger resets on this list
                // after being replaced.
                if (mFilter != null)
                {
                    mFilter.Changed -= new EventHandler(OnFilterChanged);
                }
                mFilter = value;
                // Marks the filter dirty so the next Reset that is not blocked by an update lock
                // re-runs ApplyFilter before flattening.
                mFilterChanged = true;
                if (mFilter != null)
                {
                    mFilter.Changed += new EventHandler(OnFilterChanged);
                }
                // While an update is open this Reset returns early, but mFilterChanged stays set,
                // so the filter is applied at the first later Reset.
                Reset();
            }
        }

        /// <summary>
        /// Gets or sets the flag to indicate whether node's parent's state should be automatically adjusted or not
        /// </summary>
        public bool AutoUpdateNodesCheckState
        {
            get { return mAutoUpdateNodesCheckState; }
            set { mAutoUpdateNodesCheckState = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is updating.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is updating; otherwise, <c>false</c>.
        /// </value>
        public bool IsUpdating
        {
            get
            {
                // Update calls nest: each BeginUpdate must be paired with an EndUpdate, and the
                // list counts as updating until the count returns to zero.
                return mUpdateLock > 0;
            }
        }

        /// <summary>
        /// Specifies that checked radio button node could uncheck another with in all radio node
        /// within this list regardless of the node hierarchy.
        /// Default value is false
        /// </summary>
        public bool GlobalRadioButton
        {
            get
            {
                return mGlobalRadioButton;
            }
            set
            {
                // A reset happens even when the value has not changed, because there is no
                // equality check here.
                mGlobalRadioButton = value;
                Reset();
            }
        }

        #endregion Public Types & Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BindingTreeList"/> class.
        /// </summary>
        public BindingTreeList()
        {
            mFlattenedTreeList = new List<BindingTreeListNode>();
            mNodeCheckStyle = CheckStyle.None;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingTreeList"/> class.
        /// </summary>
        /// <param name="nodeType">Type of the node.</param>
        public BindingTreeList(Type nodeType)
            : this()
        {
            mNodeType = nodeType;
        }

        #endregion Constructors

        #region Begin/EndUpdate

        /// <summary>
        /// Begins the update.
        /// </summary>
        public void BeginUpdate()
        {
            // While the counter is above zero, Reset, OnListChanged and RaiseListReset all return
            // without doing anything, so no notifications reach bound controls.
            ++mUpdateLock;
        }

        /// <summary>
        /// Ends the update.
        /// </summary>
        /// <param name="resetList">if set to <c>true</c> [reset list].</param>
        public void EndUpdate(bool resetList)
        {
            --mUpdateLock;
            // Clamps the counter so that an extra EndUpdate cannot drive it negative; otherwise a
            // later BeginUpdate would not block notifications.
            mUpdateLock = Math.Max(0, mUpdateLock);
            if (mUpdateLock == 0)
            {
                // Only the outermost EndUpdate can reset. A nested call with true only lowers the
                // counter, and the reset it asked for is lost unless the outer call also passes
                // true.
                if (resetList)
                {
                    Reset();
                }
            }
        }

        #endregion Begin/EndUpdate

        #region Public Methods

        /// <summary>
        /// Gets the flatten node number.
        /// </summary>
        public int FlatListCount
        {
            get
            {
                return mFlattenedTreeList.Count;
            }
        }

        /// <summary>
        /// Find tree node by its index in flatten list.
        /// </summary>
        /// <param name="index">The flatten index.</param>
        /// <returns>Return null if index is invalid</returns>
        public BindingTreeListNode FindNodeByFlatIndex(int index)
        {
            // Any index outside 0 to Count - 1 returns null instead of throwing. The IList indexer
            // depends on this.
            if (index < 0 || index > mFlattenedTreeList.Count - 1)
            {
                return null;
            }
            return mFlattenedTreeList[index];
        }

        /// <summary>
        /// Collapses the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        public void CollapseNode(BindingTreeListNode node, bool recursive)
        {
            ValidateOwnedNode(node);
            if (!node.IsExpanded)
            {
                return;
            }
            // The lock blocks the resets that node events or the expanded-state setter might
            // trigger while the flat list is being edited by hand.
            BeginUpdate();
            if (OnNodeIsExpandedStateChanging(node, false))
            {
                List<BindingTreeListNode> descendants = new List<BindingTreeListNode>();
                // The descendants must be collected while the node is still expanded. The
                // collector only walks down through expanded children, so after collapsing it
                // would return a different set.
                CollectNodeVisibleDescendants(node, descendants);
                // FlatIndex is the row position, so the descendant rows sit directly after it. For
                // example, a node at row 4 with 3 visible descendants has rows 5 to 7 removed.
                int myIndex = node.FlatIndex;
                // A node never flattened still holds 0, so only a node found at its own row has
                // its descendants' rows edited.
                if (FindNodeByFlatIndex(myIndex) == node)
                {
                    mFlattenedTreeList.RemoveRange(myIndex + 1, descendants.Count);
                }
                // Every row after the removed range moves up, so its stored FlatIndex is
                // renumbered to match its new position.
                UpdateFlatIndexes(myIndex + 1);
                // The removed rows are set to -1 so that RefreshNodeInternal and similar code see
                // them as not shown.
                InvalidateFlatIndexes(descendants);
                // This is called only after the flat list is trimmed. The descendants were
                // collected before any recursive collapse changed their expanded state.
                SetNodeIsExpandedState(node, false, recursive);
            }
            // False is passed because the flat list was edited in place; a full reset is raised
            // below only if the collapse really happened.
            EndUpdate(false);
            // If a BeforeNodeCollapse handler cancelled, the node is still expanded and no reset
            // is raised.
            if (!node.IsExpanded)
            {
                RaiseListReset();
            }
        }

        /// <summary>
        /// Expands the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        public void ExpandNode(BindingTreeListNode node, bool recursive)
        {
            ValidateOwnedNode(node);
            if (node.IsExpanded)
            {
                return;
            }
            BeginUpdate();
            if (OnNodeIsExpandedStateChanging(node, true))
            {
                // The state must be set before collecting, since CollectNodeVisibleDescendants
                // uses IsExpanded on the child nodes when recursive is set.
                SetNodeIsExpandedState(node, true, recursive);
                List<BindingTreeListNode> descendants = new List<BindingTreeListNode>();
                CollectNodeVisibleDescendants(node, descendants);
                int myIndex = node.FlatIndex;
                if (FindNodeByFlatIndex(myIndex) == node)
                {
                    mFlattenedTreeList.InsertRange(myIndex + 1, descendants);
                }
                // Rows after the inserted block are pushed down, and the new rows themselves get
                // their indexes, all starting just after this node.
                UpdateFlatIndexes(myIndex + 1);
            }
            EndUpdate(false);
            // If the expand was cancelled, the node stays collapsed and no reset is raised.
            if (node.IsExpanded)
            {
                RaiseListReset();
            }
        }

        /// <summary>
        /// Expand all nodes.
        /// </summary>
        public void ExpandAll()
        {
            BeginUpdate();
            // Each root's own Before event can cancel that subtree. The flat list is then rebuilt
            // once by EndUpdate(true).
            foreach (BindingTreeListNode node in mList)
            {
                if (OnNodeIsExpandedStateChanging(node, true))
                {
                    SetNodeIsExpandedState(node, true, true);
                }
            }
            EndUpdate(true);
        }

        /// <summary>
        /// Collapse all nodes.
        /// </summary>
        public void CollapseAll()
        {
            BeginUpdate();
            foreach (BindingTreeListNode node in mList)
            {
                if (OnNodeIsExpandedStateChanging(node, false))
                {
                    SetNodeIsExpandedState(node, false, true);
                }
            }
            EndUpdate(true);
        }

        /// <summary>
        /// Toggles the state of the node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void ToggleNodeState(BindingTreeListNode node)
        {
            if (node.IsExpanded)
            {
                // Non-recursive, so descendants keep their own expanded state and come back as
                // they were when the node is expanded again.
                CollapseNode(node, false);
            }
            else
            {
                ExpandNode(node, false);
            }
        }

        /// <summary>
        /// Traverse the structure with call back
        /// </summary>
        /// <param name="callBack">Called back when visiting node</param>
        /// <param name="traversalType">Type of the traversal.</param>
        public void Traverse(VisitNodeCallBack callBack, TreeTraversalType traversalType)
        {
            // One args object is shared across the whole walk, so setting Cancel in any callback
            // stops the rest of the traversal.
            CancelEventArgs e = new CancelEventArgs(false);
            switch (traversalType)
            {
                case TreeTraversalType.DepthFirst:
                    TraverseDepthFirst(this, callBack, e);
                    break;
                case TreeTraversalType.BreadthFirst:
                    TraverseBreadthFirst(callBack, e);
                    break;
            }
        }

        /// <summary>
        /// Sorts the by level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="property">The property.</param>
        /// <param name="direction">The direction.</param>
        public void SortByLevel(int level, PropertyDescriptor property, ListSortDirection direction)
        {
            BeginUpdate();
            // Level -1 is the depth of the list itself, so its root collection is sorted directly.
            if (level == -1)
            {
                Sort(property, direction);
            }
            else
            {
                SortCollectionsByLevel(level, property, direction);
            }
            EndUpdate(true);
        }

        /// <summary>
        /// Refreshes the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="descendants">if set to <c>true</c> [descendants].</param>
        public void RefreshNode(BindingTreeListNode node, bool descendants)
        {
            ValidateOwnedNode(node);
            RefreshNodeInternal(node, descendants);
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            BeginUpdate();
            // Iterates backwards because Remove takes items out of mList during the loop.
            for (int i = mList.Count - 1; i >= 0; i--)
            {
                Remove(mList[i]);
            }
            EndUpdate(true);
        }

        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node">The node.</param>
        protected virtual void ValidateOwnedNode(BindingTreeListNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("Node");
            }
            // The node must already be attached to this list. Detached nodes or nodes from another
            // list are rejected before any flat index is used.
            if (node.BindingList != this)
            {
                throw new ArgumentException("The specified node does not belong to this list.");
            }
        }

        /// <summary>
        /// Gets the flatten nodes.
        /// </summary>
        /// <returns></returns>
        public IList<BindingTreeListNode> GetFlatList()
        {
            // Read-only wrapper around the live list, so callers see later changes but cannot edit
            // the rows.
            return mFlattenedTreeList.AsReadOnly();
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Gets the depth of this collection
        /// </summary>
        public override int Depth
        {
            get
            {
                // The root collection is at depth -1, so its direct children are at depth 0, and
                // each nested collection is its owner's depth plus one.
                return -1;
            }
        }

        #endregion Properties

        #region IBindingTreeListNode Members

        /// <summary>
        /// The list acts as the invisible root node: it has no parent and no siblings, and its
        /// children are the top-level nodes.
        /// </summary>
        IBindingTreeListNode IBindingTreeListNode.ParentNode
        {
            get
            {
                return null;
            }
        }

        BindingTreeListNodeCollectionBase IBindingTreeListNode.Children
        {
            get
            {
                return this;
            }
        }

        IBindingTreeListNode IBindingTreeListNode.NextSibling(bool visibleOnly)
        {
            return null;
        }

        IBindingTreeListNode IBindingTreeListNode.PreviousSibling(bool visibleOnly)
        {
            return null;
        }
        #endregion IBindingTreeListNode Members

        #region IBindingList Members
        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        object IBindingList.AddNew()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool IBindingList.AllowEdit
        {
            get
            {
                // Editing is allowed whenever the collection is not read-only.
                return !Readonly;
            }
        }

        bool IBindingList.AllowNew
        {
            get
            {
                // New and remove are reported as unsupported because the matching IList and
                // IBindingList methods throw.
                return false;
            }
        }

        bool IBindingList.AllowRemove
        {
            get
            {
                return false;
            }
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            Sort(property, direction);
        }

        /// <summary>
        /// Searching is not supported, so every lookup reports "not found".
        /// </summary>
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            return -1;
        }

        bool IBindingList.IsSorted
        {
            get
            {
                return IsSorted;
            }
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IBindingList.RemoveSort()
        {
            RemoveSort();
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                return mSortDirection;
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return mSortProperty;
            }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsSearching
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsSorting
        {
            get
            {
                // Sorting is advertised if either the root collection or the nested collections
                // can be sorted.
                return Sortable || SortNestedCollections;
            }
        }
        #endregion IBindingList Members

        #region IList Members
        // The list is bound by its flat rows: enumerated as a list, it gives the rows its indexer gives.
        IEnumerator IEnumerable.GetEnumerator()
        {
            return mFlattenedTreeList.GetEnumerator();
        }

        int IList.Add(object value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IList.Clear()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool IList.Contains(object value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        int IList.IndexOf(object value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IList.Insert(int index, object value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
        {
            get
            {
                return Readonly;
            }
        }

        void IList.Remove(object value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IList.RemoveAt(int index)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        object IList.this[int index]
        {
            get
            {
                // Bound controls index by row, so this goes through the flattened visible list,
                // not the root collection.
                return FindNodeByFlatIndex(index);
            }
            // Assignments from a bound control are ignored; values are changed through node
            // properties.
            set
            {

            }
        }
        #endregion IList Members

        #region ICollection Members
        void ICollection.CopyTo(Array array, int index)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        int ICollection.Count
        {
            get
            {
                // The count is the number of visible flattened rows, not the number of root nodes,
                // so it matches the indexer above.
                return mFlattenedTreeList.Count;
            }
        }
        #endregion ICollection Members

        #region ITypedList Members
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (mNodeType != null)
            {
                // Columns come from the configured node type when one is set, so that subclass
                // properties show up in the grid.
                return TypeDescriptor.GetProperties(mNodeType);
            }
            return TypeDescriptor.GetProperties(typeof(BindingTreeListNode));
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return "TreeBindingList";
        }
        #endregion ITypedList Members

        #region IRaiseItemChangedEvents Members
        /// <summary>
        /// Gets a value indicating whether [raises item changed events].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [raises item changed events]; otherwise, <c>false</c>.
        /// </value>
        public bool RaisesItemChangedEvents
        {
            get
            {
                // Item-changed events are reported only while no update is open, which matches
                // OnListChanged being blocked during updates.
                return mUpdateLock == 0;
            }
        }
        #endregion IRaiseItemChangedEvents Members

        #region Overrides

        /// <summary>
        /// Inserts the core.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="node">The node.</param>
        protected override void InsertCore(int index, BindingTreeListNode node)
        {
            base.InsertCore(index, node);
            // The list sets itself as the parent of each root node, so the node's BindingList can
            // be checked in ValidateOwnedNode.
            node.SetParentNode(this);
            if (NodeAdded != null)
            {
                BindingTreeListNodeEventArgs action = new BindingTreeListNodeEventArgs(node);
                NodeAdded(this, action);
            }
            // Any insert at the root rebuilds the flat list, because the new row positions are not
            // worked out incrementally.
            Reset();
        }

        /// <summary>
        /// Removes the core.
        /// </summary>
        /// <param name="node">The node.</param>
        protected override void RemoveCore(BindingTreeListNode node)
        {
            base.RemoveCore(node);
            // The parent link is cleared so that a removed node fails ownership checks from then
            // on.
            node.SetParentNode(null);
            if (NodeRemoved != null)
            {
                BindingTreeListNodeEventArgs action = new BindingTreeListNodeEventArgs(node);
                NodeRemoved(this, action);
            }
            Reset();
        }

        /// <summary>
        /// Override base class's method to trigger sorted event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            if (Sorted != null)
            {
                Sorted(this, EventArgs.Empty);
            }
            // Sorting reorders rows, so the flat indexes are rebuilt and a reset is sent even to
            // controls that ignore the Sorted event.
            Reset();
        }
        #endregion Overrides

        #region Protected Members

        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected virtual void Reset()
        {
            // Nothing is done while an update is open; the caller's EndUpdate(true) is expected to
            // repeat the reset.
            if (mUpdateLock > 0)
            {
                return;
            }
            if (mFilterChanged)
            {
                // The filter must run before flattening, since FlattenNode skips nodes that are
                // not Visible.
                ApplyFilter(this);
                mFilterChanged = false;
            }
            FlattenTree();
            RaiseListReset();
        }

        /// <summary>
        /// Raises the list changed event.
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            if (mUpdateLock > 0)
            {
                return;
            }
            if (ListChanged != null)
            {
                ListChanged(this, e);
            }
        }

        /// <summary>
        /// Flattens the tree.
        /// </summary>
        protected virtual void FlattenTree()
        {
            // The flat list is rebuilt from scratch. Rows are numbered in depth-first order,
            // taking only visible nodes and descending only through expanded ones.
            InvalidateFlatIndexes(mFlattenedTreeList);
            mFlattenedTreeList.Clear();
            int indexCounter = 0;
            foreach (BindingTreeListNode node in mList)
            {
                FlattenNode(node, ref indexCounter);
            }
        }

        /// <summary>
        /// Sets the state of the node is expanded.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="isExpanded">if set to <c>true</c> [is expanded].</param>
        /// <param name="recursive">if set to <c>true</c> [recursive].</param>
        protected virtual void SetNodeIsExpandedState(BindingTreeListNode node, bool isExpanded, bool recursive)
        {
            // Only the flag and the After event are handled here; callers are responsible for the
            // flat list, either by editing it or by a later reset.
            node.IsExpanded = isExpanded;
            OnNodeIsExpandedStateChanged(node, isExpanded);
            if (recursive)
            {
                foreach (BindingTreeListNode child in node.Children)
                {
                    // Each child gets its own Before event, so a handler can stop the change on
                    // one subtree while the others continue.
                    if (OnNodeIsExpandedStateChanging(child, isExpanded))
                    {
                        SetNodeIsExpandedState(child, isExpanded, recursive);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the collections by level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="property">The property.</param>
        /// <param name="direction">The direction.</param>
        /// <remarks>
        /// This method use Breath-First way to search the tree structure
        /// For better behavior like DataSet.DataView, a specified customer comparer is used
        /// </remarks>
        protected virtual void SortCollectionsByLevel(int level, PropertyDescriptor property, ListSortDirection direction)
        {
            Queue<BindingTreeListNodeCollectionBase> collectionQueue = new Queue<BindingTreeListNodeCollectionBase>();
            collectionQueue.Enqueue(this);

            while (collectionQueue.Count > 0)
            {
                BindingTreeListNodeCollectionBase collection = collectionQueue.Dequeue();
                // Only collections at the requested depth are sorted, but every level is still
                // walked to find them. Collections that are not sortable are skipped silently.
                if (collection.Depth == level && collection.Sortable)
                {
                    collection.Sort(property, direction, mCustomSortComparer, false);
                }
                foreach (BindingTreeListNode node in collection)
                {
                    if (node.HasChildren)
                    {
                        collectionQueue.Enqueue(node.Children);
                    }
                }
            }
        }

        /// <summary>
        /// Raises the list reset.
        /// </summary>
        protected virtual void RaiseListReset()
        {
            if (mUpdateLock > 0)
            {
                return;
            }
            // Reset with index -1 tells bound controls to reload every row.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            if (ListReset != null)
            {
                ListReset(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the before node collapse.
        /// </summary>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeCancelEventArgs"/> instance containing the event data.</param>
        protected virtual void OnBeforeNodeCollapse(BindingTreeListNodeCancelEventArgs e)
        {
            if (BeforeNodeCollapse != null)
            {
                BeforeNodeCollapse(this, e);
            }
        }

        /// <summary>
        /// Raises the after node collapse.
        /// </summary>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeEventArgs"/> instance containing the event data.</param>
        protected virtual void OnAfterNodeCollapse(BindingTreeListNodeEventArgs e)
        {
            if (AfterNodeCollapse != null)
            {
                AfterNodeCollapse(this, e);
            }
        }

        /// <summary>
        /// Raises the before node expand.
        /// </summary>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeCancelEventArgs"/> instance containing the event data.</param>
        protected virtual void OnBeforeNodeExpand(BindingTreeListNodeCancelEventArgs e)
        {
            if (BeforeNodeExpand != null)
            {
                BeforeNodeExpand(this, e);
            }
        }

        /// <summary>
        /// Raises the after node expand.
        /// </summary>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeEventArgs"/> instance containing the event data.</param>
        protected virtual void OnAfterNodeExpand(BindingTreeListNodeEventArgs e)
        {
            if (AfterNodeExpand != null)
            {
                AfterNodeExpand(this, e);
            }
        }

        /// <summary>
        /// Raises the node property changing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.PropertyChangingEventArgsEx"/> instance containing the event data.</param>
        protected internal virtual void OnNodePropertyChanging(BindingTreeListNode sender, PropertyChangingEventArgsEx e)
        {
            if (NodePropertyChanging != null)
            {
                NodePropertyChanging(sender, e);
            }
        }

        /// <summary>
        /// Raises the node property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EvteTo.Presentation.GridViewEx.Data.PropertyChangedEventArgsEx"/> instance containing the event data.</param>
        protected internal virtual void OnNodePropertyChanged(BindingTreeListNode sender, PropertyChangedEventArgsEx e)
        {
            // Visibility and check state change more than one row, so they get special handling;
            // any other property only refreshes the sender's row.
            switch (e.PropertyName)
            {
                case "Visible":
                    // A hidden or shown node changes how many rows there are and where they sit,
                    // so the flat list is rebuilt.
                    Reset();
                    break;
                case "CheckStyle":
                    // The check style can be inherited, so the sender and all its descendants are
                    // redrawn.
                    RefreshNode(sender, true);
                    break;
                case "CheckState":
                    {
                        // Radio exclusion runs before the parent chain is updated, so the combined
                        // states are worked out from the siblings after they are cleared.
                        if (sender.CheckState == CheckState.Checked
                            && sender.CheckStyle == CheckStyle.RadioButton)
                        {
                            UpdateRadioButtons(sender);
                        }
                        if (mAutoUpdateNodesCheckState)
                        {
                            UpdateParentChainCheckState(sender);
                        }
                    }
                    break;
                default:
                    {
                        int nodeIndex = sender.FlatIndex;
                        // A node that is hidden or collapsed away has FlatIndex -1, and that value
                        // is passed on as the index of the change.
                        ListChangedEventArgs args = new ListChangedEventArgs(ListChangedType.ItemChanged, nodeIndex);
                        OnListChanged(args);
                    }
                    break;
            }
            // Subscribers are notified after the list has reacted, so they see the updated rows
            // and check states.
            if (NodePropertyChanged != null)
            {
                NodePropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises the node child inserted.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="child">The child.</param>
        protected internal virtual void OnNodeChildInserted(BindingTreeListNode parent, BindingTreeListNode child)
        {
            Reset();
        }

        /// <summary>
        /// Raises the node child removed.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="child">The child.</param>
        protected internal virtual void OnNodeChildRemoved(BindingTreeListNode parent, BindingTreeListNode child)
        {
            Reset();
        }

        #endregion Protected Members

        #region Private private members

        /// <summary>
        /// Update node's expanding state call event accordingly
        /// </summary>
        /// <param name="isExpanded">True if expanding, false if collapsing</param>
        private bool OnNodeIsExpandedStateChanging(BindingTreeListNode node, bool isExpanded)
        {
            BindingTreeListNodeCancelEventArgs arg = new BindingTreeListNodeCancelEventArgs(node);
            if (isExpanded)
            {
                OnBeforeNodeExpand(arg);
            }
            else
            {
                OnBeforeNodeCollapse(arg);
            }
            // Returns true when the change should go ahead, meaning no handler set Cancel.
            return !arg.Cancel;
        }

        /// <summary>
        /// Update node's expanding state call event accordingly
        /// </summary>
        /// <param name="isExpanded">True if expanding, false if collapsing</param>
        private void OnNodeIsExpandedStateChanged(BindingTreeListNode node, bool isExpanded)
        {
            BindingTreeListNodeEventArgs arg = new BindingTreeListNodeEventArgs(node);
            if (isExpanded)
            {
                OnAfterNodeExpand(arg);
            }
            else
            {
                OnAfterNodeCollapse(arg);
            }
        }

        /// <summary>
        /// Update the flat index starting with specific index
        /// </summary>
        /// <param name="startIndex">The starting index.</param>
        private void UpdateFlatIndexes(int startIndex)
        {
            for (int i = startIndex; i < mFlattenedTreeList.Count; i++)
            {
                // After an insert or remove, every later row moves, so all indexes from the edit
                // point to the end are rewritten.
                mFlattenedTreeList[i].FlatIndex = i;
            }
        }

        /// <summary>
        /// Set flat index to -1 for specific nodes
        /// </summary>
        /// <param name="nodes">The to be invalidated nodes.</param>
        private static void InvalidateFlatIndexes(IEnumerable<BindingTreeListNode> nodes)
        {
            foreach (BindingTreeListNode node in nodes)
            {
                node.FlatIndex = -1;
            }
        }

        private void FlattenNode(BindingTreeListNode parent, ref int nodeFlatIndex)
        {
            if (parent.Visible)
            {
                mFlattenedTreeList.Add(parent);
                // The counter is shared by reference so that numbering continues across siblings
                // and subtrees; for example, a root with two visible expanded children gets rows
                // 0, 1 and 2.
                parent.FlatIndex = nodeFlatIndex++;
                // A collapsed node still appears as a row, but none of its children do.
                if (parent.IsExpanded)
                {
                    foreach (BindingTreeListNode childNode in parent.Children)
                    {
                        FlattenNode(childNode, ref nodeFlatIndex);
                    }
                }
            }
        }

        private void ApplyFilter(BindingTreeListNodeCollectionBase collection)
        {
            // The count is recomputed from zero on each pass, so hidden nodes are not counted
            // again.
            collection.VisibleCount = 0;
            foreach (BindingTreeListNode node in collection)
            {
                node.HiddenByFilter = !IsNodeFilterVisible(node);
                if (node.Visible)
                {
                    collection.VisibleCount++;
                }
                // Recursion also covers the children of hidden nodes, so their filter flags stay
                // correct if the parent becomes visible again.
                ApplyFilter(node.Children);
            }
        }

        private bool IsNodeFilterVisible(BindingTreeListNode node)
        {
            // A filter that is present but not active lets every node through.
            if (mFilter != null && mFilter.IsActive)
            {
                return mFilter.PassFilter(node);
            }
            return true;
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            mFilterChanged = true;
            Reset();
        }

        /// <summary>
        /// Update node brothers or global nodes' radio button check status to unchecked 
        /// </summary>
        /// <param name="checkedNode">Node need to keep checked</param>
        private void UpdateRadioButtons(BindingTreeListNode checkedNode)
        {
            // Root node in Data-Binding is always not null
            if (checkedNode.ParentNode == null)
            {
                // The root collection is a node's parent, so this only returns for detached nodes.
                return;
            }
            if (mGlobalRadioButton) // Update all nodes
            {
                // The global mode only reaches rows that are currently flattened, so radio nodes
                // that are collapsed away or hidden are left unchanged.
                foreach (BindingTreeListNode node in mFlattenedTreeList)
                {
                    if (node != checkedNode
                        && node.CheckStyle == CheckStyle.RadioButton)
                    {
                        // The internal setter is used here; this class does not show whether it
                        // raises another CheckState change that would run this code again.
                        node.SetCheckStateInternal(CheckState.Unchecked);
                    }
                }
            }
            else
            { // Update all Brothers
                foreach (BindingTreeListNode brother in checkedNode.ParentNode.Children)
                {
                    if (brother != checkedNode
                        && brother.CheckStyle == CheckStyle.RadioButton)
                    {
                        brother.SetCheckStateInternal(CheckState.Unchecked);
                    }
                }
            }

        }

        private void UpdateParentChainCheckState(BindingTreeListNode sender)
        {
            // Get top parent
            BindingTreeListNode parentNode = sender.ParentNode as BindingTreeListNode;
            while (parentNode != null)
            {
                // Walks upward, setting each ancestor to the combined state of its children, so a
                // mix of checked and unchecked children yields the combined value at every level.
                CheckState state = parentNode.Children.GetCombinedCheckState();
                parentNode.SetCheckStateInternal(state);
                // Get parent's parent
                parentNode = parentNode.ParentNode as BindingTreeListNode;
            }
            // After the ancestors are updated, the sender's own state is pushed down to its whole
            // subtree.
            SetChildrenCheckState(sender);
        }

        private void SetChildrenCheckState(BindingTreeListNode parent)
        {
            // There may be more than one radio buttons as children, only the one visible should work
            bool hasSelectedRadioButton = false;
            CheckState updateCheckState = parent.CheckState;
            foreach (BindingTreeListNode node in parent.Children)
            {
                if (node.CheckStyle == CheckStyle.RadioButton)
                {
                    // Among radio children, only the first visible one takes the parent's state,
                    // so that one option is never shown as checked alongside another. Radio
                    // children later in the list are left unchanged.
                    if (!hasSelectedRadioButton && node.Visible)
                    {
                        node.SetCheckStateInternal(updateCheckState);
                        hasSelectedRadioButton = true;
                    }
                }
                else
                {
                    node.SetCheckStateInternal(updateCheckState);
                }
                // Recursion happens for every child, including radio children that were skipped,
                // so deeper levels follow each child's own current state.
                SetChildrenCheckState(node);
            }
        }

        /// <summary>
        /// Traverses the depth first.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="callBack">The call back.</param>
        /// <param name="e">The event arguments</param>
        private void TraverseDepthFirst(BindingTreeListNodeCollectionBase collection, VisitNodeCallBack callBack, CancelEventArgs e)
        {
            // Once cancelled, each recursive call returns straight away.
            if (e.Cancel)
            {
                return;
            }
            foreach (BindingTreeListNode node in collection)
            {
                // Cancel is checked before each sibling and before descending, so no node is
                // passed to the callback after a cancel.
                if (e.Cancel)
                {
                    return;
                }
                callBack(node, e);
                if (!e.Cancel)
                {
                    TraverseDepthFirst(node.Children, callBack, e);
                }
            }
        }

        /// <summary>
        /// Travel the tree with breadth first approach
        /// </summary>
        /// <param name="callBack">The call back.</param>
        /// <param name="e">The event arguments</param>
        private void TraverseBreadthFirst(VisitNodeCallBack callBack, CancelEventArgs e)
        {
            if (e.Cancel)
            {
                return;
            }
            Queue<BindingTreeListNode> nodeQueue = new Queue<BindingTreeListNode>();
            foreach (BindingTreeListNode root in this)
            {
                nodeQueue.Enqueue(root);
            }
            while (nodeQueue.Count > 0)
            {
                BindingTreeListNode node = nodeQueue.Dequeue();
                callBack(node, e);
                if (e.Cancel)
                {
                    // Breadth-first stops at once, so no other node is visited after a cancel.
                    break;
                }
                foreach (BindingTreeListNode child in node.Children)
                {
                    nodeQueue.Enqueue(child);
                }
            }
        }

        /// <summary>
        /// Refreshes the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="descendants">if set to <c>true</c> [descendants].</param>
        private void RefreshNodeInternal(BindingTreeListNode node, bool descendants)
        {
            // Nodes that are not shown have no row to refresh, but their descendants are still
            // walked.
            if (node.FlatIndex != -1)
            {
                ListChangedEventArgs args = new ListChangedEventArgs(ListChangedType.ItemChanged, node.FlatIndex);
                OnListChanged(args);
            }
            if (descendants)
            {
                foreach (BindingTreeListNode child in node.Children)
                {
                    RefreshNodeInternal(child, descendants);
                }
            }
        }

        /// <summary>
        /// Adds the node descendants to the specified list.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="descendants">The descendant list.</param>
        private void CollectNodeVisibleDescendants(BindingTreeListNode node, List<BindingTreeListNode> descendants)
        {
            foreach (BindingTreeListNode child in node.Children)
            {
                // Hidden nodes are left out together with their whole subtree, as in
                // FlattenNode.
                if (child.Visible)
                {
                    descendants.Add(child);
                }
                if (child.Visible && child.IsExpanded)
                {
                    CollectNodeVisibleDescendants(child, descendants);
                }
            }
        }

        #endregion Private private members

        #region Private Fields

        private int mUpdateLock;
        private readonly List<BindingTreeListNode> mFlattenedTreeList;
        private IFilter mFilter;
        private bool mFilterChanged;
        private Type mNodeType;
        private CheckStyle mNodeCheckStyle;
        private bool mAutoUpdateNodesCheckState;
        private bool mGlobalRadioButton;

        #endregion Private Fields
    }
}
