using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx
{
    /// <summary>
    /// States of the grid's header mouse handling.
    /// </summary>
    internal enum GridViewExMouseInputState
    {
        Idle,
        MouseDownInHeaderCell,
        MovingColumn,
        ResizingColumn
    }

    /// <summary>
    /// State of the grid's header mouse handling: the current state and the data of each state.
    /// The state objects live as long as the grid and are refilled on each operation.
    /// </summary>
    internal class GridViewExMouseInputInfo
    {
        private GridViewExMouseInputState mMouseInputState = GridViewExMouseInputState.Idle;
        private readonly GridViewExMouseDownInHeaderCellInfo mMouseDownInHeaderCellInfo = new GridViewExMouseDownInHeaderCellInfo();
        private readonly GridViewExColumnResizingInfo mColumnResizingInfo = new GridViewExColumnResizingInfo();
        private readonly GridViewExColumnMovingInfo mColumnMovingInfo = new GridViewExColumnMovingInfo();

        public GridViewExMouseInputState MouseInputState
        {
            get { return mMouseInputState; }
            set { mMouseInputState = value; }
        }

        public GridViewExMouseDownInHeaderCellInfo MouseDownInHeaderCellInfo
        {
            get { return mMouseDownInHeaderCellInfo; }
        }

        public GridViewExColumnResizingInfo ColumnResizingInfo
        {
            get { return mColumnResizingInfo; }
        }

        public GridViewExColumnMovingInfo ColumnMovingInfo
        {
            get { return mColumnMovingInfo; }
        }
    }

    /// <summary>
    /// Where a header was pressed and on which column.
    /// </summary>
    internal class GridViewExMouseDownInHeaderCellInfo
    {
        public Point MouseDownPosition;
        public DataGridViewColumn CurrentColumn;
    }

    /// <summary>
    /// The column being resized and the values at the start of the resize.
    /// </summary>
    internal class GridViewExColumnResizingInfo
    {
        public DataGridViewColumn ResizingColumn;
        public int OriginalMouseX;
        public int OriginalColumnWidth;
        public int OriginalHorizontalScrollingOffset;
    }

    /// <summary>
    /// The column being dragged, its header rectangles, and the insertion marker.
    /// </summary>
    internal class GridViewExColumnMovingInfo
    {
        public Point OriginalMousePosition;
        public DataGridViewColumn MovingColumn;
        public Rectangle OriginalMovingColumnRectangle;
        public Rectangle CurrentMovingColumnRectangle;
        public Rectangle CurrentMarkerRectangle;
        public ColumnInsertPosition InsertPosition = new ColumnInsertPosition();
    }

    /// <summary>
    /// A display-index slot for a dragged column and the X of its marker.
    /// </summary>
    internal class ColumnInsertPosition
    {
        public int Left;
        public int Index;
    }
}
