/*
 * Draws a grid cell as an optional image plus text, and also measures it and sets up its editor.
 * GetFormattedValue turns whatever the cell holds into a TextWithImage or null. Paint and
 * GetPreferredSize then copy that value into a CellPaintData record. Both of them call
 * ConfigurePainters first, which copies the column's positions and the cell style's font, color
 * and wrap mode into three painters that the cell keeps between calls. Painting passes the padded
 * bounds through the border, image and text painters in turn, and each painter returns the space
 * left for the next one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns {
    /// <summary>
    /// A cell supporting an image and text.
    /// </summary>
    /// <remarks>
    /// The value of the cell can be set to either a string(with optional image via the DefaultImage property in
    /// GridViewExTextImageColumn) or a TextWithImage.
    /// </remarks>
    public class GridViewExTextImageCell : GridViewExCellBase {
        /// <summary>
        /// Owning column: it supplies the image and text positions, the tooltip switch, and the
        /// grid used for mouse coordinates and invalidation.
        /// </summary>
        private GridViewExTextImageColumn mColumn;
        /// <summary>
        /// The painters are created in CreatePainter, carried over to copies by Clone, and
        /// reconfigured from the current style before every paint or measure.
        /// </summary>
        private TextWithImageBorderPainter mBorderPainter;
        private ImageCellPainter mImagePainter;
        private TextCellPainter mTextPainter;

        /// <summary/>
        public GridViewExTextImageCell() {
        }

        /// <summary/>
        public GridViewExTextImageCell(GridViewExTextImageColumn column) {
            // Only this constructor creates painters. A cell made with the parameterless
            // constructor gets its column and painters only when Clone copies them from a source
            // cell.
            mColumn = column;
            CreatePainter();
        }

        /// <summary/>
        public override Type EditType {
            // Tells the grid to host a TextImageEditingControl when this cell enters edit mode.
            get { return typeof(TextImageEditingControl); }
        }

        private void CreatePainter() {
            mTextPainter = new TextCellPainter();
            // Puts 2 pixels on the left and 3 on the right of the text, with none above or below.
            mTextPainter.Appearance.TextPadding = new Padding(2, 0, 3, 0);

            mImagePainter = new ImageCellPainter();
            mBorderPainter = new TextWithImageBorderPainter();
        }

        /// <summary/>
        public override object Clone() {
            // The copy receives this cell's painters and column, so it draws with the same
            // painters instead of building new ones.
            GridViewExTextImageCell result = (GridViewExTextImageCell)base.Clone();
            result.mBorderPainter = mBorderPainter;
            result.mTextPainter = mTextPainter;
            result.mImagePainter = mImagePainter;
            result.mColumn = mColumn;
            return result;
        }

        /// <summary/>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                                      DataGridViewElementStates cellState, object value, object formattedValue,
                                      string errorText, DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts) {
            // GetFormattedValue returns null for a null value, so a null cell paints only its
            // background and border.
            if (formattedValue == null) {
                // The background is filled only when that paint part is requested, using the
                // selection back color for a selected cell.
                if ((paintParts & DataGridViewPaintParts.Background) != 0) {
                    bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
                    using (SolidBrush brush = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor)) {
                        graphics.FillRectangle(brush, cellBounds);
                    }
                }
                if ((paintParts & DataGridViewPaintParts.Border) != 0) {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }
                return;
            }

            // The painters work inside the cell bounds shrunk by the style's padding.
            Rectangle cellBoundsWithPadding = ApplyPadding(cellStyle.Padding, cellBounds);
            ConfigurePainters(cellStyle);
            // The cast holds because GetFormattedValue returns either null, which is handled
            // above, or a TextWithImage.
            TextWithImage textWithImage = (TextWithImage)formattedValue;
            CellPaintData paintData = CreatePaintData(textWithImage);

            //note that the paint phases must happen in the order of border then image then text because text is our filling
            //element that fills the rest of the bounds of the cell.
            Rectangle remainingBounds = cellBoundsWithPadding;
            // The border painter gets the grid-relative mouse position, which lies outside every
            // cell unless the pointer hovers with no button held.
            remainingBounds = mBorderPainter.Paint(graphics, remainingBounds, paintData.MousePosition);
            remainingBounds = mImagePainter.Paint(graphics, remainingBounds, paintData.Image);
            remainingBounds = mTextPainter.Paint(graphics, remainingBounds, paintData.Text);

            // IsTextTooLong reflects the text painter call just above, so this check must stay
            // after painting. The tooltip shows the flattened text, not the raw value.
            if (mColumn.ShowTextInToolTipIfTooLong) {
                if (mTextPainter.IsTextTooLong) {
                    ToolTipText = textWithImage.Text;
                } else {
                    ToolTipText = string.Empty;
                }
            }
        }

        /// <summary/>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                                                   TypeConverter formattedValueTypeConverter,
                                                   TypeConverter valueTypeConverter) {
            // The base result is discarded, so the value committed from the editor is the
            // formatted object itself.
            base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            return formattedValue;
        }

        /// <summary/>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                                                    TypeConverter valueTypeConverter,
                                                    TypeConverter formattedValueTypeConverter,
                                                    DataGridViewDataErrorContexts context) {
            // A null value stays null, so Paint draws only background and border and
            // GetPreferredSize falls back to the base size.
            if (value == null) {
                return null;
            }

            // The base result is not used; the formatted value is built below from the raw value.
            base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter,
                                   context);

            string text;
            Image image;
            // A TextWithImage keeps its own text and image, and a bare Image gets empty text. Any
            // other value shows its ToString text, plus the column's DefaultImage when the column
            // is a GridViewExColumnBase.
            if (value is TextWithImage) {
                TextWithImage textWithImage = (TextWithImage)value;
                text = textWithImage.Text;
                image = textWithImage.Image;
            } else if (value is Image) {
                text = string.Empty;
                image = (Image)value;
            } else {
                GridViewExColumnBase column = this.DataGridView.Columns[this.ColumnIndex] as GridViewExColumnBase;
                image = null;
                if (column != null) {
                    image = column.DefaultImage;
                }
                text = value.ToString();
            }

            // Line breaks become spaces, so "a\r\nb" and "a\nb" both become "a b". Replacing \r\n
            // first keeps a CRLF from turning into two spaces. A lone \r is left unchanged.
            string displayableText = text.Replace("\r\n", " ").Replace("\n", " ");
            TextWithImage twi = new TextWithImage(displayableText, image);
            return twi;
        }

        /// <summary/>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex,
                                                 Size constraintSize) {
            // Measuring goes through the formatted value, so the size matches what Paint draws,
            // including the flattened text.
            object value = GetValue(rowIndex);
            object data = GetFormattedValue(value, rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.PreferredSize);
            if (data == null) {
                return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }

            TextWithImage textWithImage = (TextWithImage)data;
            ConfigurePainters(cellStyle);
            CellPaintData paintData = CreatePaintData(textWithImage);

            Size totalElementSize = Size.Empty;
            totalElementSize.Width += cellStyle.Padding.Horizontal;
            //order matters here - text is our filling element so it must go last
            totalElementSize = mImagePainter.GetPreferredMinimalSize(graphics, paintData.Image, totalElementSize);
            totalElementSize = mBorderPainter.GetPreferredMinimalSize(graphics, paintData.MousePosition, totalElementSize);

            // For example, a 200-pixel constraint with horizontal padding of 4, where image and
            // border add 20, leaves 176 pixels for the text. The height is passed as 0, so the
            // text painter chooses it.
            Size availableTextSize = new Size(constraintSize.Width - totalElementSize.Width, 0);
            Size textSize = mTextPainter.GetPreferredMinimalSize(graphics, paintData.Text, availableTextSize);

            totalElementSize.Width += textSize.Width;
            // Width is the sum of all parts. Height is the taller of the text and the other
            // elements, plus vertical padding.
            totalElementSize.Height = Math.Max(totalElementSize.Height, textSize.Height);
            totalElementSize.Height += cellStyle.Padding.Vertical;
            return totalElementSize;
        }

        private CellPaintData CreatePaintData(TextWithImage textWithImage) {
            CellPaintData paint = new CellPaintData();

            // Hover is tracked only while the pointer is over the grid with no mouse button held,
            // so a drag shows no hover effect.
            if (GridViewEx.mIsMouseOver && Control.MouseButtons == MouseButtons.None) {
                // Converted to the grid's client coordinates, the same space as the cell bounds
                // given to Paint.
                paint.MousePosition = mColumn.DataGridView.PointToClient(Cursor.Position);
            } else {
                // int.MinValue on both axes puts the point outside any cell rectangle, which means
                // no hover.
                paint.MousePosition = new Point(int.MinValue, int.MinValue);
            }

            paint.Image = textWithImage.Image;
            paint.Text = textWithImage.Text;

            return paint;
        }

        private void ConfigurePainters(DataGridViewCellStyle cellStyle) {
            // This runs before every paint and measure because the painters keep their settings
            // between calls and each call can pass a different cell style.
            mImagePainter.Appearance.ImagePosition = mColumn.ImagePosition;

            mTextPainter.Appearance.TextPosition = mColumn.TextPosition;
            mTextPainter.Appearance.TextFont = cellStyle.Font;
            mTextPainter.Appearance.TextBrush.Color = cellStyle.ForeColor;
            // Only an explicit True wraps; NotSet and False both keep the text on one line.
            mTextPainter.WrapText = cellStyle.WrapMode == DataGridViewTriState.True;
        }

        /// <summary/>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
                                                      DataGridViewCellStyle dataGridViewCellStyle) {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // With any other editing control type, nothing is set up beyond the base
            // initialization.
            TextImageEditingControl editingControl = DataGridView.EditingControl as TextImageEditingControl;

            if (editingControl == null) {
                return;
            }

            // Positions are copied before PositionControls so the editor lays out its parts like
            // the painted cell. A null value clears the editor instead.
            if (initialFormattedValue != null) {
                editingControl.EditingControlFormattedValue = initialFormattedValue;
                editingControl.TextPosition = mColumn.TextPosition;
                editingControl.ImagePosition = mColumn.ImagePosition;
                editingControl.PositionControls();
            } else {
                editingControl.SetData(null);
            }
        }

        /// <summary/>
        protected override void OnMouseEnter(int rowIndex) {
            base.OnMouseEnter(rowIndex);
            // Repainting on enter and leave lets the border painter show or drop its hover look,
            // because CreatePaintData reads the pointer only during a paint.
            mColumn.DataGridView.InvalidateCell(this);
        }

        /// <summary/>
        protected override void OnMouseLeave(int rowIndex) {
            mColumn.DataGridView.InvalidateCell(this);
            base.OnMouseLeave(rowIndex);
        }


        /// <summary>
        /// Per-call bundle of the painters' inputs: the border painter gets the mouse position, the
        /// image painter the image, and the text painter the text.
        /// </summary>
        private class CellPaintData {
            internal Image Image;
            internal Point MousePosition;
            internal string Text;
        }
    }
}
