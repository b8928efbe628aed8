/*
 * Holds one link's fixed display settings: its text, whether it can be clicked, its decoration and
 * its normal and hover text colours. Each shorter constructor chains to the full one, with
 * defaults of clickable, underlined and Color.Empty for both colours.
 */
namespace EvteTo.Presentation.GridViewEx.Data
{
    using System.Drawing;

    public class LinkInfo
   {
      /// <summary>
      /// The fields are readonly, so a link's appearance can only be chosen through a constructor.
      /// </summary>
      public readonly string  Text;
      public readonly bool    Clickable;
      public readonly LinkDecoration  Decoration;
      public readonly Color   ForeColor;
      public readonly Color   HoverForeColor;

      public LinkInfo(string text)
         : this(text, true, LinkDecoration.Underline, Color.Empty, Color.Empty)
      {
      }
      
      public LinkInfo(string text, bool clickable)
         : this(text, clickable, LinkDecoration.Underline, Color.Empty, Color.Empty)
      {
      }
      
      public LinkInfo(string text, bool clickable, LinkDecoration decoration)
         : this(text, clickable, decoration, Color.Empty, Color.Empty)
      {
         
      }

      public LinkInfo(string text, bool clickable, LinkDecoration decoration, Color foreColor)
         : this(text, clickable, decoration, foreColor, Color.Empty)
      {
         
      }

      public LinkInfo(string text, bool clickable, LinkDecoration decoration, Color foreColor, Color hoverForeColor)
      {
         Text = text;
         Clickable = clickable;
         Decoration = decoration;
         ForeColor = foreColor;
         HoverForeColor = hoverForeColor;
      }
   }
}
