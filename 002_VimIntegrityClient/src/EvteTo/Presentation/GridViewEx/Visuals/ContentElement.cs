/*
 * Adds padding and alignment to an input element. Subclasses get a padded ContentRectangle inside
 * Bounds in which to align what they draw. Both setters follow the cancellable changing/changed
 * protocol and do nothing for an unchanged value.
 */
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public abstract class ContentElement : InputElement
   {
      #region public fields
      public const string PROPERTY_PADDING = "Padding";
      public const string PROPERTY_ALIGNMENT = "Alignment";
      #endregion

      #region member fields
      /// <summary>
      /// Padding is not set in the constructor, so it starts with every side at 0 and
      /// ContentRectangle equals Bounds until it is set.
      /// </summary>
      Padding mPadding;
      ContentAlignment mAlignment;
      #endregion

      #region public interface
      public Padding Padding
      {
         get { return mPadding; }
         set
         {
            if (mPadding == value)
            {
               return;
            }

            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_PADDING, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mPadding = value;
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_PADDING));
         }
      }
      public ContentAlignment Alignment
      {
         get { return mAlignment; }
         set
         {
            if (mAlignment == value)
            {
               return;
            }
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_ALIGNMENT, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mAlignment = value;
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_ALIGNMENT));
         }
      }
      /// <summary>
      /// Bounds shrunk by Padding. For example, Bounds (10,20,100,30) with Left 4, Right 6, Top 2
      /// and Bottom 3 gives (14,22,90,25). Nothing is clamped, so padding wider than the bounds
      /// yields a negative width.
      /// </summary>
      public virtual Rectangle ContentRectangle
      {
         get
         {
            Rectangle bounds = Bounds;
            int width  = bounds.Width - mPadding.Horizontal;
            int height = bounds.Height - mPadding.Vertical;
            int x = bounds.X + mPadding.Left;
            int y = bounds.Y + mPadding.Top;
            return new Rectangle(x, y, width, height);
         }
      }

      public ContentElement()
      {
         mAlignment = ContentAlignment.MiddleLeft;
      }
      #endregion
   }
}
