/*
 * Paints a meter cell in one of two modes, chosen by the State of its formatted value: a status
 * mode that draws an image and then text, and a progress mode that draws a formatted number and
 * then a meter bar. The cell delegates formatting to its column's GetFormattedValue, so the column
 * type decides what a raw value means. Each cell builds its own two painter groups from its
 * column's appearance objects. ConfigurePainters copies the cell style's font and colour into the
 * status text painter before every paint and every size measurement, so Paint and GetPreferredSize
 * work out the same layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExMeterCell : GridViewExCellBase
    {
        /// <summary>
        /// The column supplies the format string and both appearances. A cell made with the
        /// parameterless constructor gets its column and painters only through Clone.
        /// </summary>
        GridViewExMeterColumn mColumn;
        CompositeCellPainter<GridViewExMeterData> mCompositeProgressPainter;
        CompositeCellPainter<GridViewExMeterData> mCompositeStatusPainter;
        /// <summary>
        /// Kept as a field so that ConfigurePainters can restyle the status text on each call.
        /// </summary>
        TextCellPainter mTextPainter;

        public GridViewExMeterCell()
        {
        }

        public GridViewExMeterCell(GridViewExMeterColumn column)
        {
            mColumn = column;
            CreateStatusPainter();
            CreateProgressPainter();
        }

        /// <summary>
        /// The status text painter uses its own default appearance rather than the column's, so its
        /// font and colour come from the cell style alone.
        /// </summary>
        void CreateStatusPainter()
        {
            mCompositeStatusPainter = new CompositeCellPainter<GridViewExMeterData>();

            var imagePainter = new ImageCellPainter();
            // A 3-pixel right padding on the image.
            imagePainter.Appearance.ImagePadding = new Padding(0, 0, 3, 0);
            mCompositeStatusPainter.Add(imagePainter, progressData => progressData.StatusImage);

            mTextPainter = new TextCellPainter();

            mCompositeStatusPainter.Add(mTextPainter, progressData => progressData.StatusText);
        }

        /// <summary>
        /// The progress label uses the column's TextAppearance, so MeterStringFont and
        /// MeterStringColor style it instead of the cell style.
        /// </summary>
        void CreateProgressPainter()
        {
            mCompositeProgressPainter = new CompositeCellPainter<GridViewExMeterData>();

            var textPainter = new TextCellPainter(mColumn.TextAppearance);
            // The format is read from the column at paint time, so a later change to
            // MeterStringFormat applies without rebuilding. For example, "{0}%" with CurrentValue
            // 42 draws "42%".
            mCompositeProgressPainter.Add(textPainter, progressData=>string.Format(mColumn.MeterStringFormat, progressData.CurrentValue));

            var progressPainter = new MeterPainter(mColumn.MeterAppearance);
            mCompositeProgressPainter.Add(progressPainter, progressData => new MeterPainterData(progressData.MinimumValue, progressData.MaximumValue, progressData.CurrentValue));
        }

        protected override void Paint(Graphics graphics,
                                      Rectangle clipBounds,
                                      Rectangle cellBounds,
                                      int rowIndex,
                                      DataGridViewElementStates cellState,
                                      object value,
                                      object formattedValue,
                                      string errorText,
                                      DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts)
        {
            // A value that is not meter data, including null, leaves this method without drawing
            // anything.
            var progressData = formattedValue as GridViewExMeterData;
            if (progressData == null)
            {
                return;
            }

            var bounds = ApplyPadding(cellStyle.Padding, cellBounds);
            // Restyles the status text before drawing so that it follows the current cell style.
            ConfigurePainters(cellStyle);

            // A State other than Status or Progress draws nothing here, whereas GetPreferredSize
            // throws for it.
            if (progressData.State == GridViewExMeterDataState.Status)
            {
                mCompositeStatusPainter.Paint(graphics, bounds, progressData);
            }
            else if (progressData.State == GridViewExMeterDataState.Progress)
            {
                mCompositeProgressPainter.Paint(graphics, bounds, progressData);
            }
        }

        void ConfigurePainters(DataGridViewCellStyle cellStyle)
        {
            mTextPainter.Appearance.TextFont = cellStyle.Font;
            mTextPainter.Appearance.TextBrush.Color = cellStyle.ForeColor;
        }

        protected override object GetFormattedValue(object value,
                                                    int rowIndex,
                                                    ref DataGridViewCellStyle cellStyle,
                                                    TypeConverter valueTypeConverter,
                                                    TypeConverter formattedValueTypeConverter,
                                                    DataGridViewDataErrorContexts context)
        {
            // A null value returns null before the column is consulted.
            if (value == null)
            {
                return null;
            }

            return mColumn.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            var value = GetValue(rowIndex);
            // Uses the same formatting path as painting, under the PreferredSize context, so the
            // measured size matches what is drawn.
            var formattedValue = GetFormattedValue(value, rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.PreferredSize);
            if (!(formattedValue is GridViewExMeterData))
            {
                // Values that are not meter data, including null, fall back to the base size.
                return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }

            var data = (GridViewExMeterData)formattedValue;
            // The status text must be restyled before it is measured, or it would be sized with a
            // stale font.
            ConfigurePainters(cellStyle);

            Size size;
            if (data.State == GridViewExMeterDataState.Status)
            {
                size = mCompositeStatusPainter.GetPreferredMinimalSize(graphics, data, Size.Empty);
            }
            else if (data.State == GridViewExMeterDataState.Progress)
            {
                size = mCompositeProgressPainter.GetPreferredMinimalSize(graphics, data, Size.Empty);
            }
            else
            {
                throw new InvalidOperationException("Unexpected GridViewExMeterDataState.");
            }

            //Add padding to the calculated size
            size.Width += cellStyle.Padding.Horizontal;
            // For example, a painter minimum of 60×16 with a padding of 2 on each side gives
            // 64×20.
            size.Height += cellStyle.Padding.Vertical;

            return size;
        }

        public override object Clone()
        {
            var meteredCell = (GridViewExMeterCell)base.Clone();
            meteredCell.mColumn = mColumn;
            meteredCell.mTextPainter = mTextPainter;
            // Each copy builds its own painter objects around the same column.
            meteredCell.CreateStatusPainter();
            meteredCell.CreateProgressPainter();
            return meteredCell;
        }
    }
}
