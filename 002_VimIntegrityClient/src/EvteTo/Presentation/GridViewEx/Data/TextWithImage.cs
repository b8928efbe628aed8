namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Drawing;

   /// <summary>
   /// A cell value made of a text and an optional image. Two values are equal when their texts are
   /// equal and they hold the same image; values sort by their text.
   /// </summary>
   public class TextWithImage : IComparable
   {
      public TextWithImage()
         : this(string.Empty, null)
      {
      }

      public TextWithImage(string text, Image image)
      {
         mText = text;
         mImage = image;
      }

      public string Text
      {
         get { return mText; }
         set { mText = value; }
      }

      public Image Image
      {
         get { return mImage; }
         set { mImage = value; }
      }

      public override bool Equals(object obj)
      {
         TextWithImage other = obj as TextWithImage;
         if (other == null)
         {
            return false;
         }
         return string.Equals(mText, other.mText) && object.ReferenceEquals(mImage, other.mImage);
      }

      public override int GetHashCode()
      {
         return mText == null ? 0 : mText.GetHashCode();
      }

      /// <summary>
      /// The text, so filtering and sorting by string see what the cell shows.
      /// </summary>
      public override string ToString()
      {
         return mText ?? string.Empty;
      }

      public int CompareTo(object obj)
      {
         if (obj == null)
         {
            return 1;
         }
         TextWithImage other = obj as TextWithImage;
         string otherText = other != null ? other.mText : obj.ToString();
         return string.Compare(mText, otherText, StringComparison.CurrentCulture);
      }

      private string mText;
      private Image mImage;
   }
}
