/*
 * Holds the settings TextCellPainter reads on each call: the side the strip takes, how its size is
 * chosen, alignment, font, brush and padding. The defaults give left-positioned, content-sized,
 * vertically centred 8-point Arial black text with 2 pixels of left padding. Clone gives the copy
 * its own font and brush objects, so disposing the clone's font or brush leaves the original
 * intact.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class TextPainterAppearance : ICloneable
   {
      private PaintPosition mTextPosition;
      private TextPainterSizingMode mSizingMode;
      private Size mMinimumSize;
      private StringAlignment mHorizontalAlignment;
      private StringAlignment mVerticalAlignment;
      private Font mTextFont;
      private SolidBrush mTextBrush;
      private Padding mTextPadding;

      public PaintPosition TextPosition
      {
         get { return mTextPosition; }
         set { mTextPosition = value; }
      }

      public TextPainterSizingMode SizingMode
      {
         get { return mSizingMode; }
         set { mSizingMode = value; }
      }

      public Size MinimumSize
      {
         get { return mMinimumSize; }
         set { mMinimumSize = value; }
      }

      public StringAlignment HorizontalAlignment
      {
         get { return mHorizontalAlignment; }
         set { mHorizontalAlignment = value; }
      }

      public StringAlignment VerticalAlignment
      {
         get { return mVerticalAlignment; }
         set { mVerticalAlignment = value; }
      }

      public Font TextFont
      {
         get { return mTextFont; }
         set { mTextFont = value; }
      }

      public SolidBrush TextBrush
      {
         get { return mTextBrush; }
         set { mTextBrush = value; }
      }

      public Padding TextPadding
      {
         get { return mTextPadding; }
         set { mTextPadding = value; }
      }

      public TextPainterAppearance()
      {
         mTextPosition = PaintPosition.Left;
         mSizingMode = TextPainterSizingMode.Content;
         // Read only by the MinimumSize and MinimumSizeIfBiggerThanContent sizing modes.
         mMinimumSize = Size.Empty;
         mHorizontalAlignment = StringAlignment.Near;
         mVerticalAlignment = StringAlignment.Center;
         mTextFont = new Font("Arial", 8);
         mTextBrush = new SolidBrush(Color.Black);
         // Arguments are left, top, right, bottom. This adds 2 pixels to the strip width without
         // shifting the drawn text.
         mTextPadding = new Padding(2, 0, 0, 0);
      }

      #region ICloneable Members

      public object Clone()
      {
         return new TextPainterAppearance()
                   {
                      HorizontalAlignment = HorizontalAlignment,
                      MinimumSize = MinimumSize,
                      SizingMode = SizingMode,
                      TextBrush = (SolidBrush)TextBrush.Clone(),
                      TextFont = (Font)TextFont.Clone(),
                      TextPadding = TextPadding,
                      TextPosition = TextPosition,
                      VerticalAlignment = VerticalAlignment
                   };
      }

      #endregion
   }
}
