using System.ComponentModel;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// A context menu for picking several check items in one go: clicking an item that checks on
    /// click toggles it and leaves the menu open. The menu closes on a click elsewhere, a key or an
    /// item that does not check on click.
    /// </summary>
    [ToolboxItem(false)]
    public class MultiCheckContextMenu : ContextMenuStrip
    {
        private bool mKeepOpen;

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            ToolStripMenuItem item = e.ClickedItem as ToolStripMenuItem;
            mKeepOpen = item != null && item.CheckOnClick;
            base.OnItemClicked(e);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && mKeepOpen)
            {
                e.Cancel = true;
            }
            mKeepOpen = false;
            base.OnClosing(e);
        }
    }
}
