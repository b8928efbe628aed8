/*
 * Extends DataGridView so that it paints its own row backgrounds, row borders, the sorted-column
 * tint and the header strip past the last column, and so that column reordering, resizing and
 * sorting are driven by its own mouse handling instead of the built-in behaviour. OnMouseDown,
 * OnMouseMove and OnMouseUp move the shared mMouseInputInfo between Idle, MouseDownInHeaderCell,
 * MovingColumn and ResizingColumn. Leaving the control, losing mouse capture while unfocused, or
 * pressing Escape ends a running move or resize. Selection can be saved by bound item and restored
 * after the rows are rebuilt, for example by a sort, while SelectionChanged is muted. A bound item
 * that implements ICustomRowAppearance can take over its row's painting and height, and
 * right-clicks are passed to a context menu manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.ContextMenu;
using EvteTo.Presentation.GridViewEx.Columns;
using EvteTo.Presentation.GridViewEx.Painters;
using Cursor=System.Windows.Forms.Cursor;
using Cursors=System.Windows.Forms.Cursors;
using DragDropEffects=System.Windows.Forms.DragDropEffects;
using EventArgs=System.EventArgs;

namespace EvteTo.Presentation.GridViewEx
{
    public class GridViewEx : DataGridView
    {
        private const string APPEARANCE_CATEGORY_NAME = "Custom Appearance";
        /// <summary>
        /// Horizontal travel in pixels, after a press in a header, before a column move starts. The
        /// test is strict, so a press at X 100 starts a move at 104 but not at 103.
        /// </summary>
        private const int MINIMUM_DISTANCE_TO_START_COLUMN_MOVING = 3;
        /// <summary>
        /// Width in pixels of the grip band at each edge of a header cell that GetColumnToResize
        /// treats as a resize handle.
        /// </summary>
        private static readonly int RESIZING_CURSOR_OFFSET = 5;

        /// <summary>
        /// Cursor to restore after a resize or when the pointer leaves a cell while idle. It is
        /// captured again in OnHandleCreated.
        /// </summary>
        private Cursor mOriginalCursor = Cursors.Default;
        /// <summary>
        /// Shared state of the header mouse operations: the current state plus the per-state
        /// details. Every mouse handler reads and writes it, so only one move or resize can be in
        /// progress at a time.
        /// </summary>
        private readonly GridViewExMouseInputInfo mMouseInputInfo = new GridViewExMouseInputInfo();
        /// <summary>
        /// These brushes and pens back the color properties below. A null value, set by assigning
        /// Transparent, makes each paint routine skip that part.
        /// </summary>
        private SolidBrush mRowBackgroundActiveBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Window));
        private SolidBrush mRowBackgroundDisabledBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Control));
        private SolidBrush mRowBackgroundInactiveBrush = new SolidBrush(Color.FromKnownColor(KnownColor.Window));
        private Pen mRowSelectedBorderActivePen = new Pen(Color.FromArgb(0x46, 130, 180));
        private Pen mRowSelectedBorderInactivePen = new Pen(Color.FromArgb(0x4c, 0x86, 0xb7));
        private Pen mSelectedCellBorderPen = new Pen(Color.FromArgb(0, 0, 0xff));
        private SolidBrush mSelectedRowBackgroundActiveBrush = new SolidBrush(Color.FromArgb(0xb0, 0xc4, 0xde));
        private SolidBrush mSelectedRowBackgroundInactiveBrush = new SolidBrush(Color.FromArgb(0xeb, 240, 0xf7));
        private SolidBrush mSortColumnBackgroundBrush = new SolidBrush(Color.FromArgb(0xf5, 0xf5, 0xf5));

        /// <summary>
        /// Set of bound items that were selected when KeepSelection ran, matched with the
        /// dictionary's default equality. The bool value is always true. RestoreSelection consumes
        /// it and then clears it.
        /// </summary>
        private Dictionary<object, bool> mPOToSelectedMap;
        /// <summary>
        /// While true, OnSelectionChanged does not call the base, so no SelectionChanged event is
        /// raised. It is set by SuspendSelectionChanged and temporarily by
        /// CheckSelectedCheckBoxCells.
        /// </summary>
        private bool mSelectionChangeLocked;
        /// <summary>
        /// Bound item and column index of the current cell, saved by KeepSelection so
        /// RestoreSelection can put the current cell back on the same item after the rows have been
        /// reordered.
        /// </summary>
        private object mLastCurrentRowDataBoundItem;
        private int mLastCurrentCellColIndex;
        private DragDropEffects mDragDropEffects;
        private bool mAllowColumnReorder;
        private bool mAllowColumnResize;
        /// <summary>
        /// True between OnEnter and OnLeave. It selects the active or inactive set of row colors.
        /// </summary>
        private bool mIsActive;
        internal bool mIsMouseOver;
        private int mGroupIndent;
        /// <summary>
        /// Painter for the header strip to the right of the last visible column, used by
        /// PaintHeaderToTheEnd.
        /// </summary>
        private readonly ICellPainter<int> mRemainingHeaderPainter;
        /// <summary>
        /// Reset at the start of each OnMouseDown and set by the first step that claims the press,
        /// so later steps in the same handler skip it.
        /// </summary>
        private bool mMouseDownHandled;
        private bool mMouseClickHandled;
        private bool mMouseUpHandled;
        private bool mMultipleDrag;
        private bool mKeepCurrentCellInView;
        private bool mAllowAllColumnsHide;
        private IGridViewExContextMenuManager mContextMenuManager;

        public event ColumnVisibleChangedEventHandler ColumnVisibleChanged;

        /// <summary>
        /// Each color property follows the same rule. Transparent stores a null brush or pen,
        /// meaning "don't paint this part", and the getter reports null back as Transparent. Every
        /// set invalidates the control so the new color shows.
        /// </summary>
        [Category("Custom Appearance"), Description("The background color of the row when the control is active.")]
        public Color RowBackgroundColorActive
        {
            get
            {
                Color transparent;
                if (mRowBackgroundActiveBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mRowBackgroundActiveBrush.Color;
                }

                return transparent;
            }
            set
            {
                // Color's == compares more than the ARGB value, so only Color.Transparent itself
                // clears the brush. Any other color, including one with zero alpha, still creates
                // a SolidBrush.
                if (value == Color.Transparent)
                {
                    mRowBackgroundActiveBrush = null;
                }
                else
                {
                    mRowBackgroundActiveBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Used for unselected rows while the grid is enabled but focus is not inside it.
        /// </summary>
        [Description("The background color of the row when the control is inactive."), Category("Custom Appearance")]
        public Color RowBackgroundColorInactive
        {
            get
            {
                Color transparent;
                if (mRowBackgroundInactiveBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mRowBackgroundInactiveBrush.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mRowBackgroundInactiveBrush = null;
                }
                else
                {
                    mRowBackgroundInactiveBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Used for every row while Enabled is false, selected or not. Disabled rows also get no
        /// selection border.
        /// </summary>
        [Category("Custom Appearance"), Description("The background color of the row when the control is disabled.")]
        public Color RowBackgroundColorDisabled
        {
            get
            {
                Color transparent;
                if (mRowBackgroundDisabledBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mRowBackgroundDisabledBrush.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mRowBackgroundDisabledBrush = null;
                }
                else
                {
                    mRowBackgroundDisabledBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        [Description("The background color of the row when the row is selected and thecontrol is active."),
         Category("Custom Appearance")]
        public Color SelectedRowBackgroundColorActive
        {
            get
            {
                Color transparent;
                if (mSelectedRowBackgroundActiveBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mSelectedRowBackgroundActiveBrush.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mSelectedRowBackgroundActiveBrush = null;
                }
                else
                {
                    mSelectedRowBackgroundActiveBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        [Category("Custom Appearance"),
         Description("The background color of the row when the row is selected and thecontrol is inactive.")]
        public Color SelectedRowBackgroundColorInactive
        {
            get
            {
                Color transparent;
                if (mSelectedRowBackgroundInactiveBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mSelectedRowBackgroundInactiveBrush.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mSelectedRowBackgroundInactiveBrush = null;
                }
                else
                {
                    mSelectedRowBackgroundInactiveBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Border pens are drawn only around selected rows of an enabled grid. The active or
        /// inactive pen is chosen by IsActive.
        /// </summary>
        [Description("The border coolor of the row when the row is selected and thecontrol is active."),
         Category("Custom Appearance")]
        public Color RowSelectedBorderColorActive
        {
            get
            {
                Color transparent;
                if (mRowSelectedBorderActivePen == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mRowSelectedBorderActivePen.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mRowSelectedBorderActivePen = null;
                }
                else
                {
                    mRowSelectedBorderActivePen = new Pen(value);
                }

                Invalidate();
            }
        }

        [Description("The border color of the row when the row is selected and thecontrol is inactive."),
         Category("Custom Appearance")]
        public Color RowSelectedBorderColorInactive
        {
            get
            {
                Color transparent;
                if (mRowSelectedBorderInactivePen == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mRowSelectedBorderInactivePen.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mRowSelectedBorderInactivePen = null;
                }
                else
                {
                    mRowSelectedBorderInactivePen = new Pen(value);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Drawn by OnCellPainting only around the current cell of a selected row, while the grid
        /// is active and in CellSelect mode.
        /// </summary>
        [Category("Custom Appearance"),
         Description("The border color of the cell when the cell is selected.")]
        public Color SelectedCellBorderColor
        {
            get
            {
                Color transparent;
                if (mSelectedCellBorderPen == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mSelectedCellBorderPen.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mSelectedCellBorderPen = null;
                }
                else
                {
                    mSelectedCellBorderPen = new Pen(value);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Applied in two places: behind each cell of the sorted column in unselected rows, and in
        /// the empty area below the last row by PaintHighlightBelowSortedColumn.
        /// </summary>
        [Category("Custom Appearance"), Description("The background color of the column that is sorted.")]
        public Color SortColumnBackgroundColor
        {
            get
            {
                Color transparent;
                if (mSortColumnBackgroundBrush == null)
                {
                    transparent = Color.Transparent;
                }
                else
                {
                    transparent = mSortColumnBackgroundBrush.Color;
                }

                return transparent;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    mSortColumnBackgroundBrush = null;
                }
                else
                {
                    mSortColumnBackgroundBrush = new SolidBrush(value);
                }

                Invalidate();
            }
        }

        [DefaultValue(0)]
        public int GroupIndent
        {
            get { return mGroupIndent; }
            // An unchanged value returns early, so no repaint is triggered.
            set
            {
                if (mGroupIndent == value)
                {
                    return;
                }
                mGroupIndent = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The default of true matches the value set in InitializeDefaultValues.
        /// </summary>
        [DefaultValue(true),
         Description("Determines whether the current cell will be scrolled into view upon sort operation.")]
        public bool KeepCurrentCellInView
        {
            get { return mKeepCurrentCellInView; }
            set { mKeepCurrentCellInView = value; }
        }

        /// <summary>
        /// Read by CanHideColumn. It matters only when exactly one column is still visible.
        /// </summary>
        [Description("Determines whether the user may hide the last visible column."), DefaultValue(false)]
        public bool AllowAllColumnsHide
        {
            get { return mAllowAllColumnsHide; }
            set { mAllowAllColumnsHide = value; }
        }

        /// <summary>
        /// Receives right-click requests from ProcessRightMouseButtonUp. A null manager turns
        /// context menus off. Content serialization lets the designer persist the manager's own
        /// properties.
        /// </summary>
        [Description("Gets or sets the context menu manager for the grid."),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
         TypeConverter(typeof(ExpandableObjectConverter))]
        public IGridViewExContextMenuManager ContextMenuManager
        {
            get { return mContextMenuManager; }
            set { mContextMenuManager = value; }
        }

        /// <summary>
        /// Passed unchanged to DoDragDrop in BeginDragAndDrop.
        /// </summary>
        [Description("Gets or sets the allowed drag-and-drop effects when a drag operation is started."), DefaultValue(DragDropEffects.All)]
        public DragDropEffects AllowedDragDropEffects
        {
            get { return mDragDropEffects; }
            set { mDragDropEffects = value; }
        }

        /// <summary>
        /// Gates the resize cursor and PerformColumnResizing in OnMouseMove. OnMouseDown does not
        /// check it before entering ResizingColumn.
        /// </summary>
        [Description("Determines whether the user may resize the column."), DefaultValue(true)]
        public bool AllowColumnResize
        {
            get { return mAllowColumnResize; }
            set { mAllowColumnResize = value; }
        }

        /// <summary>
        /// Checked first by CanBeginColumnMoving. When false, a header press can only end in a
        /// sort.
        /// </summary>
        [Description("Determines whether the user may reorder the column."), DefaultValue(true)]
        public bool AllowColumnReorder
        {
            get { return mAllowColumnReorder; }
            set { mAllowColumnReorder = value; }
        }

        /// <summary>
        /// Always reports false and ignores sets. The base flag stays false from
        /// InitializeDefaultValues, so built-in reordering never competes with this class's own
        /// column moving.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new bool AllowUserToOrderColumns
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Always reports false and ignores sets. The base flag stays false, so resizing happens
        /// only through the header grips handled here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new bool AllowUserToResizeColumns
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Full-row selection is fixed. Assigning FullRowSelect is accepted and changes nothing,
        /// and any other value throws ArgumentException. The base value is set in
        /// InitializeDefaultValues.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new DataGridViewSelectionMode SelectionMode
        {
            get { return base.SelectionMode; }
            set
            {
                if (value != DataGridViewSelectionMode.FullRowSelect)
                {
                    throw new ArgumentException(
                        "This property should not be used. It is set by default to FullRowSelect and can not be changed");
                }
            }
        }

        /// <summary>
        /// The assigned value is ignored. The setter only forces the base mode back to
        /// DisableResizing if it has drifted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get { return base.ColumnHeadersHeightSizeMode; }
            set
            {
                if (base.ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.DisableResizing)
                {
                    base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                }
            }
        }

        /// <summary>
        /// Checked by BeginDragAndDrop. When false, no drag starts while more than one row is
        /// selected.
        /// </summary>
        [DefaultValue(false),
         Description(
             "Indicates whether the user is allowed to drag mote than one item from the DataGridView. The option will take efect only if the AllowDrop property is true"
             )]
        public bool MultipleDrag
        {
            get { return mMultipleDrag; }
            set { mMultipleDrag = value; }
        }

        /// <summary>
        /// True while focus is inside the grid. Painting uses it to choose between the active and
        /// inactive colors.
        /// </summary>
        protected bool IsActive
        {
            get { return mIsActive; }
        }

        internal bool MouseDownHandled
        {
            get { return mMouseDownHandled; }
            set { mMouseDownHandled = value; }
        }

        /// <summary>
        /// Reset at the start of OnMouseClick and set when a move or resize was under way. Code
        /// running inside base.OnMouseClick can also set it, and if it is set while a header press
        /// is pending, the press is cancelled so mouse-up won't sort.
        /// </summary>
        internal bool MouseClickHandled
        {
            get { return mMouseClickHandled; }
            set { mMouseClickHandled = value; }
        }

        internal bool MouseUpHandled
        {
            get { return mMouseUpHandled; }
            set { mMouseUpHandled = value; }
        }

        /// <summary>
        /// UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer route all drawing through the
        /// overridden paint methods without flicker. ResizeRedraw repaints the whole control on
        /// resize, because the header filler and the sort tint depend on the client size.
        /// </summary>
        public GridViewEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeDefaultValues();

            mRemainingHeaderPainter = CreateDefaultRemainingHeaderPainter();
            mPOToSelectedMap = new Dictionary<object, bool>();
        }

        /// <summary>
        /// Properties hidden with "new" are set through base, because the hidden setters ignore or
        /// reject values. AutoGenerateColumns is off, so columns must be added explicitly before
        /// binding.
        /// </summary>
        private void InitializeDefaultValues()
        {
            ColumnHeadersHeight = 17;
            RowTemplate.Height = 17;
            base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            base.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            base.AllowUserToResizeColumns = false;
            base.AllowUserToOrderColumns = false;
            AutoGenerateColumns = false;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.Fixed3D;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            RowHeadersVisible = false;
            DefaultCellStyle.SelectionForeColor = Color.Black;
            ColumnHeadersDefaultCellStyle.BackColor = Color.Transparent;
            DefaultCellStyle.Font = new Font("Arial", 8f);
            mAllowColumnReorder = true;
            mAllowColumnResize = true;
            mDragDropEffects = DragDropEffects.All;
            mKeepCurrentCellInView = true;
            mContextMenuManager = new GridViewExContextMenuManager();
        }

        /// <summary>
        /// Public and static, so callers can build the same default header painter. The border
        /// painter is added before the gradient background painter.
        /// </summary>
        public static ICellPainter<int> CreateDefaultRemainingHeaderPainter()
        {
            CompositeCellPainter<int> painter = new CompositeCellPainter<int>();
            painter.Add(new Border3DCellPainter<int>());
            painter.Add(new GradientBackgroundCellPainter<int>());
            return painter;
        }

        /// <summary>
        /// Records whatever cursor is in effect when the handle is created. This is the restore
        /// target for resizing and for leaving a cell.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            mOriginalCursor = Cursor;
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Suspends with keepCurrent true, so the current selection is saved by bound item first.
        /// </summary>
        public void SuspendSelectionChanged()
        {
            SuspendSelectionChanged(true);
        }

        /// <summary>
        /// Calls do not nest. A second suspend while locked returns at once without saving again,
        /// and one resume unlocks.
        /// </summary>
        public void SuspendSelectionChanged(bool keepCurrent)
        {
            if (mSelectionChangeLocked)
            {
                return;
            }

            if (keepCurrent)
            {
                KeepSelection();
            }

            mSelectionChangeLocked = true;
        }

        public void ResumeSelectionChanged()
        {
            ResumeSelectionChanged(true);
        }

        /// <summary>
        /// Restores the saved selection but does not raise SelectionChanged afterwards.
        /// </summary>
        public void ResumeSelectionChanged(bool restoreSelection)
        {
            ResumeSelectionChanged(restoreSelection, false);
        }

        /// <summary>
        /// Does nothing unless suspended. The saved selection is restored while the lock is still
        /// on, so the selection changes it makes raise no events. Then the lock is released and, if
        /// asked, one SelectionChanged is raised.
        /// </summary>
        public void ResumeSelectionChanged(bool restoreSelection, bool raiseSelectionChanged)
        {
            if (!mSelectionChangeLocked)
            {
                return;
            }

            if (restoreSelection)
            {
                RestoreSelection();
            }

            mSelectionChangeLocked = false;

            if (raiseSelectionChanged)
            {
                OnSelectionChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Saves the selection by bound item rather than by row index, so it survives sorting or a
        /// rebind. Rows without a bound item are skipped, and an item appearing in two rows is
        /// stored once. The current-cell fields change only when the current row is among the
        /// selected rows; otherwise they keep earlier values.
        /// </summary>
        public void KeepSelection()
        {
            mPOToSelectedMap.Clear();

            DataGridViewRow currRow = CurrentRow;
            foreach (DataGridViewRow row in SelectedRows)
            {
                if (row.DataBoundItem == null)
                {
                    continue;
                }

                if (row == currRow)
                {
                    mLastCurrentRowDataBoundItem = row.DataBoundItem;
                    // CurrentCell is not null here, because CurrentRow matched a selected row and
                    // CurrentRow follows the current cell.
                    mLastCurrentCellColIndex = CurrentCell.ColumnIndex;
                }

                if (!mPOToSelectedMap.ContainsKey(row.DataBoundItem))
                {
                    mPOToSelectedMap.Add(row.DataBoundItem, true);
                }
            }
        }

        /// <summary>
        /// The new current row is the last row whose item is the same reference as the saved one.
        /// The saved column index must fall within that row's cells. The selected rows are matched
        /// through the dictionary's equality instead.
        /// </summary>
        public void RestoreSelection()
        {
            DataGridViewRow newCurrRow = null;
            foreach (DataGridViewRow row in Rows)
            {
                if (row.DataBoundItem != null && row.DataBoundItem == mLastCurrentRowDataBoundItem)
                {
                    newCurrRow = row;
                }
            }

            if (newCurrRow != null && mLastCurrentCellColIndex >= 0 &&
                mLastCurrentCellColIndex <= newCurrRow.Cells.Count - 1)
            {
                CurrentCell = null;
                CurrentCell = newCurrRow.Cells[mLastCurrentCellColIndex];
            }

            // Moving the current cell resets the selection to that row, so the kept rows are
            // selected only afterwards.
            foreach (DataGridViewRow row in Rows)
            {
                // Every row is deselected first, so rows whose items were not saved end up
                // unselected, including rows without a bound item.
                row.Selected = false;

                if (row.DataBoundItem == null)
                {
                    continue;
                }

                if (mPOToSelectedMap.ContainsKey(row.DataBoundItem))
                {
                    row.Selected = true;
                }
            }

            // The set is cleared after use. Calling RestoreSelection again without a new
            // KeepSelection deselects every row.
            mPOToSelectedMap.Clear();
        }

        /// <summary>
        /// While locked, the base is skipped, so subscribers see nothing. Suppressed changes are
        /// not queued; ResumeSelectionChanged raises one event only when asked.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (mSelectionChangeLocked)
            {
                return;
            }

            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// The row's ICustomRowAppearance item is asked first. Returning true skips all default row
        /// painting here, including the base call and its RowPrePaint event.
        /// </summary>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            ICustomRowAppearance customRowAppearance = GetDataBoundCustomRowAppearance(e.RowIndex);
            if (customRowAppearance != null)
            {
                bool handled = customRowAppearance.OnRowPrePaint(this, e);
                if (handled)
                {
                    return;
                }
            }

            // Background and selection background are left out of PaintParts, so the cells drawn
            // after this do not paint over the fill drawn below. They contribute only content,
            // error icon and border.
            e.PaintParts = DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon |
                           DataGridViewPaintParts.Border;
            base.OnRowPrePaint(e);

            // The fill covers only the visible columns and is shifted by the scroll offset so it
            // moves with them. For visible columns 80 and 120 wide with the grid scrolled 30
            // pixels, the fill is 200 wide and starts 30 left of the row bounds.
            int visibleColumnsWidth = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            Rectangle clipRect = e.RowBounds;
            clipRect.X -= HorizontalScrollingOffset;
            clipRect.Width = visibleColumnsWidth;
            bool isSelected = Rows[e.RowIndex].Selected;

            // determine brushes to be used for the current row
            Brush bkBrush;
            // A disabled grid uses the disabled brush for every row. An enabled grid picks from
            // selected or unselected crossed with active or inactive. A null brush leaves the area
            // unpainted.
            if (Enabled)
            {
                if (IsActive)
                {
                    if (isSelected)
                    {
                        bkBrush = mSelectedRowBackgroundActiveBrush;
                    }
                    else
                    {
                        bkBrush = mRowBackgroundActiveBrush;
                    }
                }
                else
                {
                    if (isSelected)
                    {
                        bkBrush = mSelectedRowBackgroundInactiveBrush;
                    }
                    else
                    {
                        bkBrush = mRowBackgroundInactiveBrush;
                    }
                }
            }
            else
            {
                bkBrush = mRowBackgroundDisabledBrush;
            }

            // determine border pen to be used for the current row
            Pen borderPen = null;
            if (Enabled)
            {
                if (isSelected)
                {
                    borderPen = IsActive ? mRowSelectedBorderActivePen : mRowSelectedBorderInactivePen;
                }
            }

            // paint background
            if (bkBrush != null)
            {
                e.Graphics.FillRectangle(bkBrush, clipRect);
            }

            // paint border
            if (borderPen != null)
            {
                // The border rectangle is one pixel smaller in each direction, because
                // DrawRectangle covers width plus one pixels. This keeps the outline inside the
                // filled area.
                Rectangle borderRect = new Rectangle(clipRect.X, clipRect.Y, clipRect.Width - 1,
                                                     clipRect.Height - 1);
                e.Graphics.DrawRectangle(borderPen, borderRect);
            }
        }

        /// <summary>
        /// When the item's appearance handles post-painting, the base call and its RowPostPaint
        /// event are skipped.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            ICustomRowAppearance customRowAppearance = GetDataBoundCustomRowAppearance(e.RowIndex);
            if (customRowAppearance != null)
            {
                bool handled = customRowAppearance.OnRowPostPaint(this, e);
                if (handled)
                {
                    return;
                }
            }

            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// When the item's appearance paints the cell, e.Handled tells the grid not to draw that
        /// cell itself. Otherwise the base raises CellPainting, and then header cells (row -1) and
        /// the row-header column (column -1) are left alone.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            ICustomRowAppearance customRowAppearance = GetDataBoundCustomRowAppearance(e.RowIndex);
            if (customRowAppearance != null)
            {
                bool handled = customRowAppearance.OnCellPaint(this, e);
                if (handled)
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnCellPainting(e);

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            bool isSorted;
            bool isSelectedCell;

            DataGridViewRow row = Rows[e.RowIndex];
            DataGridViewCell cell = row.Cells[e.ColumnIndex];
            DataGridViewColumn column = Columns[e.ColumnIndex];

            // Cells in selected rows get no sort tint, so the selection color stays uniform. The
            // current-cell border needs the grid active and the CellSelect mode.
            if (row.Selected)
            {
                isSorted = false;
                isSelectedCell = IsActive && CurrentCell == cell &&
                                 SelectionMode == DataGridViewSelectionMode.CellSelect;
            }
            else
            {
                isSelectedCell = false;
                isSorted = SortedColumn == column;
            }

            // An item with its own appearance can turn off the current-cell border through
            // SelectedCellHint.
            if (customRowAppearance != null)
            {
                isSelectedCell = isSelectedCell && customRowAppearance.SelectedCellHint;
            }

            // highlight sort column
            if (isSorted)
            {
                if (mSortColumnBackgroundBrush != null)
                {
                    // The row's PaintParts exclude backgrounds, so this tint stays under the
                    // cell's content when the grid paints the cell afterwards.
                    e.Graphics.FillRectangle(mSortColumnBackgroundBrush, e.CellBounds);
                }
            }

            // highlight selected cell
            if (isSelectedCell)
            {
                if (mSelectedCellBorderPen != null)
                {
                    // For a 100 by 17 cell the outline is drawn at an inset of 1 pixel with size
                    // 97 by 14. Because of DrawRectangle's extra pixel, this leaves a 1 pixel
                    // margin on the left and top and 2 pixels on the right and bottom.
                    Rectangle adjustedRect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1,
                                                           e.CellBounds.Width - 3, e.CellBounds.Height - 3);
                    e.Graphics.DrawRectangle(mSelectedCellBorderPen, adjustedRect);
                }
            }
        }

        /// <summary>
        /// After the base has drawn the grid, this adds the header filler, the sort tint below the
        /// rows, and the moving-column overlay last so it sits on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle clientAreaWithoutBorder = GetClientAreaWithoutBorder();

            if (ColumnHeadersVisible)
            {
                PaintHeaderToTheEnd(e.Graphics, clientAreaWithoutBorder);
            }

            PaintHighlightBelowSortedColumn(e.Graphics, clientAreaWithoutBorder, ColumnHeadersHeight);
            PaintMovingColumn(e.Graphics);
        }

        /// <summary>
        /// Fills the header band from the end of the visible columns to the right edge of the
        /// client area. With visible widths of 300, client X 2, no scroll and client right 500, the
        /// strip is at X 302, 198 wide and min(17, client height) tall. Nothing is drawn when the
        /// columns reach the edge.
        /// </summary>
        private void PaintHeaderToTheEnd(Graphics g, Rectangle clientAreaWithoutBorder)
        {
            if (Columns.Count <= 0)
            {
                return;
            }

            // creare custom bounds
            int columnsWidth = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            int x = columnsWidth + clientAreaWithoutBorder.X - HorizontalScrollingOffset;
            int height = Math.Min(ColumnHeadersHeight, clientAreaWithoutBorder.Height);
            Rectangle bounds = new Rectangle(x, clientAreaWithoutBorder.Y, clientAreaWithoutBorder.Right - x, height);
            if (bounds.Width <= 0)
            {
                return;
            }

            // paint header
            mRemainingHeaderPainter.Paint(g, bounds, 0);
        }

        /// <summary>
        /// Continues the sorted-column tint into the empty area below the last row. Nothing is
        /// drawn without a brush or when the sorted column is hidden.
        /// </summary>
        private void PaintHighlightBelowSortedColumn(Graphics g, Rectangle clientAreaWithoutBorder, int headerHeight)
        {
            if (mSortColumnBackgroundBrush == null || SortedColumn == null || !SortedColumn.Visible)
            {
                return;
            }

            // Starting from the client corner, X adds the widths of the visible columns before the
            // sorted one, and Y adds the header height and all visible row heights; both then
            // subtract their scroll offsets.
            int x = clientAreaWithoutBorder.X;
            int y = clientAreaWithoutBorder.Y + headerHeight;

            // find x
            DataGridViewColumn currentColumn = SortedColumn;
            DataGridViewColumn col = GetPreviousVisibleColumn(currentColumn);
            while (col != null)
            {
                x += col.Width;
                col = GetPreviousVisibleColumn(col);
            }

            // find y
            y += Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            y -= VerticalScrollingOffset;

            x -= HorizontalScrollingOffset;

            // Example: client area 2,2 to 502,402, visible columns of 80 and 120 before a 60-wide
            // sorted column, header 17, ten rows of 17, no scroll. Then X is 202, Y is 189, width
            // is min(300, 60) = 60 and height is 213.
            int width = Math.Min(clientAreaWithoutBorder.Right - x, currentColumn.Width);
            int height = clientAreaWithoutBorder.Bottom - y;
            if (width > 0 && height > 0)
            {
                g.FillRectangle(mSortColumnBackgroundBrush, x, y, width, height);
            }
        }

        /// <summary>
        /// The base runs first, so the grid's own selection handling has already happened. The rest
        /// decides whether this press starts a resize or a possible column move.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);

            // reset state
            mMouseDownHandled = false;

            // select the row before processing the mouse down, if the operation is RightMouseDown
            // This way the option for multiselection with left mouse button should be preserved
            if ((hitTestInfo.ColumnIndex >= 0) && (hitTestInfo.RowIndex >= 0) &&
                (e.Button == MouseButtons.Right))
            {
                Rows[hitTestInfo.RowIndex].Selected = true;
            }

            // if there is a mouse operation in process, such as moving or resizing column
            // cancel it
            if (mMouseInputInfo.MouseInputState != GridViewExMouseInputState.Idle)
            {
                mMouseInputInfo.MouseInputState = GridViewExMouseInputState.Idle;
                Invalidate();
            }

            if (!mMouseDownHandled)
            {
                // determine if it is a start of resizing
                int cellX = e.X - hitTestInfo.ColumnX;
                DataGridViewColumn toResizeColumn = GetColumnToResize(hitTestInfo.RowIndex,
                                                                      hitTestInfo.ColumnIndex,
                                                                      cellX);
                if (toResizeColumn != null)
                {
                    BeginColumnResizing(toResizeColumn);
                    mMouseDownHandled = true;
                }
            }

            if (!mMouseDownHandled)
            {
                // determine whether it is a start of drag
                if (hitTestInfo.ColumnIndex >= 0 && hitTestInfo.ColumnIndex < Columns.Count &&
                    (hitTestInfo.RowIndex == -1 && e.Button == MouseButtons.Left))
                {
                    mMouseInputInfo.MouseInputState = GridViewExMouseInputState.MouseDownInHeaderCell;
                    mMouseInputInfo.MouseDownInHeaderCellInfo.MouseDownPosition = new Point(e.X, e.Y);
                    mMouseInputInfo.MouseDownInHeaderCellInfo.CurrentColumn = Columns[hitTestInfo.ColumnIndex];
                    mMouseDownHandled = true;
                }
            }
        }

        /// <summary>
        /// The base runs first. The state recorded at mouse down then decides what the release
        /// means.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);

            switch (mMouseInputInfo.MouseInputState) {
            case GridViewExMouseInputState.Idle:
                if (e.Button == MouseButtons.Right)
                {
                    ProcessRightMouseButtonUp(hitTestInfo, new Point(e.X, e.Y));
                }
                break;

            case GridViewExMouseInputState.MouseDownInHeaderCell:
                // Sorting happens only if the button is released over the same header cell it was
                // pressed on. Releasing elsewhere just returns to Idle.
                DataGridViewColumn clickedColumn = mMouseInputInfo.MouseDownInHeaderCellInfo.CurrentColumn;
                if ((clickedColumn.Index == hitTestInfo.ColumnIndex) && (hitTestInfo.RowIndex == -1))
                {
                    ProcessSort(mMouseInputInfo.MouseDownInHeaderCellInfo.CurrentColumn);
                }

                mMouseInputInfo.MouseInputState = GridViewExMouseInputState.Idle;
                break;

            case GridViewExMouseInputState.MovingColumn:
                EndColumnMoving(true);
                break;

            case GridViewExMouseInputState.ResizingColumn:
                // The width was already applied on each move, so ending the resize only restores
                // the cursor and state.
                EndColumnResizing();
                break;            
            }
        }

        /// <summary>
        /// Builds a context-menu request for a right-click inside the border. A click outside any
        /// row sends a null data item.
        /// </summary>
        private void ProcessRightMouseButtonUp(HitTestInfo hitTestInfo, Point location)
        {
            if(mContextMenuManager == null)
            {
                return;
            }

            Rectangle clientAreaWithoutBorder = GetClientAreaWithoutBorder();
            if (!clientAreaWithoutBorder.Contains(location))
            {
                return;
            }

            object dataSource = null;
            if (hitTestInfo.RowIndex >= 0)
            {
                dataSource = Rows[hitTestInfo.RowIndex].DataBoundItem;
            }

            // find header rect with hight and row headers width
            Rectangle headerRect = Rectangle.Empty;
            if (ColumnHeadersVisible)
            {
                headerRect = new Rectangle(clientAreaWithoutBorder.X, clientAreaWithoutBorder.Y,
                                           clientAreaWithoutBorder.Width, ColumnHeadersHeight);
            }
            if (RowHeadersVisible)
            {
                headerRect.X += RowHeadersWidth;
                headerRect.Width -= RowHeadersWidth;
            }

            GridViewExContextMenuDisplayEventArgs eventArgs = new GridViewExContextMenuDisplayEventArgs(this,
                                                                                                  hitTestInfo.ColumnIndex,
                                                                                                  hitTestInfo.RowIndex,
                                                                                                  dataSource,
                                                                                                  location,
                                                                                                  headerRect);
            mContextMenuManager.OnContextMenuRequest(eventArgs);
        }

        /// <summary>
        /// The pointer state is handled before the base call. A move that starts, continues or
        /// resizes a column sets wasDragDropProcessed, so it cannot also start a drag-and-drop.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            mIsMouseOver = true;

            bool wasDragDropProcessed = false;

            // analyze input
            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);
            switch (mMouseInputInfo.MouseInputState)
            {
                case GridViewExMouseInputState.Idle:
                    if (mAllowColumnResize)
                    {
                        // While idle, the cursor becomes SizeWE over a header grip and reverts
                        // when it leaves one.
                        UpdateCursorForResizing(hitTestInfo, e);
                    }
                    break;

                case GridViewExMouseInputState.MouseDownInHeaderCell:
                    if(CanBeginColumnMoving(e))
                    {
                        // The first qualifying move both begins the move and positions the
                        // overlay, so the overlay appears at once. Below the threshold the state
                        // stays MouseDownInHeaderCell.
                        BeginColumnMoving(e);
                        PerformColumnMoving(e);
                        wasDragDropProcessed = true;

                    }
                    break;

                case GridViewExMouseInputState.MovingColumn:
                    PerformColumnMoving(e);
                    wasDragDropProcessed = true;
                    break;

                case GridViewExMouseInputState.ResizingColumn:
                    if (mAllowColumnResize)
                    {
                        PerformColumnResizing();
                        wasDragDropProcessed = true;
                    }
                    break;
            }

            base.OnMouseMove(e);

            // determine whether it is a start of drag and drop operation
            if (!wasDragDropProcessed && AllowDrop && (e.Button == MouseButtons.Left))
            {
                BeginDragAndDrop(e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mIsMouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mIsMouseOver = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            MouseClickHandled = false;
            // A click that ends a move or resize is flagged, so code reached through
            // base.OnMouseClick can tell it apart from a plain click.
            if ((mMouseInputInfo.MouseInputState == GridViewExMouseInputState.MovingColumn) ||
                (mMouseInputInfo.MouseInputState == GridViewExMouseInputState.ResizingColumn))
            {
                MouseClickHandled = true;
            }

            base.OnMouseClick(e);

            if (MouseClickHandled && (mMouseInputInfo.MouseInputState == GridViewExMouseInputState.MouseDownInHeaderCell))
            {
                mMouseInputInfo.MouseInputState = GridViewExMouseInputState.Idle;
            }
        }

        /// <summary>
        /// A double-click on a header grip fits the column to its content. The result is not used.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CheckColumnHeaderDividerClick(e))
            {
            }
        }

        /// <summary>
        /// Returns true when the double-click landed on a header grip and a width was applied. A
        /// grip at a column's left edge fits the previous visible column.
        /// </summary>
        private bool CheckColumnHeaderDividerClick(MouseEventArgs e)
        {
            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);
            bool clickProcessed = false;

            switch(hitTestInfo.Type)
            {
                case DataGridViewHitTestType.ColumnHeader:
                    DataGridViewColumn toResizeColumn = GetColumnToResize(-1, hitTestInfo.ColumnIndex, e.X - hitTestInfo.ColumnX);
                    if (toResizeColumn != null)
                    {
                        // set column width to preferred width
                        int preferredWidth = toResizeColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                        GridViewExColumnBase columnEx = toResizeColumn as GridViewExColumnBase;
                        if (columnEx != null)
                        {
                            if (columnEx.MaxWidth != null)
                            {
                                if (preferredWidth > columnEx.MaxWidth.Value)
                                {
                                    preferredWidth = columnEx.MaxWidth.Value;
                                }
                            }
                        }

                        toResizeColumn.Width = preferredWidth;
                        clickProcessed = true;
                    }
                    break;
            }

            return clickProcessed;
        }

        /// <summary>
        /// A right press on an unselected cell makes it current. In full-row mode this replaces the
        /// selection with that row before the context menu opens.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);

            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && (e.Button == MouseButtons.Right) && (!Rows[e.RowIndex].Selected))
            {
                CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);

            // The cursor is restored only while idle, so a running resize keeps the SizeWE cursor
            // when the pointer crosses cells.
            if ((mMouseInputInfo.MouseInputState == GridViewExMouseInputState.Idle) && (Cursor != mOriginalCursor))
            {
                Cursor = mOriginalCursor;
            }
        }

        /// <summary>
        /// A drag starts only from a data cell in a row that is already selected. The whole
        /// selection is sent, not just the row under the pointer.
        /// </summary>
        private void BeginDragAndDrop(MouseEventArgs e)
        {
            // check if there is a row at the mouse re located
            HitTestInfo hitTestInfo = HitTest(e.X, e.Y);
            if (hitTestInfo.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }

            // forbid multiselection drag
            if ((SelectedRows.Count > 1) && (!mMultipleDrag))
            {
                return;
            }

            DataGridViewRow targetRow = Rows[hitTestInfo.RowIndex];
            if (SelectedRows.Contains(targetRow))
            {
                // create dnd-able data
                IEnumerable<object> dndData = GetSelectedItems();
                // The data is the object array from GetSelectedItems. DoDragDrop does not return
                // until the drop ends.
                DoDragDrop(dndData, mDragDropEffects);
            }
        }

        /// <summary>
        /// Sorts on a header click when the column allows it. A GridViewExColumnBase uses its
        /// Sortable flag; any other column must use Programmatic sort mode. An IBindingList source
        /// must support sorting; other sources are allowed.
        /// </summary>
        private void ProcessSort(DataGridViewColumn clickedColumn)
        {
            GridViewExColumnBase column = clickedColumn as GridViewExColumnBase;
            bool sortableColumn;
            if (column != null)
            {
                sortableColumn = column.Sortable;
            }
            else
            {
                sortableColumn = clickedColumn.SortMode == DataGridViewColumnSortMode.Programmatic;
            }

            IBindingList source = DataSource as IBindingList;
            bool supportsBinding = source == null || source.SupportsSorting;

            bool sort = sortableColumn && supportsBinding;
            if (!sort)
            {
                return;
            }

            // The selection is saved by bound item before sorting and restored afterwards, so the
            // same items stay selected after the rows reorder. No SelectionChanged is raised.
            SuspendSelectionChanged();
            // The glyph decides the direction: Ascending turns to Descending, and None or
            // Descending turns to Ascending. Clicks on a fresh column therefore go ascending,
            // descending, ascending.
            if (clickedColumn.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
            {
                Sort(clickedColumn, System.ComponentModel.ListSortDirection.Descending);
                clickedColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                Sort(clickedColumn, System.ComponentModel.ListSortDirection.Ascending);
                clickedColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }

            // clear sort on other columns
            foreach (DataGridViewColumn column2 in Columns)
            {
                if (column2 != clickedColumn)
                {
                    column2.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }

            ResumeSelectionChanged();
        }

        /// <summary>
        /// Saves the screen X of the pointer (Cursor.Position, not the event's client X), the
        /// starting width and the scroll offset. Each later move then computes the width from the
        /// total travel rather than adding up small steps.
        /// </summary>
        private void BeginColumnResizing(DataGridViewColumn toResizeColumn)
        {
            GridViewExColumnResizingInfo resizingInfo = mMouseInputInfo.ColumnResizingInfo;

            mMouseInputInfo.MouseInputState = GridViewExMouseInputState.ResizingColumn;
            resizingInfo.ResizingColumn = toResizeColumn;
            resizingInfo.OriginalMouseX = Cursor.Position.X;
            resizingInfo.OriginalColumnWidth = toResizeColumn.Width;
            resizingInfo.OriginalHorizontalScrollingOffset = HorizontalScrollingOffset;
        }

        private void PerformColumnResizing()
        {
            GridViewExColumnResizingInfo resizingInfo = mMouseInputInfo.ColumnResizingInfo;

            // The width grows by the pointer travel plus any change in scroll offset. Example:
            // width 100, pressed at screen X 400, now at 430, scroll moved from 0 to 20, giving
            // 150.
            int newColumnWidth = resizingInfo.OriginalColumnWidth +
                                 (Cursor.Position.X - resizingInfo.OriginalMouseX + HorizontalScrollingOffset -
                                  resizingInfo.OriginalHorizontalScrollingOffset);
            // The width is clamped only at MinimumWidth; there is no upper limit here.
            if (newColumnWidth < resizingInfo.ResizingColumn.MinimumWidth)
            {
                newColumnWidth = resizingInfo.ResizingColumn.MinimumWidth;
            }

            resizingInfo.ResizingColumn.Width = newColumnWidth;
        }

        private void EndColumnResizing()
        {
            Cursor = mOriginalCursor;
            mMouseInputInfo.MouseInputState = GridViewExMouseInputState.Idle;
        }

        private void UpdateCursorForResizing(HitTestInfo hitTestInfo, MouseEventArgs e)
        {
            DataGridViewColumn toResizeColumn = GetColumnToResize(hitTestInfo.RowIndex, hitTestInfo.ColumnIndex, e.X - hitTestInfo.ColumnX);
            if (toResizeColumn != null)
            {
                Cursor = Cursors.SizeWE;
            }
            else
            {
                // The cursor is reverted only when it is SizeWE, so a cursor set by other code is
                // not replaced.
                if (Cursor == Cursors.SizeWE)
                {
                    Cursor = mOriginalCursor;
                }
            }
        }

        /// <summary>
        /// Returns the column a header grip would resize, or null. For a 100-wide header, X 95 to
        /// 99 gives this column, X 0 to 4 gives the previous visible column (null for the first),
        /// and anything between gives null.
        /// </summary>
        private DataGridViewColumn GetColumnToResize(int cellRowIndex, int cellColumnIndex, int cursorXinCell)
        {
            DataGridViewColumn column = null;
            if ((cellRowIndex == -1) && (cellColumnIndex >= 0))
            {
                DataGridViewColumn currentColumn = Columns[cellColumnIndex];
                DataGridViewHeaderCell headerCell = currentColumn.HeaderCell;
                if (headerCell.Size.Width - RESIZING_CURSOR_OFFSET <= cursorXinCell)
                {
                    column = currentColumn;
                }
                else if (cursorXinCell < RESIZING_CURSOR_OFFSET)
                {
                    column = GetPreviousVisibleColumn(currentColumn);
                }
            }

            // A GridViewExColumnBase whose ResizableEx is false blocks the resize. It is checked
            // after the pick, so a left grip next to such a column also yields null.
            GridViewExColumnBase columnEx = column as GridViewExColumnBase;
            if (columnEx != null && !columnEx.ResizableEx)
            {
                column = null;
            }

            return column;
        }

        /// <summary>
        /// Returns the full header rectangle even when the column is partly scrolled out of view.
        /// For the first displayed column, clipped on its left, X moves left by the hidden part;
        /// for example, 60 of 100 pixels showing moves X 40 to the left.
        /// </summary>
        private Rectangle GetColumnHeaderRectangle(DataGridViewColumn column)
        {
            Size headerCellSize = column.HeaderCell.Size;
            Rectangle rect = GetCellDisplayRectangle(column.Index, -1, false);
            if (rect.Size != headerCellSize)
            {
                if (column == Columns.GetFirstColumn(DataGridViewElementStates.Displayed))
                {
                    rect.X -= headerCellSize.Width - rect.Width;
                }
                rect.Size = headerCellSize;
            }

            return rect;
        }

        private void BeginColumnMoving(MouseEventArgs e)
        {
            mMouseInputInfo.MouseInputState = GridViewExMouseInputState.MovingColumn;
            // The stored pointer X is reduced by the scroll offset at that moment.
            // PerformColumnMoving subtracts the current offset, so scrolling during the move
            // shifts the overlay.
            Point originalMousePosition = new Point(e.X - HorizontalScrollingOffset, e.Y);
            mMouseInputInfo.ColumnMovingInfo.OriginalMousePosition = originalMousePosition;
            mMouseInputInfo.ColumnMovingInfo.MovingColumn = mMouseInputInfo.MouseDownInHeaderCellInfo.CurrentColumn;
            Rectangle columnHeaderRectangle = GetColumnHeaderRectangle(mMouseInputInfo.ColumnMovingInfo.MovingColumn);
            // The header rectangle is shifted by the distance already travelled since the press,
            // so the overlay starts under the pointer rather than jumping.
            columnHeaderRectangle.X += e.X - mMouseInputInfo.MouseDownInHeaderCellInfo.MouseDownPosition.X;
            mMouseInputInfo.ColumnMovingInfo.OriginalMovingColumnRectangle = columnHeaderRectangle;
            mMouseInputInfo.ColumnMovingInfo.CurrentMovingColumnRectangle = columnHeaderRectangle;
            // The marker stays empty until the first PerformColumnMoving. Its zero width tells
            // later code that there is no old marker to repaint.
            mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle = Rectangle.Empty;
        }

        /// <summary>
        /// Moves the overlay with the pointer and places the insertion marker. Only the union of
        /// the old and new overlay and marker areas is invalidated.
        /// </summary>
        private void PerformColumnMoving(MouseEventArgs e)
        {
            GridViewExColumnMovingInfo currentColumnMovingInfo = mMouseInputInfo.ColumnMovingInfo;
            int horizontalScrollingOffset = HorizontalScrollingOffset;

            // calculate new column position
            int newMovingColumnLeft = currentColumnMovingInfo.OriginalMovingColumnRectangle.X +
                                      (e.X - currentColumnMovingInfo.OriginalMousePosition.X) -
                                      horizontalScrollingOffset;
            Rectangle newMovingColumnRect = new Rectangle(newMovingColumnLeft,
                                                          currentColumnMovingInfo.OriginalMovingColumnRectangle.Y,
                                                          currentColumnMovingInfo.OriginalMovingColumnRectangle.Width,
                                                          currentColumnMovingInfo.OriginalMovingColumnRectangle.Height);

            // invalidate only the changed portion
            Rectangle invalidateRect = Rectangle.Union(newMovingColumnRect,
                                                       currentColumnMovingInfo.
                                                           CurrentMovingColumnRectangle);

            // adjust column rect
            currentColumnMovingInfo.CurrentMovingColumnRectangle = newMovingColumnRect;

            // adjust marker rect
            int mouseX = e.X + horizontalScrollingOffset;
            ColumnInsertPosition newInsertPosition = DetermineColumnToInsert(mouseX);
            Rectangle currentMarkerRectangle = currentColumnMovingInfo.CurrentMarkerRectangle;

            // The old marker is included only when it has a size, which skips the empty rectangle
            // left by BeginColumnMoving.
            if ((currentMarkerRectangle.Width > 0))
            {
                if (currentColumnMovingInfo.CurrentMarkerRectangle.Height > 0)
                {
                    invalidateRect = Rectangle.Union(invalidateRect,
                                                     currentColumnMovingInfo.CurrentMarkerRectangle);
                }
            }

            // The marker is 2 pixels wide and as tall as the header. PaintMovingColumn draws it as
            // two 1-pixel lines.
            Rectangle newMarkerRect = new Rectangle(newInsertPosition.Left,
                                                    newMovingColumnRect.Y,
                                                    2,
                                                    newMovingColumnRect.Height);
            currentColumnMovingInfo.CurrentMarkerRectangle =
                newMarkerRect;

            currentColumnMovingInfo.InsertPosition = newInsertPosition;
            invalidateRect = Rectangle.Union(invalidateRect,
                                             newMarkerRect);
            Invalidate(invalidateRect);
        }

        /// <summary>
        /// Finds the gap to insert at by walking the visible columns from the first non-frozen
        /// visible one. The pointer's position against each column's midpoint decides between
        /// before and after that column.
        /// </summary>
        private ColumnInsertPosition DetermineColumnToInsert(int mouseX)
        {
            // find the column and calculate 
            DataGridViewColumn column = Columns.GetFirstColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.Frozen);
            Rectangle hitRectangle = GetCellDisplayRectangle(column.Index, -1, false);
            int left = hitRectangle.X;
            int horizontalScrollingOffset = HorizontalScrollingOffset;
            ColumnInsertPosition position = new ColumnInsertPosition();

            for (
                ;
                column != null;
                column = Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None)
                )
            {
                // Example: the first column is at 0 with widths 100 and 80, pointer at 130. The
                // first column gives "after", index 1 at 100. The second gives "before" at 100 and
                // contains the pointer, so the walk stops. Past the last column, the result is the
                // slot after it.
                if (mouseX <= left + (column.Width/2))
                {
                    position.Left = left;
                    position.Index = column.DisplayIndex;
                }
                else
                {
                    position.Index = column.DisplayIndex + 1;
                    position.Left = left + column.Width;
                }

                if (mouseX < left + column.Width)
                {
                    break;
                }

                left += column.Width;
            }

            // The scroll offset is removed from the marker's left, and the result is clamped so it
            // never lies left of the first non-frozen column's displayed X.
            position.Left = Math.Max(hitRectangle.X, position.Left - horizontalScrollingOffset);
            return position;
        }

        /// <summary>
        /// Applies the drop when commit is true, then repaints the header band across the full
        /// width and returns to Idle. With commit false, only the overlay is removed.
        /// </summary>
        private void EndColumnMoving(bool commit)
        {
            // commit changes
            if (commit)
            {
                int insertPosition = mMouseInputInfo.ColumnMovingInfo.InsertPosition.Index;
                int oldDisplayIndex = mMouseInputInfo.ColumnMovingInfo.MovingColumn.DisplayIndex;
                if (insertPosition != oldDisplayIndex)
                {
                    // The index counts gaps, so moving right ends one below it once the column
                    // leaves its old slot. From 1 to gap 4 sets 2 then 3; from 4 to gap 1 sets 3,
                    // 2, 1. A gap equal to the old index or one above it leaves the column where
                    // it is.
                    if (insertPosition < oldDisplayIndex)
                    {
                        for (int i = oldDisplayIndex - 1; i >= insertPosition; i--)
                        {
                            mMouseInputInfo.ColumnMovingInfo.MovingColumn.DisplayIndex = i;
                        }
                    }
                    else
                    {
                        for (int i = oldDisplayIndex + 1; i < insertPosition; i++)
                        {
                            mMouseInputInfo.ColumnMovingInfo.MovingColumn.DisplayIndex = i;
                        }
                    }
                }
            }

            // redraw stuff
            Rectangle invalidateRect = mMouseInputInfo.ColumnMovingInfo.CurrentMovingColumnRectangle;
            invalidateRect.X = 0;
            invalidateRect.Width = Size.Width;
            Invalidate(invalidateRect);

            mMouseInputInfo.MouseInputState = GridViewExMouseInputState.Idle;
        }

        /// <summary>
        /// Painted only in the MovingColumn state, so the overlay disappears once EndColumnMoving
        /// sets Idle and invalidates the band.
        /// </summary>
        private void PaintMovingColumn(Graphics g)
        {
            if (mMouseInputInfo.MouseInputState != GridViewExMouseInputState.MovingColumn)
            {
                return;
            }

            // paint moving column
            g.FillRectangle(new SolidBrush(Color.FromArgb(0x80, Color.Black)),
                              mMouseInputInfo.ColumnMovingInfo.CurrentMovingColumnRectangle);

            // paint marker
            Rectangle markerRect = mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle;
            if (markerRect.Width > 0)
            {
                // The two adjacent 1-pixel lines at X and X+1 fill the marker's 2-pixel width.
                // They end at Bottom−1 so they stay inside it.
                g.DrawLine(new Pen(Color.Blue),
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.X,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.Y,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.X,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.Bottom - 1);
                g.DrawLine(new Pen(Color.Blue),
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.X + 1,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.Y,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.X + 1,
                              mMouseInputInfo.ColumnMovingInfo.CurrentMarkerRectangle.Bottom - 1);
            }
        }

        /// <summary>
        /// A move needs reordering allowed, a non-frozen column and more than one visible column,
        /// all checked before the distance test.
        /// </summary>
        private bool CanBeginColumnMoving(MouseEventArgs e)
        {
            if (!mAllowColumnReorder)
            {
                return false;
            }

            if(mMouseInputInfo.MouseDownInHeaderCellInfo.CurrentColumn.Frozen)
            {
                return false;
            }

            if (Columns.GetColumnCount(DataGridViewElementStates.Visible) == 1)
            {
                return false;
            }

            int xDistance = mMouseInputInfo.MouseDownInHeaderCellInfo.MouseDownPosition.X - e.X;
            return (Math.Abs(xDistance) > MINIMUM_DISTANCE_TO_START_COLUMN_MOVING);
        }

        /// <summary>
        /// The base runs first. A positive RowHeight from the bound item then overrides the height;
        /// zero or negative leaves it unchanged.
        /// </summary>
        protected override void OnRowHeightInfoNeeded(DataGridViewRowHeightInfoNeededEventArgs e)
        {
            base.OnRowHeightInfoNeeded(e);

            ICustomRowAppearance customRowAppearance = GetDataBoundCustomRowAppearance(e.RowIndex);
            if (customRowAppearance != null)
            {
                int newHeight = customRowAppearance.RowHeight;
                if (newHeight > 0)
                {
                    e.Height = newHeight;
                }
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // A column bound to a property that has no setter does not edit.
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(DataSource).Find(Columns[e.ColumnIndex].DataPropertyName, false);
            // The result is OR-ed in, so an earlier cancel is kept. The base then raises
            // CellBeginEdit with the combined value.
            e.Cancel |= property != null && property.IsReadOnly;
            base.OnCellBeginEdit(e);

            if (e.Cancel)
            {
            }
        }

        /// <summary>
        /// Marks the grid active and repaints it with the active color set.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            mIsActive = true;
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Leaving the grid drops a column move without applying it, and ends a resize at the
            // width reached so far.
            EndRunningMouseOperations();

            mIsActive = false;
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);

            // If capture is lost while focus is outside the grid, the move or resize is ended. If
            // focus is still inside, it continues.
            if (!Capture && !ContainsFocus)
            {
                EndRunningMouseOperations();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape is consumed only when it actually ended a move or resize. Otherwise it
            // reaches the base like any other key.
            if (e.KeyCode == Keys.Escape)
            {
                if (EndRunningMouseOperations())
                {
                    return;
                }
            }

            base.OnKeyDown(e);
            // Runs after the base key handling. It reacts to Space only.
            CheckSelectedCheckBoxCells(e);
        }

        /// <summary>
        /// Space toggles every visible GridViewExCheckBoxCell among the selected cells, not only
        /// the current one. Each cell is made current, put in edit mode, given a CellContentClick
        /// and committed. A cell that throws is skipped.
        /// </summary>
        private void CheckSelectedCheckBoxCells(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Captured before the loop, because moving the current cell in full-row mode
                // changes the selection.
                DataGridViewSelectedRowCollection originalSelectedRows = SelectedRows;
                bool any = false;

                bool originalSelectionLock = mSelectionChangeLocked;
                // Selection events are muted during the loop. The previous lock state is restored
                // afterwards, so a SuspendSelectionChanged that was already active stays in
                // effect.
                mSelectionChangeLocked = true;
                foreach (DataGridViewCell cell in SelectedCells)
                {
                    DataGridViewCheckBoxCell cb = cell as GridViewExCheckBoxCell;
                    if (cb != null && cell.Visible)
                    {
                        try
                        {
                            CurrentCell = cell;
                            BeginEdit(true);
                            OnCellContentClick(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                            EndEdit();

                            any = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The earlier selection is put back only if at least one cell was processed, since
                // only then has the current cell moved.
                if (any)
                {
                    try
                    {
                        // set the selected rows back to the way they were
                        foreach (DataGridViewRow row in originalSelectedRows)
                        {
                            row.Selected = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                mSelectionChangeLocked = originalSelectionLock;
            }
        }

        /// <summary>
        /// Returns true only when a move or resize was ended. A pending header press is left as it
        /// is.
        /// </summary>
        private bool EndRunningMouseOperations()
        {
            bool endHandled = false;
            switch (mMouseInputInfo.MouseInputState)
            {
                case GridViewExMouseInputState.MovingColumn:
                    EndColumnMoving(false);
                    endHandled = true;
                    break;

                case GridViewExMouseInputState.ResizingColumn:
                    EndColumnResizing();
                    endHandled = true;
                    break;
            }

            return endHandled;
        }

        /// <summary>
        /// The row index is used directly as the position in an IBindingList source. A header row
        /// (−1), a source that is not an IBindingList, or an index past the end gives null, as does
        /// an item that does not implement the interface.
        /// </summary>
        private ICustomRowAppearance GetDataBoundCustomRowAppearance(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return null;
            }

            IBindingList dataSource = DataSource as IBindingList;
            if (dataSource != null && rowIndex < dataSource.Count)
            {
                return dataSource[rowIndex] as ICustomRowAppearance;
            }

            return null;
        }

        /// <summary>
        /// Returns the area inside the control's border. For Fixed3D it is inset 1 pixel with
        /// visual styles and 2 pixels without; a 300 by 200 grid without styles gives 2,2,296,196.
        /// </summary>
        private Rectangle GetClientAreaWithoutBorder()
        {
            if (BorderStyle == BorderStyle.None)
            {
                return ClientRectangle;
            }

            if (BorderStyle == BorderStyle.FixedSingle)
            {
                return new Rectangle(1, 1, Width - 2, Height - 2);
            }

            if (Application.RenderWithVisualStyles)
            {
                return new Rectangle(1, 1, Width - 2, Height - 2);
            }
            else
            {
                return new Rectangle(2, 2, Width - 4, Height - 4);
            }
        }

        private DataGridViewColumn GetPreviousVisibleColumn(DataGridViewColumn column)
        {
            // Previous visible column in display order, or null for the first visible column.
            return Columns.GetPreviousColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
        }

        /// <summary>
        /// Hides a visible column only when CanHideColumn allows it, and always shows a hidden one.
        /// ColumnVisibleChanged is raised only when Visible actually changed.
        /// </summary>
        protected internal virtual void ToggleColumnVisibility(DataGridViewColumn column)
        {
            bool oldVisibleValue = column.Visible;
            if (column.Visible)
            {
                if (CanHideColumn())
                {
                    column.Visible = false;
                }
            }
            else
            {
                column.Visible = true;
            }

            // determine whether there was a change
            if (oldVisibleValue != column.Visible)
            {
                RaiseColumnVisibleChanged(column);
            }
        }

        /// <summary>
        /// Raised with the column whose visibility changed. Nothing happens without subscribers.
        /// </summary>
        protected virtual void RaiseColumnVisibleChanged(DataGridViewColumn column)
        {
            if (ColumnVisibleChanged != null)
            {
                ColumnVisibleChanged(column);
            }
        }

        /// <summary>
        /// With more than one visible column hiding is always allowed. With one or none,
        /// AllowAllColumnsHide decides.
        /// </summary>
        private bool CanHideColumn()
        {
            int visibleColumnCount = Columns.GetColumnCount(DataGridViewElementStates.Visible);
            if (visibleColumnCount > 1)
            {
                return true;
            }
            return mAllowAllColumnsHide;
        }

        /// <summary>
        /// Returns the selected rows' items by reading the bound list at each row's index, in
        /// SelectedRows order, leaving out a row whose item the list no longer holds (while the grid
        /// removes it). The result is empty when DataSource is not an IList.
        /// </summary>
        public object[] GetSelectedItems()
        {
            IList boundList = DataSource as IList;
            if (boundList == null)
            {
                return new object[0];
            }

            List<object> items = new List<object>();
            foreach (DataGridViewRow row in SelectedRows)
            {
                // A selected row whose index is at or past the list's end is skipped instead of
                // throwing.
                if (row.Index < boundList.Count)
                {
                    items.Add(boundList[row.Index]);
                }
            }

            return items.ToArray();
        }
    }
}
