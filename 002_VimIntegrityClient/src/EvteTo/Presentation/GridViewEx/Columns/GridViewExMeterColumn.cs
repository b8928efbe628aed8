/*
 * A base column for read-only meter cells. It holds the text appearance and meter appearance from
 * which every cell's painters are built, and the format string for the numeric label. Each
 * designer property writes through to one of these objects and repaints the grid. The constructor
 * creates both appearances before it makes the cell template, because the template's painters are
 * built from them at that moment. GetFormattedValue passes values through unchanged; subclasses
 * override it to turn raw values into GridViewExMeterData, and the meter cell calls it every time
 * it formats a value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExMeterColumn : GridViewExColumnBase
    {
        /// <summary>
        /// The DefaultValue attribute on MeterStringFormat uses the same constant, so the designer
        /// does not serialize the format while it is unchanged.
        /// </summary>
        private const string DEFAULT_METER_STRING_FORMAT = "{0}%";

        /// <summary>
        /// Cell painters are constructed from these two instances. Clone gives each copy its own.
        /// </summary>
        private TextPainterAppearance mTextAppearance;
        private MeterPainterAppearance mMeterAppearance;
        private string mMeterStringFormat = DEFAULT_METER_STRING_FORMAT;

        [Category("Appearance")]
        public Font MeterStringFont
        {
            get
            {
                return mTextAppearance.TextFont;
            }
            set
            {
                mTextAppearance.TextFont = value;
                // The minimum label size is the measured size of "100%" in the new font. A null
                // font gives Size.Empty.
                mTextAppearance.MinimumSize = CalculateTextMinimumSize(value);
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public Color MeterStringColor
        {
            get
            {
                return mTextAppearance.TextBrush.Color;
            }
            set
            {
                mTextAppearance.TextBrush.Color = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        [DefaultValue(DEFAULT_METER_STRING_FORMAT)]
        public string MeterStringFormat
        {
            get
            {
                return mMeterStringFormat;
            }
            set
            {
                // Null is rejected because the format is later passed to string.Format, with
                // CurrentValue as {0}.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                mMeterStringFormat = value;
                // Unlike the load column's bounds, this setter repaints even when the value is
                // unchanged.
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public MeterShape MeterShape
        {
            get
            {
                return mMeterAppearance.Shape;
            }
            set
            {
                mMeterAppearance.Shape = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public int MeterCornerCurveRadius
        {
            get
            {
                return mMeterAppearance.CornerCurveRadius;
            }
            set
            {
                mMeterAppearance.CornerCurveRadius = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public Color MeterBorderColor
        {
            get
            {
                return mMeterAppearance.BorderPen.Color;
            }
            set
            {
                mMeterAppearance.BorderPen.Color = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public Image MeterEmptyImage
        {
            get
            {
                return mMeterAppearance.EmptyMeter;
            }
            set
            {
                mMeterAppearance.EmptyMeter = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public Image MeterFullImage
        {
            get
            {
                return mMeterAppearance.FullMeter;
            }
            set
            {
                mMeterAppearance.FullMeter = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public int MeterWidth
        {
            get
            {
                return mMeterAppearance.MeterWidth;
            }
            set
            {
                mMeterAppearance.MeterWidth = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public int MeterHeight
        {
            get
            {
                return mMeterAppearance.MeterHeight;
            }
            set
            {
                mMeterAppearance.MeterHeight = value;
                InvalidateGridView();
            }
        }

        #region Internal Properties

        /// <summary>
        /// Hidden from the property grid and from designer serialization; cells read it to build
        /// their painters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextPainterAppearance TextAppearance
        {
            get
            {
                return mTextAppearance;
            }
            // Only Clone assigns it, replacing the copy's reference before the copy's template is
            // built.
            private set
            {
                mTextAppearance = value;
                InvalidateGridView();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MeterPainterAppearance MeterAppearance
        {
            get
            {
                return mMeterAppearance;
            }
            private set
            {
                mMeterAppearance = value;
                InvalidateGridView();
            }
        }

        #endregion
        public GridViewExMeterColumn()
        {
            mTextAppearance = new TextPainterAppearance();
            // The text appearance gets the MinimumSizeIfBiggerThanContent sizing mode, and the
            // meter a 3-pixel right padding.
            mTextAppearance.SizingMode = TextPainterSizingMode.MinimumSizeIfBiggerThanContent;
            mMeterAppearance = new MeterPainterAppearance();
            mMeterAppearance.MeterPadding = new Padding(0, 0, 3, 0);

            // This runs before any subclass constructor body. Subclass defaults are applied
            // afterwards, to the same appearance objects that the template was built from.
            CellTemplate = new GridViewExMeterCell(this);
        }

        /// <summary>
        /// Measures text on a screen graphics context that is disposed by the using block. Both
        /// dimensions are rounded up, so 27.3 × 13.8 becomes 28 × 14.
        /// </summary>
        private static Size CalculateTextMinimumSize(Font font)
        {
            var textMinimumSize = Size.Empty;
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                if (font != null)
                {
                    var stringSize = graphics.MeasureString("100%", font);
                    var minimumWidth = (int)Math.Ceiling(stringSize.Width);
                    var minimumHeight = (int)Math.Ceiling(stringSize.Height);
                    textMinimumSize = new Size(minimumWidth, minimumHeight);
                }
            }
            return textMinimumSize;
        }

        /// <summary>
        /// Only the getter is overridden, so the column reports read-only whatever is assigned
        /// through the inherited setter.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return true;
            }
        }

        public override object Clone()
        {
            var result = (GridViewExMeterColumn)base.Clone();
            // The appearances are deep-copied so that styling the copy leaves the original column
            // unchanged.
            result.TextAppearance = (TextPainterAppearance) TextAppearance.Clone();
            result.MeterAppearance = (MeterPainterAppearance) MeterAppearance.Clone();
            // The template is made anew so the copy's cells read the copy's appearances and format.
            result.CellTemplate = new GridViewExMeterCell(result);
            return result;
        }

        #region IDataGridViewColumn Members

        /// <summary>
        /// Gets the formatted value of the cell.
        /// </summary>
        /// <param name="value">
        /// The value to be formatted.
        /// </param>
        /// <returns>
        /// Always returns the passed value.
        /// </returns>
        public virtual object GetFormattedValue(object value,
                                                int rowIndex,
                                                ref DataGridViewCellStyle cellStyle,
                                                TypeConverter valueTypeConverter,
                                                TypeConverter formattedValueTypeConverter,
                                                DataGridViewDataErrorContexts context)
        {
            // The meter cell paints only GridViewExMeterData, so a plain meter column shows a
            // value only if it already is one.
            return value;
        }

        #endregion IDataGridViewColumn Members
    }
}
