using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Fills the area with one color; the area is passed on unchanged.
   /// </summary>
   public class CellSolidBackgroundPainter<T> : ICellPainter<T>
   {
      private readonly SolidBrush mBrush;

      public CellSolidBackgroundPainter(Color color)
      {
         mBrush = new SolidBrush(color);
      }

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         graphics.FillRectangle(mBrush, availableArea);
         return availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         return internalAreaSize;
      }
   }
}
