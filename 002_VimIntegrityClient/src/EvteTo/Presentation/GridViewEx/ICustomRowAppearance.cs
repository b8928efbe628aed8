using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx
{
    /// <summary>
    /// Implemented by a bound item that takes over the painting and height of its own row. Each
    /// paint hook returns true when it has painted and the grid must skip its own painting.
    /// </summary>
    public interface ICustomRowAppearance
    {
        bool OnRowPrePaint(GridViewEx grid, DataGridViewRowPrePaintEventArgs e);

        bool OnRowPostPaint(GridViewEx grid, DataGridViewRowPostPaintEventArgs e);

        bool OnCellPaint(GridViewEx grid, DataGridViewCellPaintingEventArgs e);

        /// <summary>
        /// False stops the grid from highlighting the current cell of the row.
        /// </summary>
        bool SelectedCellHint { get; }

        /// <summary>
        /// Height of the row in pixels; 0 keeps the grid's height.
        /// </summary>
        int RowHeight { get; }
    }
}
