/*
 * Holds the horizontal and vertical alignment, format flags and trimming used to draw grid text.
 * It compares these settings field by field and copies them onto a GDI+ StringFormat, either an
 * existing one or a newly created one.
 */
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public struct TextFormatInfo
   {
      /// <summary>
      /// Left-aligned (Near), vertically centred, kept to one line, with an ellipsis where the text
      /// is cut off.
      /// </summary>
      static public readonly TextFormatInfo Default = new TextFormatInfo(StringAlignment.Near,
                                                                         StringAlignment.Center,
                                                                         StringFormatFlags.NoWrap,
                                                                         StringTrimming.EllipsisCharacter);
      public StringAlignment HAlign;
      public StringAlignment VAlign;
      public StringFormatFlags FormatFlags;
      public StringTrimming Trimming;

      public TextFormatInfo(StringAlignment hAlign, StringAlignment vAlign)
      {
         HAlign = hAlign;
         VAlign = vAlign;
         // No flags are set, so unlike Default the text is allowed to wrap, though trimming still
         // ends in an ellipsis.
         FormatFlags = 0;
         Trimming = StringTrimming.EllipsisCharacter;
      }

      public TextFormatInfo(StringAlignment hAlign,
                            StringAlignment vAlign,
                            StringFormatFlags formatFlags,
                            StringTrimming trimming)
      {
         HAlign = hAlign;
         VAlign = vAlign;
         FormatFlags = formatFlags;
         Trimming = trimming;
      }

      public override bool Equals(object obj)
      {
         // Null or any other type gives false, and a boxed TextFormatInfo is compared through the
         // == operator on all four fields.
         if (obj is TextFormatInfo)
         {
            return (TextFormatInfo)obj == this;
         }

         return false;
      }

      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public static bool operator ==(TextFormatInfo info1, TextFormatInfo info2)
      {
         return (info1.HAlign == info2.HAlign &&
                 info1.VAlign == info2.VAlign &&
                 info1.FormatFlags == info2.FormatFlags &&
                 info1.Trimming == info2.Trimming);
      }

      public static bool operator !=(TextFormatInfo info1, TextFormatInfo info2)
      {
         return !(info1.HAlign == info2.HAlign &&
                  info1.VAlign == info2.VAlign &&
                  info1.FormatFlags == info2.FormatFlags &&
                  info1.Trimming == info2.Trimming);
      }

      /// <summary>
      /// Overwrites all four settings of the given format, with VAlign going to LineAlignment and
      /// HAlign to Alignment.
      /// </summary>
      public void ApplyToStringFormat(StringFormat stringFormat)
      {
         stringFormat.LineAlignment = VAlign;
         stringFormat.Alignment = HAlign;
         stringFormat.Trimming = Trimming;
         stringFormat.FormatFlags = FormatFlags;
      }

      /// <summary>
      /// The caller owns the returned StringFormat and should dispose it, since StringFormat is
      /// IDisposable.
      /// </summary>
      public StringFormat ToStringFormat()
      {
         StringFormat format = new StringFormat();
         ApplyToStringFormat(format);
         return format;
      }
   }
}
