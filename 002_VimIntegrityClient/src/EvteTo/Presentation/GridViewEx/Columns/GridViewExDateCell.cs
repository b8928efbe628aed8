/*
 * Shows DateTime values in a read-only date column. GetFormattedValue turns the value into text
 * using the column's custom format or, without one, the current UI culture. Paint and
 * GetPreferredSize both feed that text to one text painter, whose font and colour are refreshed
 * from the cell style before each use. After painting, the painter's overflow result decides the
 * tooltip when the column asks for it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Exceptions;
using EvteTo.Presentation.GridViewEx.Painters;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// Cell for displaying dates
    /// </summary>
    public class GridViewExDateCell : GridViewExCellBase
    {
        private GridViewExDateColumn mColumn;
        /// <summary>
        /// One painter is kept per cell and is shared with clones, which is why ConfigurePainters
        /// runs before every paint and measure.
        /// </summary>
        private TextCellPainter mPainter = new TextCellPainter();

        /// <summary>
        /// Constructor
        /// </summary>
        public GridViewExDateCell()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentColumn">Column that contains the cell</param>
        public GridViewExDateCell(GridViewExDateColumn parentColumn)
            : base()
        {
            mColumn = parentColumn;
        }


        /// <summary>
        /// Paints cell content
        /// </summary>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Nothing at all is drawn for a null formatted value, since this override does not
            // call the base Paint.
            if (formattedValue == null)
                return;

            Rectangle cellArea = ApplyPadding(cellStyle.Padding, cellBounds);
            ConfigurePainters(cellStyle);
            string text = (string)formattedValue;
            mPainter.Paint(graphics, cellArea, text);

            // The tooltip is only touched when the column asks for it. It then holds the full text
            // while the painter reports overflow, and it is cleared once the text fits, for
            // example after the column is widened.
            if (mColumn.ShowTextInToolTipIfTooLong)
            {
                if (mPainter.IsTextTooLong)
                {
                    ToolTipText = text;
                }
                else
                {
                    ToolTipText = string.Empty;                    
                }
            }
        }

        private void ConfigurePainters(DataGridViewCellStyle cellStyle)
        {
            mPainter.Appearance.TextFont = cellStyle.Font;
            mPainter.Appearance.TextBrush.Color = cellStyle.ForeColor;
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            object value = GetValue(rowIndex);
            object formattedValue = GetFormattedValue(value, rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.PreferredSize);

            if (formattedValue == null)
            {
                return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }
                            
            // The painter measures the text without a constraint and the cell padding is added, so
            // a 60 by 15 text with padding of 2 on each side and 1 top and bottom yields 64 by 17.
            ConfigurePainters(cellStyle);
            Size preferredSize = mPainter.GetPreferredMinimalSize(graphics, (string)formattedValue, Size.Empty);
            preferredSize.Width = preferredSize.Width + cellStyle.Padding.Horizontal;
            preferredSize.Height = preferredSize.Height + cellStyle.Padding.Vertical;                    
            return preferredSize;
        }

        /// <summary>
        /// Gets the string representation of the cell value.
        /// </summary>
        /// <param name="value">Cell's value to translate</param>
        /// <param name="rowIndex">Index of the containing row</param>
        /// <param name="cellStyle">Cell's style</param>
        /// <param name="valueTypeConverter">Type converter for value</param>
        /// <param name="formattedValueTypeConverter">Type converter for formatted value</param>
        /// <param name="context">Error context</param>
        /// <returns>Formatted string value</returns>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Null becomes an empty string, so Paint still draws and sizing still measures an
            // empty text.
            if (value == null)
                return string.Empty;

            // Any value that is not a DateTime throws instead of being converted.
            if (!(value is DateTime))
                throw new InvalidDataTypeException(typeof(GridViewExDateCell).Name, value.GetType(), new Type[] { typeof(DateTime) });

            base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            DateTime dateTime = (DateTime)value;
            // A null or empty format falls back to the UI culture's general date and time pattern,
            // and to the plain ToString if that culture cannot be read. A set format is passed to
            // DateTime.ToString as a standard or custom format string.
            if (string.IsNullOrEmpty(mColumn.DateTimeFormat))
            {
                IFormatProvider format = GetCurrentThreadDateTimeFormat();
                if (format != null)
                {
                    return dateTime.ToString(format);
                }
                return dateTime.ToString();
            }
            else
            {
                return dateTime.ToString(mColumn.DateTimeFormat);
            }
        }

        private static IFormatProvider GetCurrentThreadDateTimeFormat()
        {
            try
            {
                // The UI culture is used here, not the formatting culture, and any exception is
                // turned into null so GetFormattedValue can fall back.
                return System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region ICloneable Members
        /// <summary>
        /// Implements cloning
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            GridViewExDateCell cell = (GridViewExDateCell)base.Clone();
            cell.mPainter = mPainter;
            cell.mColumn = mColumn;
            return cell;
        }
        #endregion
    }
}
