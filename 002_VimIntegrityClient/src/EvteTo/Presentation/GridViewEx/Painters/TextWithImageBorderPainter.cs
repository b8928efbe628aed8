/*
 * Draws a light blue frame around the area when the given point lies inside it. Area and size are
 * returned unchanged, so later painters use the same space. Rectangle.Contains excludes the right
 * and bottom edges, so a point on them draws nothing.
 */
using System;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class TextWithImageBorderPainter : ICellPainter<Point>
   {
      private static Pen BorderPen = new Pen(Color.FromArgb(176, 196, 222));


      public Rectangle Paint(Graphics graphics, Rectangle availableArea, Point state)
      {
         if (availableArea.Contains(state))
         {
            Rectangle border = new Rectangle(availableArea.X, availableArea.Y, availableArea.Width - 1, availableArea.Height - 1);
            graphics.DrawRectangle(BorderPen, border);
         }
         return availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, Point state, Size internalAreaSize)
      {
         return internalAreaSize;
      }
   }
}
