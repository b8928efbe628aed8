using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// Column showing DateTime values through GridViewExDateCell, either in a custom format or in
    /// the current UI culture's format.
    /// </summary>
    public class GridViewExDateColumn : GridViewExColumnBase
    {
        /// <summary>
        /// Null or empty means the UI culture's date format is used.
        /// </summary>
        private string mDateTimeFormat;

        /// <summary>
        /// Gets or sets custom DateTime format.
        /// </summary>
        [Category("Behavior"),
        DefaultValue(null),
        Description("Specifies custom DateTime format"),
        RefreshProperties(RefreshProperties.Repaint),
        Localizable(true)]
        public string DateTimeFormat
        {
            get
            {
                return mDateTimeFormat;
            }
            set
            {
                mDateTimeFormat = value;
            }
        }

        /// <summary>
        /// Overrides the ReadOnly property of DataGridViewColumn and makes it read only.
        /// </summary>
        public override bool ReadOnly
        {
            // Always true, so dates in this column are display-only.
            get
            {
                return true;
            }
        }

        private bool mShowTextInToolTipIfTooLong = true;
        /// <summary>
        /// Gets or sets a value indicating whether the text should be shown as a tooltip if it is too long.
        /// </summary>
        [Description("Indicates whether the text should be shown as a tooltip if it is too long."),
        DefaultValue(true),
        Category("Appearance")]
        public bool ShowTextInToolTipIfTooLong
        {
            get
            {
                return mShowTextInToolTipIfTooLong;
            }
            set
            {
                mShowTextInToolTipIfTooLong = value;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public GridViewExDateColumn()
        {
            // Cells read the format and tooltip settings back from this column, so the template is
            // made with this instance.
            HeaderCell = new GridViewExHeaderCell(this);
            CellTemplate = new GridViewExDateCell(this);
        }

        /// <summary>
        /// Makes clone of the column.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Only the format is copied; the tooltip flag is left to the base clone.
            GridViewExDateColumn column = (GridViewExDateColumn)base.Clone();
            column.mDateTimeFormat = mDateTimeFormat;
            return column;
        }
    }
}
