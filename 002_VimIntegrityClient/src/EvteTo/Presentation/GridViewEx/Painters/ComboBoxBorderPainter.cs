/*
 * Paints a combo-box look as one link of a cell painter chain. Paint draws a frame, a separator
 * line and a down-pointing triangle in a 16-pixel strip at the right, then hands the area left of
 * that strip to the next painter. GetPreferredMinimalSize adds the same strip width to the size
 * asked for, whatever the point is.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Draws a combo-box frame with a drop-down arrow at the right while the given point, such as
   /// the mouse position, lies inside the area, and passes on the area left of the arrow.
   /// </summary>
   public class ComboBoxBorderPainter : ICellPainter<Point>
   {
      /// <summary>
      /// Width kept for the arrow, both when painting and when sizing.
      /// </summary>
      private const int ARROW_AREA_WIDTH = 16;
      private static readonly Pen BorderPen = new Pen(Color.FromArgb(176, 196, 222));

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, Point state)
      {
         // A point outside the area, or an area no wider than the arrow strip, draws nothing and
         // gives the whole area back. For example, a 16-pixel-wide area is returned unchanged.
         if (!availableArea.Contains(state) || availableArea.Width <= ARROW_AREA_WIDTH)
         {
            return availableArea;
         }

         // Width and height are one less because DrawRectangle with a one-pixel pen covers one
         // pixel past the given right and bottom edges.
         graphics.DrawRectangle(BorderPen, new Rectangle(availableArea.X, availableArea.Y,
                                                         availableArea.Width - 1, availableArea.Height - 1));
         Rectangle arrowArea = new Rectangle(availableArea.Right - ARROW_AREA_WIDTH, availableArea.Y,
                                             ARROW_AREA_WIDTH, availableArea.Height);
         graphics.DrawLine(BorderPen, arrowArea.X, arrowArea.Y, arrowArea.X, arrowArea.Bottom - 1);
         // For a 100x20 area at (0, 0) the strip starts at X 84 and the centre is (92, 10), so the
         // triangle points are (89, 9), (96, 9) and (92, 13).
         Point center = new Point(arrowArea.X + arrowArea.Width / 2, arrowArea.Y + arrowArea.Height / 2);
         graphics.FillPolygon(Brushes.Black, new Point[]
                                                {
                                                   new Point(center.X - 3, center.Y - 1),
                                                   new Point(center.X + 4, center.Y - 1),
                                                   new Point(center.X, center.Y + 3)
                                                });
         // Rectangle is a struct, so this changes only the local copy. For a 100-pixel area the
         // next painter gets 84 pixels.
         availableArea.Width -= ARROW_AREA_WIDTH;
         return availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, Point state, Size internalAreaSize)
      {
         return new Size(internalAreaSize.Width + ARROW_AREA_WIDTH, internalAreaSize.Height);
      }
   }
}
