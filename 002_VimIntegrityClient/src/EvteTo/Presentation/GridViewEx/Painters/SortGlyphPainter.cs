/*
 * Paints a small ascending or descending triangle at the right edge of a cell and returns the area
 * left for other content. The glyph is drawn and 18 pixels are taken from the right only when the
 * area is wider than 18 pixels and the order is Ascending or Descending. Otherwise the area comes
 * back unchanged.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class SortGlyphPainter : ICellPainter<SortOrder>
   {
      private static readonly Pen BrightBorderPen = new Pen(Color.White);
      private static readonly Pen DarkBorderPen = new Pen(Color.Black);

      /// <summary>
      /// Only the width is used by the code shown.
      /// </summary>
      private static readonly Size PreferredSize = new Size(18, 10);


      public Rectangle Paint(Graphics graphics, Rectangle availableArea, SortOrder state)
      {
         if (availableArea.Width > PreferredSize.Width)
         {
            if (state == SortOrder.Ascending)
            {
               // The centre sits 10 pixels in from the right edge at mid height. Two white lines
               // and one black line form the triangle's edges.
               Point point = new Point(availableArea.Right - 10, availableArea.Y + availableArea.Height / 2);
               graphics.DrawLine(BrightBorderPen, point.X - 5, point.Y + 2, point.X + 5, point.Y + 2);
               graphics.DrawLine(BrightBorderPen, point.X, point.Y - 3, point.X + 5, point.Y + 2);
               graphics.DrawLine(DarkBorderPen, point.X - 4, point.Y + 1, point.X - 1, point.Y - 2);

               // Only the width shrinks, so the remaining area keeps its X and loses the strip on
               // the right.
               availableArea.Width -= PreferredSize.Width;
            }
            else if (state == SortOrder.Descending)
            {	
               Point point = new Point(availableArea.Right - 10, availableArea.Y + availableArea.Height / 2);
               graphics.DrawLine(BrightBorderPen, point.X - 5, point.Y - 2, point.X + 5, point.Y - 2);
               graphics.DrawLine(BrightBorderPen, point.X, point.Y + 3, point.X + 5, point.Y - 2);
               graphics.DrawLine(DarkBorderPen, point.X - 4, point.Y - 1, point.X - 1, point.Y + 2);

               availableArea.Width -= PreferredSize.Width;
            }
         }

         return availableArea;
      }

      /// <summary>
      /// Adds no room for the glyph.
      /// </summary>
      public Size GetPreferredMinimalSize(Graphics graphics, SortOrder state, Size internalAreaSize)
      {
         return internalAreaSize;
      }
   }
}
