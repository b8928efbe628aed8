/*
 * Places an image against one side of the area the previous painter left and draws it at its own
 * pixel size, clipped to the space it gets. The rest of the area goes to the next painter. Paint
 * and GetPreferredMinimalSize both read the appearance on each call, so a change to it applies to
 * the next paint. The size method mirrors the layout: it adds the padded image along the placement
 * axis and widens the other axis to fit it.
 */
using System;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Draws an image at its own size against one side of the area, centred across the other
   /// direction, and returns the area not used by the image and its padding. A null image takes no
   /// space.
   /// </summary>
   public class ImageCellPainter : ICellPainter<Image>
   {
      /// <summary>
      /// Never null, because both the setter and the constructor reject null.
      /// </summary>
      private ImagePainterAppearance mAppearance;

      public ImagePainterAppearance Appearance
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

      public ImageCellPainter() : this(new ImagePainterAppearance())
      {
      }

      public ImageCellPainter(ImagePainterAppearance appearance)
      {
         if (appearance == null)
         {
            throw new ArgumentNullException("appearance");
         }
         mAppearance = appearance;
      }

      public Rectangle Paint(Graphics graphics, Rectangle availableArea, Image state)
      {
         if (state == null)
         {
            return availableArea;
         }

         Size imageSize = state.Size;
         // The block takes the padded image size but never more than the area. For example, a
         // 16-pixel-wide image with 2 pixels of padding in a 10-pixel-wide area gives a 10-pixel
         // block and leaves no width for the next painter.
         int blockWidth = Math.Min(availableArea.Width, imageSize.Width + mAppearance.ImagePadding.Horizontal);
         int blockHeight = Math.Min(availableArea.Height, imageSize.Height + mAppearance.ImagePadding.Vertical);

         Rectangle block = Rectangle.Empty;
         Rectangle remainingArea = availableArea;
         // A position not listed here keeps the block empty and the area whole, so the padded
         // inner rectangle has no width and nothing is drawn.
         switch (mAppearance.ImagePosition)
         {
            case PaintPosition.Left:
               block = new Rectangle(availableArea.X, availableArea.Y, blockWidth, availableArea.Height);
               remainingArea.X += blockWidth;
               remainingArea.Width -= blockWidth;
               break;
            case PaintPosition.Right:
               block = new Rectangle(availableArea.Right - blockWidth, availableArea.Y, blockWidth, availableArea.Height);
               remainingArea.Width -= blockWidth;
               break;
            case PaintPosition.Top:
               block = new Rectangle(availableArea.X, availableArea.Y, availableArea.Width, blockHeight);
               remainingArea.Y += blockHeight;
               remainingArea.Height -= blockHeight;
               break;
            case PaintPosition.Bottom:
               block = new Rectangle(availableArea.X, availableArea.Bottom - blockHeight, availableArea.Width, blockHeight);
               remainingArea.Height -= blockHeight;
               break;
         }

         // The image is drawn inside the padding, centred across the block, and clipped to it.
         Rectangle inner = new Rectangle(block.X + mAppearance.ImagePadding.Left,
                                         block.Y + mAppearance.ImagePadding.Top,
                                         Math.Max(0, block.Width - mAppearance.ImagePadding.Horizontal),
                                         Math.Max(0, block.Height - mAppearance.ImagePadding.Vertical));
         if (inner.Width > 0 && inner.Height > 0)
         {
            // Max(0, ...) makes an image larger than the inner area start at its top-left corner
            // instead of being shifted outside it.
            int x = inner.X + Math.Max(0, (inner.Width - imageSize.Width) / 2);
            int y = inner.Y + Math.Max(0, (inner.Height - imageSize.Height) / 2);
            Rectangle imageRect = new Rectangle(x, y, Math.Min(imageSize.Width, inner.Width),
                                                Math.Min(imageSize.Height, inner.Height));
            // The source rectangle has the clipped size and starts at the image's origin. An
            // oversized image therefore loses its right and bottom part instead of being scaled
            // down.
            graphics.DrawImage(state, imageRect, new Rectangle(0, 0, imageRect.Width, imageRect.Height),
                               GraphicsUnit.Pixel);
         }

         return remainingArea;
      }

      /// <summary>
      /// Beside the content for Left/Right, above or below it for Top/Bottom.
      /// </summary>
      public Size GetPreferredMinimalSize(Graphics graphics, Image state, Size internalAreaSize)
      {
         if (state == null)
         {
            return internalAreaSize;
         }
         // For example, a 16x16 image with the default padding of 2 on the left, placed Left
         // beside a 50x12 content, gives 68x16.
         int width = state.Width + mAppearance.ImagePadding.Horizontal;
         int height = state.Height + mAppearance.ImagePadding.Vertical;
         if (mAppearance.ImagePosition == PaintPosition.Left || mAppearance.ImagePosition == PaintPosition.Right)
         {
            return new Size(internalAreaSize.Width + width, Math.Max(internalAreaSize.Height, height));
         }
         return new Size(Math.Max(internalAreaSize.Width, width), internalAreaSize.Height + height);
      }
   }
}
