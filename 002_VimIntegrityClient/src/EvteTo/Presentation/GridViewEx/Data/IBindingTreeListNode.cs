namespace EvteTo.Presentation.GridViewEx.Data {
	/// <summary>
	/// Defines an interface used by objects hosted in a BindingTreeListCollection.
	/// In general, implementers of this interface are data objects that
	/// need to participate in an hierarchy, while hosting their data in a
	/// databound control, such as GridView.
	/// </summary>
	public interface IBindingTreeListNode {

		/// <summary>
		/// References the parent node (which also supports this interface).
		/// Null if this node is the root of the hierarchy, or has not been 
		/// added to a hierarchy of nodes.
		/// </summary>
		IBindingTreeListNode ParentNode { get; }

		/// <summary>
		/// Gets the child nodes of this node.
		/// </summary>
		BindingTreeListNodeCollectionBase Children { get; }

		/// <summary>
		/// Gets the next sibling node.
		/// </summary>
		/// <param name="visibleOnly">When true, only visible siblings will be taken into account.</param>
		/// <returns>The next sibling node. Null if there are no siblings or this node is the last child.</returns>
		IBindingTreeListNode NextSibling(bool visibleOnly);

		/// <summary>
		/// Gets the previous sibling node.
		/// </summary>
		/// <param name="visibleOnly">When true, only visible siblings will be taken into account.</param>
		/// <returns>The previous sibling node. Null if there are no siblings or this node is the first child.</returns>
		IBindingTreeListNode PreviousSibling(bool visibleOnly);

		/// <summary>
		/// Specified how should the node behave upon check from the checkbox feature in GridViewEx.
		/// </summary>
		CheckStyle CheckStyle { get; set; }

		/// <summary>
		/// Gets the depth of the node in the tree list. Only root nodes have depth of 1.
		/// </summary>
		int Depth { get; }
	}
}
