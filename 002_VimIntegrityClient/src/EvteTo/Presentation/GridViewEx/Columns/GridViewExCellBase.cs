/*
 * Base for grid cells that share mouse-handled flags with their owning GridViewEx grid and shrink
 * bounds by padding. The flags are stored on the grid, so every cell and column of one grid reads
 * and writes the same values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns {
   public abstract class GridViewExCellBase : DataGridViewCell {
      #region Properties

      protected GridViewEx GridViewEx {
         get {
            // Uses "as", so this is null when the cell is not hosted in a GridViewEx, and the flag
            // properties below then throw NullReferenceException.
            return DataGridView as GridViewEx;
         }
      }

      protected bool MouseDownHandled {
         get {
            return GridViewEx.MouseDownHandled;
         }
         set {
            GridViewEx.MouseDownHandled = value;
         }
      }

      protected Boolean MouseClickHandled {
         get {
            return GridViewEx.MouseClickHandled;
         }
         set {
            GridViewEx.MouseClickHandled = value;
         }
      }

      protected Boolean MouseUpHandled {
         get {
            return GridViewEx.MouseUpHandled;
         }
         set {
            GridViewEx.MouseUpHandled = value;
         }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Padding larger than the bounds collapses that dimension to zero and leaves its position
      /// alone. For example, width 100 with left 3 and right 5 gives X+3 and width 92, while width
      /// 6 gives width 0.
      /// </summary>
      protected static Rectangle ApplyPadding(Padding padding, Rectangle cellBounds) {
         if (cellBounds.Width >= padding.Horizontal) {
            cellBounds.X += padding.Left;
            cellBounds.Width -= padding.Horizontal;
         } else {
            cellBounds.Width = 0;
         }
         if (cellBounds.Height >= padding.Vertical) {
            cellBounds.Y += padding.Top;
            cellBounds.Height -= padding.Vertical;
         } else {
            cellBounds.Height = 0;
         }
         return cellBounds;
      }

      #endregion

   }
}
