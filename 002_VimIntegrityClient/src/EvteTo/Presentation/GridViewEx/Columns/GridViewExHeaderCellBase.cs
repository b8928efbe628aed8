/*
 * Gives grid header cells an optional image that repaints the cell when changed, and suppresses
 * header border painting. It also offers access to the owning GridViewEx's shared mouse-down,
 * click and up handled flags, plus invalidation helpers for the cell and its column.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;


namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// Base prpresentation fo a header cell that supports Images
    /// </summary>
    public abstract class GridViewExHeaderCellBase : DataGridViewColumnHeaderCell
    {
        private Image mImage;

        /// <summary>
        /// Gets/Sets the header cell's icon
        /// </summary>
        public Image Image
        {
            get { return mImage; }
            set
            {
                mImage = value;

                // A cell not yet placed in a grid just stores the image.
                if (DataGridView != null)
                    DataGridView.InvalidateCell(this);
            }
        }


        protected GridViewEx GridViewEx
        {
            // Null when the cell belongs to a grid that is not a GridViewEx.
            get { return DataGridView as GridViewEx; }
        }

        protected Boolean MouseDownHandled
        {
            // These flags are read and written without a null check, so they need the cell to be
            // hosted in a GridViewEx.
            get{ return GridViewEx.MouseDownHandled;}
            set{ GridViewEx.MouseDownHandled = value;}
        }

        protected Boolean MouseClickHandled
        {
            get{ return GridViewEx.MouseClickHandled;}
            set{ GridViewEx.MouseClickHandled = value;}
        }

        protected Boolean MouseUpHandled
        {
            get{ return GridViewEx.MouseUpHandled;}
            set{ GridViewEx.MouseUpHandled = value;}
        }

        protected void InvalidateCell()
        {
            if (GridViewEx != null)
                GridViewEx.InvalidateCell(this);
        }

        protected void InvalidateColumn()
        {
            if (GridViewEx != null)
                GridViewEx.InvalidateColumn(ColumnIndex);
        }

        #region Event Handlers

        /// <summary>
        /// Left empty so the header is drawn without a border.
        /// </summary>
        protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
        }
       #endregion // Event Handlers

        #region "Overrides"

        public override object Clone()
        {
            GridViewExHeaderCellBase clone = base.Clone() as GridViewExHeaderCellBase;
            // The clone refers to the same Image instance, not to a copy of it.
            clone.Image = this.Image;
            return clone;
        }

        #endregion // Overrides
    }
}
