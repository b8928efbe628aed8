using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Columns;
using System.Windows.Forms.VisualStyles;

namespace VimIntegrityClient.Common.GridViewEx
{
   /// <summary>
   /// Draws a checkbox at the left of the cell when its row is bound to a
   /// TextWithImageAndCheckBoxPO, and paints the text and image in the space to its right.
   /// </summary>
   public class GridViewExTextImageAndCheckBoxCell : GridViewExTextImageCell
   {
      #region Constants

      /// <summary>
      /// Padding around the checkbox and text/image in pixels.
      /// </summary>
      private const int CHECKBOX_PADDING = 2;

      #endregion Constants

      #region Data Members

      private GridViewExTextImageAndCheckBoxColumn mOwner;
      /// <summary>
      /// Bounds from the last paint, used to map click coordinates relative to the cell into grid
      /// coordinates for the checkbox hit test.
      /// </summary>
      private Rectangle mCellPaintBounds;
      private Rectangle mCheckBoxBounds;

      #endregion Data Members

      #region Constructors

      /// <summary>
      /// Do not use - required for cell cloning.
      /// </summary>
      public GridViewExTextImageAndCheckBoxCell()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public GridViewExTextImageAndCheckBoxCell(GridViewExTextImageAndCheckBoxColumn owner)
         : base(owner)
      {
         mOwner = owner;
      }
      #endregion Constructors

      #region Helper Methods

      private TextWithImageAndCheckBoxPO GetDataBoundPO(int rowIndex)
      {
         if (rowIndex < 0)
         {
            // an index of < 0 means we're likely about to be painted, so we won't have a data bound object yet
            return null;
         }
         // Only rows whose bound item is a TextWithImageAndCheckBoxPO get a checkbox; any other
         // item gives null here.
         DataGridViewRow row = this.GridViewEx.Rows[rowIndex];
         return row.DataBoundItem as TextWithImageAndCheckBoxPO;
      }

      private CheckBoxState GetWinFormCheckBoxState(TextWithImageAndCheckBoxPO po)
      {
         // Any CheckState outside the three cases falls back to unchecked and enabled.
         CheckBoxState state = CheckBoxState.UncheckedNormal;
         switch (po.CheckState)
         {
            case CheckState.Unchecked:
               state = po.CheckBoxEnabled ? CheckBoxState.UncheckedNormal : CheckBoxState.UncheckedDisabled;
               break;
            case CheckState.Checked:
               state = po.CheckBoxEnabled ? CheckBoxState.CheckedNormal : CheckBoxState.CheckedDisabled;
               break;
            case CheckState.Indeterminate:
               state = po.CheckBoxEnabled ? CheckBoxState.MixedNormal : CheckBoxState.MixedDisabled;
               break;
         }
         return state;
      }

      private Size GetCheckBoxSize(Graphics g, TextWithImageAndCheckBoxPO po)
      {
         CheckBoxState state = GetWinFormCheckBoxState(po);
         Size checkSize = CheckBoxRenderer.GetGlyphSize(g, state);

         return checkSize;
      }

      private Rectangle GetCheckBoxRectangle(Rectangle cellBounds, Size checkSize)
      {
         int boxX = cellBounds.X + CHECKBOX_PADDING;
         // Centers the box vertically; a 20 pixel tall cell and a 13 pixel glyph give an offset of
         // 3 with integer division.
         int boxY = cellBounds.Y + (cellBounds.Height - checkSize.Height) / 2;
         return new Rectangle(boxX, boxY, checkSize.Width, checkSize.Height);
      }

      #endregion Helper Methods

      #region GridViewExCellBase Overrides

      /// <summary>
      /// Clones the instance.
      /// </summary>
      public override object Clone()
      {
         GridViewExTextImageAndCheckBoxCell cell = (GridViewExTextImageAndCheckBoxCell)base.Clone();
         cell.mOwner = this.mOwner;
         return cell;
      }

      /// <summary>
      /// Override.
      /// </summary>
      protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
      {
         Size preferredSize = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);

         TextWithImageAndCheckBoxPO po = this.GetDataBoundPO(rowIndex);

         if (po != null)
         {
            // we're post-painting
            Size checkSize = this.GetCheckBoxSize(graphics, po);
            // Reserves padding on both sides of the glyph, for example 2 + 13 + 2 = 17 pixels for
            // a 13 pixel glyph.
            preferredSize.Width += CHECKBOX_PADDING + checkSize.Width + CHECKBOX_PADDING;

            // need to include the normal cell padding
            preferredSize.Width += cellStyle.Padding.Horizontal;
         }

         return preferredSize;
      }

      /// <summary>
      /// Override.
      /// </summary>
      protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
      {
         base.OnMouseClick(e);
         if (e.Button != MouseButtons.Left || e.Clicks != 1)
         {
            // this check is here in case we end up being supersets of the Left/Click case later
            return;
         }

         TextWithImageAndCheckBoxPO po = this.GetDataBoundPO(e.RowIndex);
         if (po == null || !po.CheckBoxEnabled)
         {
            return;
         }

         // The click's X and Y are relative to the cell, so the last painted cell origin is added
         // to compare them with the checkbox bounds. Before the first paint both rectangles are
         // empty and no click hits.
         if (this.mCheckBoxBounds.Contains(e.X + this.mCellPaintBounds.X, e.Y + this.mCellPaintBounds.Y))
         {
            po.ToggleCheckState();
         }
      }

      /// <summary>
      /// Override.
      /// </summary>
      protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
      {
         base.OnKeyUp(e, rowIndex);
         // Space toggles from anywhere in the cell; no hit test applies to keyboard input.
         if (e.KeyCode != Keys.Space)
         {
            return;
         }
         TextWithImageAndCheckBoxPO po = this.GetDataBoundPO(rowIndex);
         if (po != null && po.CheckBoxEnabled)
         {
            po.ToggleCheckState();
         }
      }

      /// <summary>
      /// Override.
      /// </summary>
      protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
         DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
         DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
      {
         TextWithImageAndCheckBoxPO textWithImagePO = this.GetDataBoundPO(rowIndex);

         TextWithImage value2 = formattedValue as TextWithImage;
         // Without a bound checkbox item or a TextWithImage value, the cell paints exactly like
         // its base class.
         if (value2 != null && textWithImagePO != null)
         {
            this.mCellPaintBounds = cellBounds;

            // we only do all this transformational stuff if we're a TextWithImage and are associated with a 
            // po with a check box
            Rectangle cellBoundsWithPadding = ApplyPadding(cellStyle.Padding, cellBounds);

            Size checkSize = this.GetCheckBoxSize(graphics, textWithImagePO);
            this.mCheckBoxBounds = this.GetCheckBoxRectangle(cellBoundsWithPadding, checkSize);
            // The glyph is drawn at its natural size, and only its location comes from the
            // computed rectangle.
            CheckBoxRenderer.DrawCheckBox(graphics, this.mCheckBoxBounds.Location, this.GetWinFormCheckBoxState(textWithImagePO));

            // adjust the bounds to chop off the width used for the check box since we only want to paint the 
            // text and image in the remaining space
            int xShift = CHECKBOX_PADDING + mCheckBoxBounds.Width + CHECKBOX_PADDING;
            // Only the bounds passed to the base paint shift right, so the text and image start
            // after the checkbox and its padding on both sides.
            cellBounds.X += xShift;
            cellBounds.Width -= xShift;
         }
         base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
            cellStyle, advancedBorderStyle, paintParts);
      }

      #endregion GridViewExCellBase Overrides
   }
}
