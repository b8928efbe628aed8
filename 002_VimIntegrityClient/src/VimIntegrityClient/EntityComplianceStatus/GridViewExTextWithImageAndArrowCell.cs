namespace VimIntegrityClient.EntityComplianceStatus {
   using System.Drawing;
   using System.Windows.Forms;
   using EvteTo.Presentation.GridViewEx.Columns;

   /// <summary>
   /// Implementation for a text with image and arrow cell class.
   /// </summary>
   public class GridViewExTextWithImageAndArrowCell :
      GridViewExTextImageCell {
      /// <summary>
      /// Set only by the column constructor and copied by Clone; stays null for cells made with the
      /// parameterless constructor, and then Paint draws nothing at all.
      /// </summary>
      private GridViewExTextWithImageAndArrowColumn mColumn;

      #region Constructors
      /// <summary>
      /// Initializes a new instance of the GridViewExTextWithImageAndArrowCell class.
      /// </summary>
      public GridViewExTextWithImageAndArrowCell() {
      }

      /// <summary>
      /// Initializes a new instance of the GridViewExTextWithImageAndArrowCell class.
      /// </summary>
      /// <param name="column">column, to which the cell belongs</param>
      public GridViewExTextWithImageAndArrowCell(GridViewExTextWithImageAndArrowColumn column) :
         base(column) {
         mColumn = column;
      }
      #endregion

      #region Overriden methods
      /// <summary>
      /// Override of Clone method of the DataGridViewCell.
      /// </summary>
      public override object Clone() {
         // DataGridView clones the column's cell template to make each row's cells, so the column
         // reference must be copied here or the copies would never draw.
         GridViewExTextWithImageAndArrowCell cell = (GridViewExTextWithImageAndArrowCell)base.Clone();
         cell.mColumn = mColumn;
         return cell;
      }

      /// <summary>
      /// Overriden method to draw the cell content. Draws also the arrow image
      /// if the cell is in a selected row.
      /// </summary>
      protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
         // Only TextWithImage values are painted; any other value, or a cell without a column, is
         // left blank.
         if (mColumn != null &&
             value is EvteTo.Presentation.GridViewEx.Data.TextWithImage) {
            // Without an arrow image or on an unselected row the cell paints over its full width.
            if (mColumn.ComplianceArrowImage == null || !mColumn.DataGridView.Rows[rowIndex].Selected) {
               base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
               return;
            }

            Image arrow = mColumn.ComplianceArrowImage;
            // Shrinks the area passed to the base painter so the text and image stop short of the
            // arrow. For a 100 pixel cell and a 16 pixel arrow, the content gets 84 pixels and the
            // arrow the last 16.
            cellBounds.Width -= arrow.Width;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Restores the full bounds, since the arrow is placed against the right edge of the
            // whole cell.
            cellBounds.Width += arrow.Width;

            // Clamps the arrow to the cell and keeps it inside the left and top edges when the
            // cell is smaller than the image. For a cell 30 high and an arrow 16 high, it sits 7
            // pixels below the top, centred vertically.
            int imageWidth = System.Math.Min(arrow.Width, cellBounds.Width);
            int imageHeight = System.Math.Min(arrow.Height, cellBounds.Height);
            int imageX = System.Math.Max(cellBounds.X, cellBounds.X + cellBounds.Width - imageWidth);
            int imageY = System.Math.Max(cellBounds.Y, cellBounds.Y + (cellBounds.Height - imageHeight) / 2);
            
            graphics.DrawImage(arrow, new Rectangle(imageX, imageY, imageWidth, imageHeight));
         }
      }
      #endregion
   }

}
