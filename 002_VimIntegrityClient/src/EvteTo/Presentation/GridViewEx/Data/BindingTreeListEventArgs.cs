using System;

namespace EvteTo.Presentation.GridViewEx.Data
{
    /// <summary>
    /// EventArgs for BindingTreeList related node events.
    /// </summary>
    public class BindingTreeListNodeEventArgs : EventArgs
    {
        /// <summary>
        /// The node the event refers to. It is set once when the arguments are created and cannot
        /// be changed afterwards.
        /// </summary>
        private readonly BindingTreeListNode mNode;

        /// <summary>
        /// Gets the node.
        /// </summary>
        /// <value>The node.</value>
        public BindingTreeListNode Node
        {
            get
            {
                return mNode;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeEventArgs"/> class.
        /// </summary>
        /// <param name="node">The tree list node.</param>
        public BindingTreeListNodeEventArgs(BindingTreeListNode node)
        {
            mNode = node;
        }
    }

    /// <summary>
    /// EventArgs for BindingTreeList related node events.
    /// </summary>
    public class BindingTreeListNodeCancelEventArgs : BindingTreeListNodeEventArgs
    {
        /// <summary>
        /// Starts false. Any handler can set it, and the last value written decides whether the
        /// expand or collapse goes ahead.
        /// </summary>
        private bool mCancel;

        /// <summary>
        /// Gets or sets a value indicating whether the equested operation (such as collapse or expand) should be canceled.
        /// </summary>
        /// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
        public bool Cancel
        {
            get
            {
                return mCancel;
            }
            set
            {
                mCancel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvteTo.Presentation.GridViewEx.Data.BindingTreeListNodeCancelEventArgs"/> class.
        /// </summary>
        /// <param name="node">The tree list node.</param>
        public BindingTreeListNodeCancelEventArgs(BindingTreeListNode node)
            : base(node)
        {

        }
    }
}
