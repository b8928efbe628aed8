/*
 * Shows one of a fixed set of status images for a TrafficLightState value. A static map, built
 * once for the type, turns each state into its resource image. GetFormattedValue looks up the
 * state, Paint draws the image inside the padded cell bounds with an ImageCellPainter, and
 * GetPreferredSize measures the same image plus the padding. The Nothing state maps to null and
 * draws nothing. Any non-null value of another type throws InvalidDataTypeException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Exceptions;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExTrafficLightCell : GridViewExCellBase
    {
        /// <summary>
        /// Uses a default image appearance, and Clone shares this one painter among all copies.
        /// </summary>
        private ImageCellPainter mPainter = new ImageCellPainter();
        private static readonly System.Collections.Generic.Dictionary<TrafficLightState, Image> StateToImageMap;

        static GridViewExTrafficLightCell()
        {
            
            // The capacity is the number of enum members. A state without an entry makes the
            // dictionary indexer throw KeyNotFoundException.
            StateToImageMap = new System.Collections.Generic.Dictionary<TrafficLightState,Image>(Enum.GetValues(typeof (TrafficLightState)).Length);
            StateToImageMap[TrafficLightState.Green] = Resource.healthGreen;
            StateToImageMap[TrafficLightState.Red] = Resource.healthRed;
            StateToImageMap[TrafficLightState.Yellow] = Resource.healthYellow;
            StateToImageMap[TrafficLightState.Unknown] = Resource.healthUnknown;
            // The null entry makes Paint return early and GetPreferredSize fall back to the base
            // size.
            StateToImageMap[TrafficLightState.Nothing] = null;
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
            if (formattedValue == null)
            {
                return;
            }

            var bounds = ApplyPadding(cellStyle.Padding, cellBounds);
            // formattedValue here is the Image returned by GetFormattedValue.
            mPainter.Paint(graphics, bounds, (Image)formattedValue);
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            var value = GetValue(rowIndex);
            // The size is worked out from the same lookup as painting, under the PreferredSize
            // context.
            var formattedValue = GetFormattedValue(value, rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.PreferredSize);
            if (formattedValue == null)
            {
                return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }

            var image = (Image)formattedValue;
            var result = mPainter.GetPreferredMinimalSize(graphics, image, Size.Empty);
            //Add padding to the calculated size
            result.Width += cellStyle.Padding.Horizontal;
            // For example, a 16×16 image with a padding of 2 on each side gives 20×20.
            result.Height += cellStyle.Padding.Vertical;

            return result;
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

            // Checks for a boxed TrafficLightState before the lookup; null was already handled
            // above.
            if (value is TrafficLightState)
            {
                return StateToImageMap[(TrafficLightState)value];
            }

            //else
            throw new InvalidDataTypeException(typeof(GridViewExTrafficLightCell).Name, value.GetType(), new[] { typeof(TrafficLightState) });
        }

        public override object Clone()
        {
            var cell = (GridViewExTrafficLightCell)base.Clone();
            // The copy reuses the same painter instance.
            cell.mPainter = mPainter;
            return (cell);
        }
    }
}
