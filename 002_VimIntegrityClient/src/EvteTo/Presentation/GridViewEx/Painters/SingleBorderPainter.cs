/*
 * Draws a one-pixel black frame around any cell and returns the area inside it; the preferred size
 * is the inner size plus two pixels.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class SingleBorderPainter<T> : ICellPainter<T>
   {
      #region ICellPainter<T> Members

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         graphics.DrawRectangle(new Pen(Color.Black),
                                new Rectangle(availableArea.X, availableArea.Y, availableArea.Width - 1,
                                              availableArea.Height - 1));
         // Shrunk by one pixel per side, so a 20 by 10 area leaves 18 by 8 inside.
         return new Rectangle(availableArea.X + 1, availableArea.Y + 1, availableArea.Width - 2,
                              availableArea.Height - 2);
      }

      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         return new Size(internalAreaSize.Width + 2, internalAreaSize.Height + 2);
      }

      #endregion
   }
}
