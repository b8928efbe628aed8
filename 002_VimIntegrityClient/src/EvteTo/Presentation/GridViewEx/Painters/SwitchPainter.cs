/*
 * Routes a cell value to the painter registered for its exact runtime type, falling back to a
 * string painter for other types. Each typed painter is wrapped in a TypeCastingPainter so the
 * dictionary can hold all of them as object painters. Paint and GetPreferredMinimalSize take the
 * same path. Null passes through unchanged and a registered type goes to its painter. Otherwise
 * the value becomes a string for the string painter, if one is registered.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class SwitchPainter : ICellPainter<object>
   {
      /// <summary>
      /// Keyed by exact Type, so a subclass of a registered type is not matched and goes through
      /// string conversion instead.
      /// </summary>
      private Dictionary<Type, ICellPainter<object>> mTypeToPainter = new Dictionary<Type, ICellPainter<object>>();

      public void AddPainterForType<T>(ICellPainter<T> painter)
      {
         TypeCastingPainter<T> typeCastingPainter =
            new TypeCastingPainter<T>(painter);
         // Dictionary.Add throws ArgumentException if a painter for the same T is already
         // registered.
         mTypeToPainter.Add(typeof (T), typeCastingPainter);
      }


      #region ICellPainter<object> Members

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, object state)
      {
         if (state == null)
         {
            return availableArea;
         }

         Type type = state.GetType();
         if (mTypeToPainter.ContainsKey(type))
         {
            return mTypeToPainter[type].Paint(graphics, availableArea, state);
         }
         else
         {
            // Null here means no string painter exists, and the area is returned as given.
            object converted = ConvertPaintStateToString(state);
            if (converted != null)
            {
               availableArea = mTypeToPainter[typeof (string)].Paint(graphics, availableArea, converted);
            }
         }

         return availableArea;
      }

      public Size GetPreferredMinimalSize(Graphics graphics, object state, Size internalAreaSize)
      {
         if (state == null)
         {
            return internalAreaSize;
         }

         Type type = state.GetType();
         if (mTypeToPainter.ContainsKey(type))
         {
            return mTypeToPainter[type].GetPreferredMinimalSize(graphics, state, internalAreaSize);
         }
         else
         {
            object converted = ConvertPaintStateToString(state);
            if (converted != null)
            {
               internalAreaSize = mTypeToPainter[typeof (string)].GetPreferredMinimalSize(graphics,
                                                                                          converted,
                                                                                          internalAreaSize);
            }
         }

         return internalAreaSize;
      }

      #endregion

      /// <summary>
      /// Returns null only when no string painter is registered. IConvertible values convert with
      /// the invariant culture, so 1.5 becomes "1.5" regardless of locale. Other types use their
      /// TypeDescriptor converter when it can produce a string, and ToString otherwise.
      /// </summary>
      private object ConvertPaintStateToString(object state)
      {
         Type stringType = typeof (string);
         if (!mTypeToPainter.ContainsKey(stringType))
         {
            return null;
         }

         object converted;
         if (state is IConvertible)
         {
            converted = Convert.ChangeType(state, stringType, CultureInfo.InvariantCulture);
         }
         else
         {
            System.ComponentModel.TypeConverter typeConverter =
               System.ComponentModel.TypeDescriptor.GetConverter(state.GetType());
            if (typeConverter != null && typeConverter.CanConvertTo(stringType))
            {
               converted = typeConverter.ConvertTo(state, stringType);
            }
            else
            {
               converted = state.ToString();
            }
         }
         return converted;
      }
   }
}
