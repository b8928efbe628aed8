using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx
{
    /// <summary>
    /// Handler of GridViewEx.ColumnVisibleChanged: the column whose Visible changed.
    /// </summary>
    public delegate void ColumnVisibleChangedEventHandler(DataGridViewColumn column);
}
