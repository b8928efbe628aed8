/*
 * Holds a font as a face name, point size and style, compares such values, and converts them to
 * and from a System.Drawing Font.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Visuals;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public struct FontInfo
   {
      public float Size;
      public string Face;
      public FontStyle Style;
      public FontInfo( string face, float size, FontStyle style )
      {
         Face = face;
         Size = size;
         Style = style;
      }

      public static readonly FontInfo Default = new FontInfo( "Tahoma", 8.25f, FontStyle.Regular );

      /// <summary>
      /// Face is compared as a case-sensitive string and Size as an exact float, so 8.25f and
      /// 8.2501f are different fonts.
      /// </summary>
      public static bool operator ==( FontInfo info1, FontInfo info2 )
      {
         return info1.Size == info2.Size
            && info1.Face == info2.Face
            && info1.Style == info2.Style;
      }
      public static bool operator !=( FontInfo info1, FontInfo info2 )
      {
         return !( info1.Size == info2.Size
            && info1.Face == info2.Face
            && info1.Style == info2.Style );
      }

      /// <summary>
      /// Any argument that is not a FontInfo, null included, returns false before the cast.
      /// </summary>
      public override bool Equals( object obj )
      {
         if( obj is FontInfo == false )
         {
            return false;
         }
         return (FontInfo)obj == this;
      }
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

      public Font ToFont()
      {
         // The caller owns the returned Font and should dispose it.
         return new Font( Face, Size, Style );
      }

      public static FontInfo FromFont( Font font )
      {
         // SizeInPoints matches the point unit that the Font constructor in ToFont uses.
         return new FontInfo( font.Name, font.SizeInPoints, font.Style );
      }
   }
}
