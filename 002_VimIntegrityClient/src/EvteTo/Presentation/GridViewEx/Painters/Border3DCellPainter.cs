using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Draws a raised one-pixel 3D border like a header button and passes the inner area on.
   /// </summary>
   public class Border3DCellPainter<T> : ICellPainter<T>
   {
      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         if (availableArea.Width <= 0 || availableArea.Height <= 0)
         {
            return availableArea;
         }
         ControlPaint.DrawBorder3D(graphics, availableArea, Border3DStyle.RaisedInner);
         return new Rectangle(availableArea.X + 1, availableArea.Y + 1, availableArea.Width - 2,
                              availableArea.Height - 2);
      }

      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         return new Size(internalAreaSize.Width + 2, internalAreaSize.Height + 2);
      }
   }
}
