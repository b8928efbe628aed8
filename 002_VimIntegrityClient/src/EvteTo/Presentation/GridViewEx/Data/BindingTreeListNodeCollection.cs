using System;
using Resources = EvteTo.Presentation.Resource;

namespace EvteTo.Presentation.GridViewEx.Data
{
    /// <summary>
    /// Collection for tree node
    /// </summary>
    public class BindingTreeListNodeCollection : BindingTreeListNodeCollectionBase
    {
        private readonly BindingTreeListNode mOwner;

        /// <summary>
        /// Gets the depth of this collection
        /// </summary>
        public override int Depth
        {
            get
            {
                // The depth is one more than the owner node's depth, so children of root nodes
                // (depth 0) are at depth 1. SortCollectionsByLevel compares against this value.
                return mOwner.Depth + 1;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The node owner of this collection</param>
        public BindingTreeListNodeCollection(BindingTreeListNode owner)
        {
            mOwner = owner;
        }

        #region Override
        /// <summary>
        /// Clears all members
        /// </summary>
        /// <exception cref="InvalidOperationException">Thrown when this collection is readonly</exception>
        public void Clear()
        {
            if (Readonly)
            {
                throw new InvalidOperationException(Resources.BindingTreeListNodeCollectionBase_ModifyReadonlyException);
            }
            // Each child is reported to the owner before the list is emptied, so the owner can
            // react while the children are still there. The base RemoveCore is not called here.
            foreach (BindingTreeListNode item in mList)
            {
                mOwner.OnChildRemoved(item);
            }
            mList.Clear();
        }

        /// <summary>
        /// Called by the base collection
        /// </summary>
        /// <param name="node"></param>
        protected override void RemoveCore(BindingTreeListNode node)
        {
            base.RemoveCore(node);
            // The owner is told after the base removal, so it sees the collection without the
            // node.
            mOwner.OnChildRemoved(node);
        }

        /// <summary>
        /// Called by the base collection
        /// </summary>
        /// <param name="index">Index to insert the node</param>
        /// <param name="node">The node to be inserted</param>
        protected override void InsertCore(int index, BindingTreeListNode node)
        {
            base.InsertCore(index, node);
            // The owner is told after the insert, so the node is already in the collection when
            // the list reacts.
            mOwner.OnChildAdded(node);
        }
        #endregion Override
    }
}
