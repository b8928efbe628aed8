using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// The standard header cell of the grid's columns: a 3D border and gradient background, the
    /// sort glyph at the right, then the header image and text placed by the column's header
    /// appearances.
    /// </summary>
    public class GridViewExHeaderCell : GridViewExHeaderCellBase
    {
        private readonly CompositeCellPainter<TextWithImage> mCompositePainter;
        private readonly ImageCellPainter mImagePainter;
        private readonly TextCellPainter mTextPainter;

        public GridViewExHeaderCell()
        {
            mCompositePainter = new CompositeCellPainter<TextWithImage>();
            mCompositePainter.Add(new Border3DCellPainter<TextWithImage>());
            mCompositePainter.Add(new GradientBackgroundCellPainter<TextWithImage>());
            mCompositePainter.Add<SortOrder>(
                new SortGlyphPainter(), new TypeConverter<TextWithImage, SortOrder>((TextWithImage b) => SortGlyphDirection)
            );
            mImagePainter = new ImageCellPainter();
            mCompositePainter.Add<Image>(
                mImagePainter, new TypeConverter<TextWithImage, Image>((TextWithImage textWithImage) => textWithImage.Image)
            );
            mTextPainter = new TextCellPainter();
            mCompositePainter.Add<string>(
                mTextPainter, new TypeConverter<TextWithImage, string>((TextWithImage textWithImage) => textWithImage.Text)
            );
        }

        /// <summary>
        /// The column is not kept here: the cell reads its owning column when it paints.
        /// </summary>
        public GridViewExHeaderCell(GridViewExColumnBase column)
            : this()
        {
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            GridViewExColumnBase column = OwningColumn as GridViewExColumnBase;
            if (column != null)
            {
                mImagePainter.Appearance = column.HeaderImageAppearance;
                mTextPainter.Appearance = column.HeaderTextAppearance;
            }
            string text = formattedValue == null ? string.Empty : formattedValue.ToString();
            mCompositePainter.Paint(graphics, cellBounds, new TextWithImage(text, Image));
        }
    }
}
