namespace EvteTo.Presentation.GridViewEx.Data
{
    /// <summary>
    /// Handler of the BindingTreeList node events.
    /// </summary>
    public delegate void BindingTreeListNodeEventHandler(object sender, BindingTreeListNodeEventArgs e);

    /// <summary>
    /// Handler of the BindingTreeList node events that can be cancelled.
    /// </summary>
    public delegate void BindingTreeListNodeCancelEventHandler(object sender, BindingTreeListNodeCancelEventArgs e);
}
