/*
 * Draws an optional image aligned inside the padded content area and scaled to ImageSize. Image
 * and ImageSize can be cancelled by a parent or subscriber, and they invalidate when changed.
 * GetPreferredSize for layout and PostPaint for drawing both use ImageSize rather than the image's
 * own pixel size.
 */
using System.Drawing;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public class ImageElement : ContentElement
   {
      public const string PROPERTY_IMAGE = "Image";
      public const string PROPERTY_IMAGE_SIZE = "ImageSize";
      private Image mImage;
      private Size mImageSize;

      #region public interface
      public Image Image
      {
         get { return mImage; }
         set
         {
            if (mImage == value)
            {
               return;
            }

            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_IMAGE, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mImage = value;
            Invalidate();
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_IMAGE));
         }
      }
      public Size ImageSize
      {
         get { return mImageSize; }
         set
         {
            if (mImageSize == value)
            {
               return;
            }
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_IMAGE_SIZE, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }

            mImageSize = value;
            Invalidate();
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_IMAGE_SIZE));
         }
      }
      public ImageElement()
      {
         // The default drawing size is 16x16; ExpandCollapseButton replaces it with 9x9.
         mImageSize = new Size(16, 16);
      }
      internal protected override void PostPaint(PaintContext context)
      {
         base.PostPaint(context);
         // Skips drawing when there is no image, or when this element or any ancestor is hidden.
         if ((mImage == null) || (!Visible))
         {
            return;
         }
         Rectangle imageBounds = LayoutHelper.AlignBounds(ContentRectangle, mImageSize, Alignment);
         // DrawImage stretches the image to fill imageBounds, so an image of a different size is
         // scaled to ImageSize.
         context.Graphics.DrawImage(mImage, imageBounds);
      }
      public override Size GetPreferredSize(PaintContext context)
      {
         // An element without an image asks for no space at all, not even its padding.
         if (mImage == null)
         {
            return Size.Empty;
         }
         return LayoutHelper.InflateSize(mImageSize, Padding);
      }
		#endregion
   }
}
