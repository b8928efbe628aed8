/*
 * Prints the visible columns of a GridViewEx as a table of string cell values spread over as many
 * pages as needed. The constructor records each visible column's preferred width. On the first
 * page, Initialize scales those widths toward the page's margin bounds. Each page prints the
 * header row, then data rows from mCurrentRow until the vertical limit is passed, then draws the
 * column separator lines. mCurrentRow carries the position from page to page, and OnBeginPrint
 * resets it, but the scaled widths are computed only once per document object.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx
{
    /// <summary>
    /// Prints a GridViewEx control
    /// </summary>
    public class GridViewExPrintDocument : PrintDocument
    {
        private GridViewEx mGridView;
        /// <summary>
        /// Keyed by column index, so Values come back in index order; only visible columns have an
        /// entry.
        /// </summary>
        private SortedDictionary<Int32, Int32> mColumnWidths;
        private Rectangle mPrintingArea;
        private SolidBrush mBrush;
        private Int32 mCellXOffset;
        private Int32 mCellYOffset;
        private Pen mPen;
        private Single mCurrentRowHeight;
        /// <summary>
        /// Index of the next data row to print. It carries over between OnPrintPage calls.
        /// </summary>
        private int mCurrentRow;
        private Int32 mVisibleColumnsWidth;
        private Boolean mInitialized;

        /// <summary>
        /// Creates a new GridViewExPrintDocument
        /// </summary>
        public GridViewExPrintDocument(GridViewEx gridView)
        {
            mGridView = gridView;
            mVisibleColumnsWidth = 0;
            mColumnWidths = new SortedDictionary<int, int>();

            mPrintingArea = new Rectangle();
            mBrush = new SolidBrush(System.Drawing.Color.Black);
            mPen = new Pen(mBrush);
            mInitialized = false;
            mCellXOffset = 0;
            mCellYOffset = 0;
            mCurrentRowHeight = 0;
            mCurrentRow = 0;

            // Every column is cast to GridViewExColumnBase by the foreach, so a column of another
            // type throws here.
            foreach (EvteTo.Presentation.GridViewEx.Columns.GridViewExColumnBase column in mGridView.Columns)
            {
                if (column.Visible)
                {
                    Int32 width = column.GetPreferredWidth(
                        System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, false);
                    mColumnWidths.Add(column.Index, width);

                    mVisibleColumnsWidth += width;
                }
            }
        }

        /// <summary>
        /// Initialize the document using the PrintEvent context
        /// </summary>
        private void Initialize(PrintPageEventArgs e)
        {
            if (mInitialized)
            {
                return;
            }
            mInitialized = true;

            mPrintingArea = e.MarginBounds;

            // Example: widths 200, 100 and 300 give an average of 200. On a 450-wide area the
            // printable average is 150, so the factor is 0.75.
            Single averageColumnWidth = (Single)mVisibleColumnsWidth / (Single)mColumnWidths.Count;
            Single averagePrintableColumnWidth = (Single)mPrintingArea.Width / (Single)mColumnWidths.Count;
            Single reductionFactor = averagePrintableColumnWidth / averageColumnWidth;
            int minColumnWidth = mVisibleColumnsWidth;
            foreach (Int32 width in mColumnWidths.Values)
                minColumnWidth = Math.Min(minColumnWidth, width);

            foreach (EvteTo.Presentation.GridViewEx.Columns.GridViewExColumnBase column in mGridView.Columns)
            {
                if (!column.Visible)
                    continue;

                Int32 colWidth = mColumnWidths[column.Index];

                // When shrinking, only columns wider than the printable average are scaled, and
                // only if the result stays at least the narrowest column. With the example above,
                // 200 becomes 150, 300 becomes 225, and 100 stays 100.
                if (reductionFactor < 1)
                {
                    if (colWidth > averagePrintableColumnWidth &&
                        colWidth * reductionFactor >= minColumnWidth)
                    {
                        mColumnWidths[column.Index] = (Int32)(colWidth * reductionFactor);
                    }
                }
                else if (colWidth < averagePrintableColumnWidth)
                {
                    mColumnWidths[column.Index] = (Int32)(colWidth * reductionFactor);
                }
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Allows a new print run to start again at the first row.
            mCurrentRow = 0;
        }

        /// <summary>
        /// Prints a single page
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            // Once every row has been printed, the page ends without drawing anything.
            if (mCurrentRow == mGridView.Rows.Count)
            {
                e.HasMorePages = false;
                return;
            }

            Initialize(e);

            // The header is drawn again at the top of every page.
            mCellYOffset = mPrintingArea.Y;
            mCellXOffset = mPrintingArea.X;
            mCurrentRowHeight = 0.0f;
            //print the header
            foreach (EvteTo.Presentation.GridViewEx.Columns.GridViewExColumnBase column in mGridView.Columns)
            {
                if (!column.Visible)
                    continue;

                System.Windows.Forms.DataGridViewHeaderCell cell = column.HeaderCell;
                SizeF cellSize = GetCellSize(e.Graphics, cell);
                // A cell never prints narrower than its column width. Text measured wider than
                // that width makes the cell wider and shifts the following cells right.
                if (cellSize.Width < mColumnWidths[column.Index])
                {
                    cellSize.Width = mColumnWidths[column.Index];
                }
                if (cellSize.Height > mCurrentRowHeight)
                    mCurrentRowHeight = cellSize.Height;

                RectangleF paintArea = new RectangleF(new PointF(mCellXOffset, mCellYOffset), cellSize);

                Paint(e.Graphics, paintArea, cell);
                mCellXOffset += (Int32)cellSize.Width;
            }

            mCellYOffset += (Int32)mCurrentRowHeight;
            e.Graphics.DrawLine(new Pen(mBrush), mPrintingArea.X, mCellYOffset,
                mPrintingArea.X + mPrintingArea.Width, mCellYOffset);

            //print the contents
            for (int rowIndex = mCurrentRow; rowIndex < mGridView.Rows.Count;
                rowIndex++)
            {
                // The counter moves before the row is drawn. A row that crosses the limit is still
                // printed on this page, and the next page starts with the following row.
                mCurrentRow++;
                System.Windows.Forms.DataGridViewRow row = mGridView.Rows[rowIndex];
                mCurrentRowHeight = 0.0f;
                mCellXOffset = mPrintingArea.X;
                foreach (EvteTo.Presentation.GridViewEx.Columns.GridViewExCellBase cell in row.Cells)
                {
                    if (!cell.OwningColumn.Visible)
                        continue;

                    SizeF cellSize = GetCellSize(e.Graphics, cell);
                    if (cellSize.Width < mColumnWidths[cell.ColumnIndex])
                    {
                        cellSize.Width = mColumnWidths[cell.ColumnIndex];
                    }
                    if (cellSize.Height > mCurrentRowHeight)
                        mCurrentRowHeight = cellSize.Height;

                    RectangleF paintArea = new RectangleF(new PointF(mCellXOffset, mCellYOffset), cellSize);

                    Paint(e.Graphics, paintArea, cell);
                    mCellXOffset += (Int32)cellSize.Width;
                }

                mCellYOffset += (Int32)mCurrentRowHeight;
                // When no break happens, HasMorePages keeps its default of false and printing ends
                // after this page.
                if (mCellYOffset > mPrintingArea.Height)
                {
                    e.HasMorePages = true;
                    break;
                }
            }

            mCellXOffset = mPrintingArea.X;
            Int32 i = 0;
            foreach (Int32 cw in mColumnWidths.Values)
            {

                // Draws a separator after every column but the last. For example, widths 100, 50
                // and 80 give lines at X+100 and X+150.
                if (i == mColumnWidths.Count - 1) break;
                mCellXOffset += cw;
                e.Graphics.DrawLine(mPen, mCellXOffset, mPrintingArea.Y,
                    mCellXOffset, mCellYOffset);
                i++;
            }
        }

        /// <summary>
        /// Paints a single cell
        /// </summary>
        private void Paint(Graphics g, RectangleF paintArea,
            System.Windows.Forms.DataGridViewCell cell)
        {
            // Only string values are drawn; any other value leaves the cell blank.
            if (!(cell.Value is string))
                return;
            String value = cell.Value as String;
            g.DrawString(value, mGridView.DefaultCellStyle.Font,
                mBrush, paintArea);
        }

        /// <summary>
        /// Measures the text wrapped to the column width. A non-string cell value measures as
        /// empty, as it is left blank when painted.
        /// </summary>
        private SizeF GetCellSize(Graphics g, System.Windows.Forms.DataGridViewCell cell)
        {
            // Passing the column width makes the measurement wrap the text at that width, so long
            // text returns a greater height and the row grows.
            return g.MeasureString(cell.Value as String, mGridView.DefaultCellStyle.Font,
                mColumnWidths[cell.ColumnIndex]);
        }
    }
}
