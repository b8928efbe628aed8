using System.Drawing;
namespace VimIntegrityClient.Common
{
   /// <summary>
   /// List or combo item that pairs a value with optional display text and an image. Unless it is
   /// set, the image size is 16x16.
   /// </summary>
   public class ListPO<T> : POBase
   {
      // the reference to the hashable instance
      private readonly T mWrappedInstance;

      // the display string to be used in the list/combo
      private string mDisplayText;

      // the image to be displayed in the list/combo
      private Image mImage;

      // the size of the image. A value of 16,16 should be assumed by default.
      private Size mImageSize;

      public T WrappedInstance
      {
         get
         {
            return mWrappedInstance;
         }
      }

      public string DisplayText
      {
         get
         {
            return mDisplayText;
         }
         set
         {
            mDisplayText = value;
         }

      }

      public Image Image
      {
         get
         {
            return mImage;
         }
         set
         {
            mImage = value;
         }
      }

      public Size ImageSize
      {
         get
         {
            return mImageSize;
         }
         set
         {
            mImageSize = value;
         }
      }

      public ListPO(T instance, string displayText)
      {
         mWrappedInstance = instance;
         mDisplayText = displayText;

         mImageSize = new Size(16, 16);
      }

      public override string ToString()
      {
         // Null or empty display text falls back to the wrapped value's own ToString. A null
         // wrapped value throws here.
         if(!string.IsNullOrEmpty(mDisplayText))
         {
            return mDisplayText;
         }

         // if no display text is present, use the ToString()
         // overriden in the hashable instance. If that isnt overrided
         // this defaults to ToString()
         return ((T)mWrappedInstance).ToString();
      }
   }
}
