/*
 * Draws a centred radio-button glyph and passes selection to its column. A value may be a bool,
 * which places all rows in one group, or a RadioButtonState, whose group is named by its
 * GroupName. GetFormattedValue reduces either one to its selected flag, and Paint uses that flag
 * to choose a checked or an unchecked glyph. A click or a Space key press calls the column's
 * HandleCellClick, which clears the other rows in the group and selects this one.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExRadioButtonCell : GridViewExCellBase
    {
        private GridViewExRadioButtonColumn  mColumn;

        public GridViewExRadioButtonCell()
        {
        }

        public GridViewExRadioButtonCell(GridViewExRadioButtonColumn column)
        {
            mColumn = column;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
                                       int rowIndex, DataGridViewElementStates cellState, object value,
                                       object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
                                       DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                       DataGridViewPaintParts paintParts)
        {
            // A null value, or a value of any other type, draws nothing.
            if (formattedValue == null)
            {
                return;
            }

            System.Windows.Forms.VisualStyles.RadioButtonState state; 

            // formattedValue here is the bool from GetFormattedValue.
            if ((bool) formattedValue)
                state = System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal;
            else
                state = System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal;

            var glyphSize = RadioButtonRenderer.GetGlyphSize(graphics, state);
            // Centres the glyph using integer division, so a 100×22 cell with a 13×13 glyph places
            // it at offset (43, 4).
            var glyphLocation = new Point(cellBounds.X + (cellBounds.Width  - glyphSize.Width)  / 2,
                                          cellBounds.Y + (cellBounds.Height - glyphSize.Height) / 2);

            RadioButtonRenderer.DrawRadioButton(graphics, glyphLocation, state);
        }

        protected override object GetFormattedValue(object value,
                                                     int rowIndex,
                                                     ref DataGridViewCellStyle cellStyle,
                                                     TypeConverter valueTypeConverter,
                                                     TypeConverter formattedValueTypeConverter,
                                                     DataGridViewDataErrorContexts context)
        {
            if (value == null)
            {
                return null;
            }

            base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

            // A bool is returned as it stands; a RadioButtonState gives its Selected flag.
            if (value is bool)
                return value;

            // else
            if (value is RadioButtonState)
                return ((RadioButtonState) value).Selected;

            //else
            return null;
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            var value = GetValue(e.RowIndex);
            if (value is bool)
            {
                // A bool that is already true makes no call, so clicking a selected cell changes
                // nothing. A RadioButtonState always calls the column, even when it is already
                // selected.
                if (!(bool)value)
                {
                    mColumn.HandleCellClick(e.RowIndex, string.Empty);
                }
            }
            else if (value is RadioButtonState)
            {
                var groupName = ((RadioButtonState)value).GroupName;
                mColumn.HandleCellClick(e.RowIndex, groupName);
            }

            // The base handler runs after the column has updated the data.
            base.OnMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            // Only Space toggles the selection; the rest of this branch follows the same logic as
            // a mouse click.
            if (e.KeyCode == Keys.Space)
            {
                var value = GetValue(rowIndex);
                if (value is bool)
                {
                    if (!(bool) value)
                    {
                        mColumn.HandleCellClick(rowIndex, string.Empty);
                    }
                }
                else if (value is RadioButtonState)
                {
                    var groupName = ((RadioButtonState) value).GroupName;
                    mColumn.HandleCellClick(rowIndex, groupName);
                }
            }

            base.OnKeyDown(e, rowIndex);
        }

        public override object Clone()
        {
            var cell = (GridViewExRadioButtonCell)base.Clone();
            // Copies keep the same column, so the new cells can reach HandleCellClick.
            cell.mColumn = this.mColumn;
            return cell;
        }
    }
}
