using System;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   /// <summary>
   /// Placement of an image in a cell: the side it is put against and the space kept around it.
   /// </summary>
   public class ImagePainterAppearance : ICloneable
   {
      private PaintPosition mImagePosition;
      private Padding mImagePadding;

      public PaintPosition ImagePosition
      {
         get { return mImagePosition; }
         set { mImagePosition = value; }
      }

      public Padding ImagePadding
      {
         get { return mImagePadding; }
         set { mImagePadding = value; }
      }

      public ImagePainterAppearance()
      {
         // Defaults: left-placed with 2 pixels of padding on the left.
         mImagePosition = PaintPosition.Left;
         mImagePadding = new Padding(2, 0, 0, 0);
      }

      #region ICloneable Members

      public object Clone()
      {
         return new ImagePainterAppearance()
                   {
                      ImagePosition = ImagePosition,
                      ImagePadding = ImagePadding
                   };
      }

      #endregion
   }
}
