/*
 * Lets a cell painter be built from two delegates instead of a new class. Each null delegate is
 * replaced by a pass-through, so a painter with neither draws nothing and adds no size.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public delegate Rectangle PaintCellDelegate<T>(Graphics graphics, Rectangle availableArea, T state);

   public delegate Size GetPreferredMinimalSizeDelegate<T>(Graphics graphics, T state, Size internalAreaSize);

   /// <summary>
   /// A painter made of delegates. Without a size delegate it asks for no extra size.
   /// </summary>
   public class GenericCellPainter<T> : ICellPainter<T>
   {
      private readonly PaintCellDelegate<T> mPaint;
      private readonly GetPreferredMinimalSizeDelegate<T> mGetPreferredMinimalSize;

      public GenericCellPainter(PaintCellDelegate<T> paint, GetPreferredMinimalSizeDelegate<T> getPreferredMinimalSize)
      {
         mPaint = paint;
         mGetPreferredMinimalSize = getPreferredMinimalSize;
      }

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         // Without a paint delegate the area goes on unchanged, as if this painter took no space.
         return mPaint != null ? mPaint(graphics, availableArea, state) : availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         // Without a size delegate the size asked for by the painters before it is returned as it
         // is.
         return mGetPreferredMinimalSize != null
                   ? mGetPreferredMinimalSize(graphics, state, internalAreaSize)
                   : internalAreaSize;
      }
   }
}
