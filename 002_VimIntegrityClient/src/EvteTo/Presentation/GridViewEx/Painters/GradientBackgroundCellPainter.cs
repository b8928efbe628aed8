/*
 * Background link of a painter chain: it fills its area with a top-to-bottom blend between two
 * settable colors. It leaves the area and the requested size unchanged for the painters after it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Fills the area with a vertical gradient, light at the top, like a header; the area is passed
   /// on unchanged.
   /// </summary>
   public class GradientBackgroundCellPainter<T> : ICellPainter<T>
   {
      private Color mTopColor = Color.White;
      private Color mBottomColor = Color.FromArgb(0xe4, 0xe4, 0xe4);

      public Color TopColor
      {
         get { return mTopColor; }
         set { mTopColor = value; }
      }

      public Color BottomColor
      {
         get { return mBottomColor; }
         set { mBottomColor = value; }
      }

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         // An empty area is skipped because LinearGradientBrush throws for a rectangle of zero
         // width or height.
         if (availableArea.Width > 0 && availableArea.Height > 0)
         {
            // The brush is made on each paint, so color changes show on the next paint, and it is
            // disposed right after the fill.
            using (LinearGradientBrush brush = new LinearGradientBrush(availableArea, mTopColor, mBottomColor,
                                                                       LinearGradientMode.Vertical))
            {
               graphics.FillRectangle(brush, availableArea);
            }
         }
         return availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         return internalAreaSize;
      }
   }
}
