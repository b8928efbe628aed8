/*
 * Lays out and draws one string in a cell area and returns the part of the area the text did not
 * take. Paint measures the text, adds padding and picks a content size by SizingMode. It then
 * takes a strip from the side named by TextPosition, aligns the text inside that strip and draws
 * it, shortening it with "..." when wrapping is off and the text is too wide.
 * GetPreferredMinimalSize runs the same measuring and sizing without drawing. PaintedArea and
 * IsTextTooLong describe only the most recent Paint.
 */
using System;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   internal sealed class TextCellPainter : ICellPainter<string>
   {
      /// <summary>
      /// This format is static, so the wrap setting is shared by every instance. A new StringFormat
      /// has no NoWrap flag, so wrapping starts enabled.
      /// </summary>
      private static readonly StringFormat mTextFormat = new StringFormat();
      private TextPainterAppearance mAppearance;
      private Rectangle mPaintedArea;
      private bool mIsTextTooLong;


      public TextPainterAppearance Appearance
      {
         get { return mAppearance; }
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException("value");
            }
            mAppearance = value;
         }
      }

      /// <summary>
      /// Toggles NoWrap on the shared format, so setting it on one instance changes wrapping for
      /// all instances.
      /// </summary>
      public bool WrapText
      {
         get { return (mTextFormat.FormatFlags & StringFormatFlags.NoWrap) == 0; }
         set
         {
            if (value)
            {
               mTextFormat.FormatFlags &= ~StringFormatFlags.NoWrap;
            }
            else
            {
               mTextFormat.FormatFlags |= StringFormatFlags.NoWrap;
            }
         }
      }

      /// <summary>
      /// The aligned text rectangle from the last Paint, set even when nothing was drawn.
      /// </summary>
      public Rectangle PaintedArea
      {
         get { return mPaintedArea; }
      }

      /// <summary>
      /// True only if the last Paint shortened the text.
      /// </summary>
      public bool IsTextTooLong
      {
         get { return mIsTextTooLong; }
      }

      public TextCellPainter() : this(new TextPainterAppearance())
      {
      }

      public TextCellPainter(TextPainterAppearance appearance)
      {
         if (appearance == null)
         {
            throw new ArgumentNullException("appearance");
         }

         mAppearance = appearance;
      }


      /// <summary>
      /// Measures within the given width minus horizontal padding at full height, then applies the
      /// sizing mode. In EntireAvailableRectangle mode the result is just internalAreaSize.
      /// </summary>
      public Size GetPreferredMinimalSize(Graphics graphics, string state, Size internalAreaSize)
      {
         Rectangle internalArea = new Rectangle(Point.Empty, internalAreaSize);
         Size sizeToMeasure = new Size(internalArea.Width - mAppearance.TextPadding.Horizontal, internalArea.Height);
         Size textSize = CalculateTextSize(graphics, state, sizeToMeasure);
         Size textWithPaddingSize =
            new Size(textSize.Width + mAppearance.TextPadding.Horizontal, textSize.Height + mAppearance.TextPadding.Vertical);

         return CalculateContentSizeForSizingMode(textWithPaddingSize, internalArea);
      }


      public Rectangle Paint(Graphics graphics, Rectangle availableArea, string state)
      {
         // Cleared first so an earlier truncation does not carry over into a paint that needs
         // none.
         mIsTextTooLong = false;

         // DrawString doesn't like if there is line separator (from some reason it causes double line separator,
         // replacing it with whitespace)
         state = state.Replace(Environment.NewLine, " ");

         // Padding is removed only for measuring. With the default left padding of 2 and an area
         // 100 wide, wrapped text is measured against 98 pixels.
         Size sizeToMeasure = new Size(availableArea.Width - mAppearance.TextPadding.Horizontal, availableArea.Height);

         Size textSize = CalculateTextSize(graphics, state, sizeToMeasure);
         // Padding is added back here, so it enlarges the strip taken from the area but does not
         // move where the text is drawn.
         Size textWithPaddingSize =
            new Size(textSize.Width + mAppearance.TextPadding.Horizontal, textSize.Height + mAppearance.TextPadding.Vertical);

         Size contentSize = CalculateContentSizeForSizingMode(textWithPaddingSize, availableArea);

         Rectangle textArea = CalculateTextArea(availableArea, contentSize);
         Rectangle alignedTextArea = CalculateAlignedTextArea(textArea, textSize);

         Rectangle remainingArea = CalculateRemainingArea(availableArea, textArea);
         // Drawing is skipped for empty text, a collapsed strip or a missing font or brush. The
         // remaining area and PaintedArea are still produced.
         if (!String.IsNullOrEmpty(state) && textArea.Width > 0 && textArea.Height > 0 &&
             mAppearance.TextFont != null && mAppearance.TextBrush != null)
         {
            string actualString;
            // When wrapping is on, DrawString wraps inside the rectangle, so shortening is done
            // only for single-line text.
            if (!WrapText && textSize.Width > alignedTextArea.Width)
            {
               mIsTextTooLong = true;
               actualString = StringPaintingUtil.CalculateMaxStringWithThreePoints(graphics, 
                                                                                   mAppearance.TextFont, state,
                                                                                   alignedTextArea.Width);
            }
            else
            {
               actualString = state;
            }
            graphics.DrawString(actualString, mAppearance.TextFont, mAppearance.TextBrush, alignedTextArea, mTextFormat);
         }

         mPaintedArea = alignedTextArea;
         return remainingArea;
      }

      /// <summary>
      /// Wrapped text is measured against the constraint and can grow in height. Single-line text
      /// is measured unconstrained and may come back wider than the area. Size.Ceiling rounds up,
      /// for example 40.2 by 13.8 to 41 by 14. Empty text or no font gives 0 by 0.
      /// </summary>
      private Size CalculateTextSize(Graphics graphics, string state, Size constraintSize)
      {
         SizeF textSizeF = SizeF.Empty;
         if (mAppearance.TextFont != null && !String.IsNullOrEmpty(state))
         {
            if (WrapText)
            {
               textSizeF = graphics.MeasureString(state,
                                                  mAppearance.TextFont,
                                                  constraintSize,
                                                  mTextFormat);
               
               
            }
            else
            {
               textSizeF = graphics.MeasureString(state,
                                                  mAppearance.TextFont);
            }
         }
         return Size.Ceiling(textSizeF);
      }

      /// <summary>
      /// Content uses the padded text size, and MinimumSize ignores the text.
      /// MinimumSizeIfBiggerThanContent takes the larger value on each axis, so a 60 by 20 minimum
      /// with 45 by 14 text gives 60 by 20. EntireAvailableRectangle takes the whole area, and any
      /// other mode gives Size.Empty.
      /// </summary>
      private Size CalculateContentSizeForSizingMode(Size textWithPaddingSize, Rectangle availableArea)
      {
         Size contentSize = Size.Empty;
         switch (mAppearance.SizingMode)
         {
            case TextPainterSizingMode.Content:
               contentSize = textWithPaddingSize;
               break;
            case TextPainterSizingMode.MinimumSize:
               contentSize = mAppearance.MinimumSize;
               break;
            case TextPainterSizingMode.MinimumSizeIfBiggerThanContent:
               Size minimumSize = mAppearance.MinimumSize;
               contentSize = new Size(Math.Max(minimumSize.Width, textWithPaddingSize.Width),
                                      Math.Max(mAppearance.MinimumSize.Height, textWithPaddingSize.Height));
               break;
            case TextPainterSizingMode.EntireAvailableRectangle:
               contentSize = availableArea.Size;
               break;
         }
         return contentSize;
      }


      /// <summary>
      /// Takes a strip along one side. Left and Right use the content width capped at the area
      /// width, at full height; Top and Bottom use the content height at full width. For example,
      /// area X 0, width 100 and content width 40 give X 0 for Left and X 60 for Right. Math.Max
      /// keeps X from going left of the area.
      /// </summary>
      private Rectangle CalculateTextArea(Rectangle availableArea, Size contentSize)
      {

         Rectangle textArea = Rectangle.Empty;
         switch (mAppearance.TextPosition)
         {
            case PaintPosition.Left:
               textArea.X = availableArea.X;
               textArea.Width = Math.Min(availableArea.Width, contentSize.Width);
               textArea.Y = availableArea.Y;
               textArea.Height = availableArea.Height;
               break;
            case PaintPosition.Right:
               textArea.Width = Math.Min(availableArea.Width, contentSize.Width);
               textArea.X = Math.Max(availableArea.X, availableArea.Right - textArea.Width);
               textArea.Y = availableArea.Y;
               textArea.Height = availableArea.Height;
               break;
            case PaintPosition.Top:
               textArea.Y = availableArea.Y;
               textArea.Height = Math.Min(availableArea.Height, contentSize.Height);
               textArea.X = availableArea.X;
               textArea.Width = availableArea.Width;
               break;
            case PaintPosition.Bottom:
               textArea.Height = Math.Min(availableArea.Height, contentSize.Height);
               textArea.Y = Math.Max(availableArea.Y, availableArea.Bottom - textArea.Height);
               textArea.X = availableArea.X;
               textArea.Width = availableArea.Width;
               break;
         }
         return textArea;
      }

      /// <summary>
      /// Returns the rest of the area on the same axis. In the example above, Left leaves X 40 with
      /// width 60, and Right leaves X 0 with width 60. An unhandled position gives an empty
      /// rectangle.
      /// </summary>
      private Rectangle CalculateRemainingArea(Rectangle availableArea, Rectangle textArea)
      {
         Rectangle remainingArea = Rectangle.Empty;
         switch (mAppearance.TextPosition)
         {
            case PaintPosition.Left:
               remainingArea.X = textArea.Right;
               remainingArea.Width = availableArea.Width - textArea.Width;
               remainingArea.Y = availableArea.Y;
               remainingArea.Height = availableArea.Height;
               break;
            case PaintPosition.Right:
               remainingArea.X = availableArea.X;
               remainingArea.Width = availableArea.Width - textArea.Width;
               remainingArea.Y = availableArea.Y;
               remainingArea.Height = availableArea.Height;
               break;
            case PaintPosition.Top:
               remainingArea.Y = textArea.Bottom;
               remainingArea.Height = availableArea.Height - textArea.Height;
               remainingArea.X = availableArea.X;
               remainingArea.Width = availableArea.Width;
               break;
            case PaintPosition.Bottom:
               remainingArea.Y = availableArea.Y;
               remainingArea.Height = availableArea.Height - textArea.Height;
               remainingArea.X = availableArea.X;
               remainingArea.Width = availableArea.Width;
               break;
         }
         return remainingArea;
      }
      
      private Rectangle SubstractTextPadding(Rectangle rectangle)
      {
         if (rectangle.Width >= mAppearance.TextPadding.Horizontal)
         {
            rectangle.X = rectangle.X + mAppearance.TextPadding.Left;
            rectangle.Width = rectangle.Width - mAppearance.TextPadding.Horizontal;
         }
         else
         {
            rectangle.Width = 0;
         }
         if (rectangle.Height >= mAppearance.TextPadding.Vertical)
         {
            rectangle.Y = rectangle.Y + mAppearance.TextPadding.Top;
            rectangle.Height = rectangle.Height - mAppearance.TextPadding.Vertical;
         }
         else
         {
            rectangle.Height = 0;
         }
         return rectangle;
      }

      /// <summary>
      /// Width is the text width capped at the strip, but height is the larger of the two, so
      /// taller text can extend past the strip. Whenever the text does not fit, the position falls
      /// back to the strip's top or left edge.
      /// </summary>
      private Rectangle CalculateAlignedTextArea(Rectangle textArea, Size textSize)
      {
         Rectangle alignedTextArea = Rectangle.Empty;
         alignedTextArea.Height = Math.Max(textArea.Height, textSize.Height);
         alignedTextArea.Width = Math.Min(textArea.Width, textSize.Width);

         switch (mAppearance.VerticalAlignment)
         {
            case StringAlignment.Near:
               alignedTextArea.Y = textArea.Y;
               break;
            case StringAlignment.Center:
               if (textArea.Height > textSize.Height)
               {
                  // Uses integer division, so strip height 20 and text height 14 give an offset of
                  // 3.
                  alignedTextArea.Y = textArea.Y + (textArea.Height - textSize.Height) / 2;
               }
               else
               {
                  alignedTextArea.Y = textArea.Y;
               }
               break;
            case StringAlignment.Far:
               if (textArea.Height > textSize.Height)
               {
                  alignedTextArea.Y = textArea.Y + textArea.Height - textSize.Height;
               }
               else
               {
                  alignedTextArea.Y = textArea.Y;
               }
               break;
         }


         switch (mAppearance.HorizontalAlignment)
         {
            case StringAlignment.Near:
               alignedTextArea.X = textArea.X;
               break;
            case StringAlignment.Center:
               if (textArea.Width > textSize.Width)
               {
                  alignedTextArea.X = textArea.X + (textArea.Width - textSize.Width) / 2;
               }
               else
               {
                  alignedTextArea.X = textArea.X;
               }
               break;
            case StringAlignment.Far:
               if (textArea.Width > textSize.Width)
               {
                  alignedTextArea.X = textArea.X + textArea.Width - textSize.Width;
               }
               else
               {
                  alignedTextArea.X = textArea.X;
               }
               break;
         }
         return alignedTextArea;
      }
   }
}
