using System.Collections.Generic;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Runs its painters in the order they were added, each on the area the previous one left, and
   /// returns what the last one left. A painter of another state type is added with a converter
   /// that takes its value from this painter's state.
   /// </summary>
   public class CompositeCellPainter<T> : ICellPainter<T>
   {
      private readonly List<ICellPainter<T>> mPainters = new List<ICellPainter<T>>();

      public void Add(ICellPainter<T> painter)
      {
         mPainters.Add(painter);
      }

      public void Add<TInner>(ICellPainter<TInner> painter, TypeConverter<T, TInner> converter)
      {
         mPainters.Add(new ConvertingPainter<TInner>(painter, converter));
      }

      #region ICellPainter<T> Members

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
      {
         Rectangle remainingArea = availableArea;
         foreach (ICellPainter<T> painter in mPainters)
         {
            remainingArea = painter.Paint(graphics, remainingArea, state);
         }
         return remainingArea;
      }

      /// <summary>
      /// Each painter adds what it needs to the size asked for by the painters before it.
      /// </summary>
      public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
      {
         Size size = internalAreaSize;
         foreach (ICellPainter<T> painter in mPainters)
         {
            size = painter.GetPreferredMinimalSize(graphics, state, size);
         }
         return size;
      }

      #endregion

      private class ConvertingPainter<TInner> : ICellPainter<T>
      {
         private readonly ICellPainter<TInner> mInnerPainter;
         private readonly TypeConverter<T, TInner> mConverter;

         public ConvertingPainter(ICellPainter<TInner> innerPainter, TypeConverter<T, TInner> converter)
         {
            mInnerPainter = innerPainter;
            mConverter = converter;
         }

         public Rectangle Paint(Graphics graphics, Rectangle availableArea, T state)
         {
            return mInnerPainter.Paint(graphics, availableArea, mConverter(state));
         }

         public Size GetPreferredMinimalSize(Graphics graphics, T state, Size internalAreaSize)
         {
            return mInnerPainter.GetPreferredMinimalSize(graphics, mConverter(state), internalAreaSize);
         }
      }
   }
}
