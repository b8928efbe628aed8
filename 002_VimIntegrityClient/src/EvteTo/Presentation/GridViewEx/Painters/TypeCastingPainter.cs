/*
 * Adapts a painter for type T to the object-based interface so SwitchPainter can store painters of
 * different types together. Both methods cast a T state and pass it on. Null and values of other
 * types are replaced with default(T): null for reference types, the zero value for value types.
 * The inner painter must accept that.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class TypeCastingPainter<T> : ICellPainter<object>
   {
      private ICellPainter<T> mInnerPainter;

      public TypeCastingPainter(ICellPainter<T> innerPainter)
      {
         mInnerPainter = innerPainter;
      }

      #region ICellPainter<object> Members

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, object state)
      {


         if (state == null)
         {
            return mInnerPainter.Paint(graphics, availableArea, default(T));
         }

         if (state is T)
         {
            return mInnerPainter.Paint(graphics, availableArea, (T)state);
         }
         else
         {
            return mInnerPainter.Paint(graphics, availableArea, default(T));
         }
      }

      public Size GetPreferredMinimalSize(Graphics graphics, object state, Size internalAreaSize)
      {


         if (state == null)
         {
            return mInnerPainter.GetPreferredMinimalSize(graphics, default(T), internalAreaSize);
         }

         if (state is T)
         {
            return mInnerPainter.GetPreferredMinimalSize(graphics, (T)state, internalAreaSize);
         }
         else
         {
            return mInnerPainter.GetPreferredMinimalSize(graphics, default(T), internalAreaSize);
         }
      }

      #endregion
   }
}
