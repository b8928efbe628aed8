using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// This is a Label control with extensible simple tag support.  
   /// 
   /// The tags are simple, and your code can extend it to support more.  You can have a 
   /// label with the following markup
   /// 
   /// 		<b>This is bold</b>, but this <color Red>is red!</color>
   ///  
   /// When you add a new attribute with your own regular expression to extract the tag, it
   /// uses reflection to figure out the method to call to get the handler for that tag.
   /// 
   /// To add a new tag, create a method like below taking the Match, the current style and
   /// the default style as the parameters.  The attribute will tell it what regular expression
   /// to use to look for your tag.  The value returned should be a new style, copied from the
   /// input parameter with your changes, if any.
   /// 
   /// 		[TagHandler( "yourRegularExpression" )]
   /// 		private static TextStyle YourHookMethod( Match tagMatch, TextStyle currentStyle, TextStyle defaultStyle )
   /// 		{
   /// 			//your logic here
   /// 
   /// 			return newStyle;
   /// 		}
   /// </summary>
   public class CustomTagLabel : Control
   {
      /// <summary>
      /// Attribute for the handler method
      /// </summary>
      [AttributeUsage( AttributeTargets.Method )]
      public class TagHandlerAttribute : Attribute
      {
         /// <summary>
         /// Compiled once when the attribute is built, so each tag test in UpdateStyle reuses the
         /// same Regex object.
         /// </summary>
         public Regex RegularExpression;

         /// <summary>
         /// The pattern is matched against one whole tag such as "&lt;b&gt;" or "&lt;color
         /// Red&gt;", never against the full label text.
         /// </summary>
         public TagHandlerAttribute( string regularExpression )
         {
            RegularExpression = new Regex( regularExpression );
         }
      }

      /// <summary>
      /// Our own style, all the pertinent info to build the font for the string part
      /// </summary>
      public struct TextStyle
      {
         /// <summary>
         /// The fields are public and this is a struct, so a handler that changes its copy does not
         /// affect the caller's style until that copy is returned.
         /// </summary>
         public bool Bold;
         public bool Italic;
         public Color Color;
         public string FontFamily;
         public float FontSize;

         /// <summary>
         /// Allows retrieval of the font from this TextStyle object
         /// </summary>
         public Font Font
         {
            get
            {
               // A new Font is built on every read, so a caller that reads this in a loop creates
               // one font object per read.
               return new Font( FontFamily, FontSize, ( Bold ? FontStyle.Bold : FontStyle.Regular ) | ( Italic ? FontStyle.Italic : FontStyle.Regular ) );
            }
         }

         public TextStyle( bool bold, bool italic, Color color, string fontFamily, float fontSize )
         {
            Bold = bold;
            Italic = italic;
            Color = color;
            FontFamily = fontFamily;
            FontSize = fontSize;
         }
      }

      /// <summary>
      /// CleartType sets the regions to a rectangle 2 pixels larger.
      /// </summary>
      private const int CLEARTYPE_OFFSET = 2;

      /// <summary>
      /// Performance cache of our tag handlers.  Since reflection is slow, build this
      /// once and used the cached versions.
      /// </summary>
      private static readonly Dictionary<TagHandlerAttribute, MethodInfo> tagHandlers = new Dictionary<TagHandlerAttribute, MethodInfo>();

      /// <summary>
      /// Default regex to pull any tags e.g.:  <tag props>
      /// </summary>
      private static readonly string REGEX_ALL_TAGS = @"<[^<>]*>";

      /// <summary>
      /// Object chain of all the text
      /// </summary>
      readonly List<KeyValuePair<string, TextStyle>> mParsedText;

      /// <summary>
      /// Flag to ensure we have parsed before next measure and/or paint
      /// </summary>
      bool mParseNeeded;


      /// <summary>
      /// Parsing is deferred: the constructor only marks the text dirty, and the first measure or
      /// paint does the work.
      /// </summary>
      public CustomTagLabel()
      {
         // Optimize for transparency support and double buffering to prevent flicker
         SetStyle( ControlStyles.ResizeRedraw, true );
         // AllPaintingInWmPaint with OptimizedDoubleBuffer draws each frame off screen, so
         // word-by-word DrawString calls do not flicker.
         SetStyle( ControlStyles.AllPaintingInWmPaint, true );
         SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
         SetStyle( ControlStyles.UserPaint, true );
         
         // init instances
         mParsedText = new List<KeyValuePair<string, TextStyle>>();
         mParseNeeded = true;
      }

      /// <summary>
      /// Initialize static members.
      /// </summary>
      static CustomTagLabel()
      {
         // Runs once per process before any instance is created, so every label shares one table
         // of handlers.
         BuildTagHandlers();
      }

      /// <summary>
      /// Measure or actually draw the markup string 
      /// </summary>
      private Size MeasureOrDrawText( Graphics g, bool measureOnly, Size proposedSize )
      {
         // Any text, font or fore-colour change sets the flag, so measuring and painting always
         // work from runs that match the current Text.
         if ( mParseNeeded )
         {
            ParseText();
         }

         Size computedSize = Size.Empty;
         // Starts at one line of the control font, even when the text is empty or made only of
         // spaces.
         computedSize.Height = Font.Height;

         int runcount = 0;
         int maxWidth = 0;

         // Drawing origin of the next word, kept in client coordinates starting inside the
         // padding.
         Point runtangle = new Point( Padding.Left, Padding.Top );

         foreach ( KeyValuePair<string, TextStyle> kvp in mParsedText )
         {
            Font currentFont = kvp.Value.Font;
            // Splitting on single spaces lets wrapping happen between words; "a  b" gives "a", "",
            // "b", and the empty middle part becomes one extra space.
            string[] parts = kvp.Key.Split( ' ' );

            for ( int idx = 0; idx < parts.Length; idx++ )
            {
               string text = parts[ idx ];

               // Only the first part of a run may be skipped when empty; later parts carry their
               // leading space even when the word itself is empty.
               if ( idx > 0 )
               {
                  // prepend the space used in the split so that we can actually space out text on the following line
                  text = " " + text;
               }
               else if ( string.IsNullOrEmpty( text ) )
               {
                  // no further words, will mess up measuring if we pass blanks further
                  continue;
               }

               Size textSize = MeasureText( g, text, currentFont );

               // Width of the current line only; a wrap resets it, and the widest line is kept
               // separately for the result.
               computedSize.Width += textSize.Width;

               Point nextPoint = runtangle;

               // check for horizontal overflow (will never squish current run left)
               // note there's a special case with the overflow where the totalWidth = text width;
               if ( nextPoint.X + textSize.Width + CLEARTYPE_OFFSET > proposedSize.Width && 0 < runcount )
               {
                  nextPoint.X = Padding.Left;
                  // Line height comes from the run's own font, so a bold or larger run moves the
                  // next line by its own height.
                  nextPoint.Y = runtangle.Y + currentFont.Height;

                  // we know from the previous if runcount > 0, which means we will not have dependent overflow here
                  text = text.TrimStart();

                  // need to remeasure with the trimmed text
                  textSize = MeasureText( g, text, currentFont );
                  // Each wrap adds the height of the wrapped word to the single line already
                  // counted above.
                  computedSize.Height += textSize.Height;
                  computedSize.Width = textSize.Width;
                  
                  // Moves the origin to the new line; the X advance below then places the next
                  // word right after this one.
                  runtangle = nextPoint;
               }

               // Layout runs the same way in both modes, so GetPreferredSize and OnPaint agree on
               // where every line breaks.
               if ( !measureOnly )
               {
                  using ( Brush fg = new SolidBrush( kvp.Value.Color ) )
                  {
                     g.DrawString( text, currentFont, fg, runtangle );
                  }
               }

               // Advances by the measured width, which counts trailing spaces because of the
               // format flags set in MeasureText.
               maxWidth = Math.Max( maxWidth, computedSize.Width );
               runtangle.X += textSize.Width;
               runcount++;
            }

            currentFont.Dispose();
         }

         computedSize.Width = maxWidth;
         return computedSize;
      }

      /// <summary>
      /// Measures the text given the font.
      /// </summary>
      /// <returns>Size.Empty if cannot measure text</returns>
      private Size MeasureText( Graphics g, string text, Font font )
      {
         // Stays empty when no region comes back, so the caller then advances by zero width.
         Size size = Size.Empty;

         // create a dummy range measurement
         CharacterRange[] characterRanges =
            {
               new CharacterRange( 0, text.Length ),
            };

         using ( StringFormat sf = new StringFormat() )
         {
            // tell the types of strings from the default (avoid trailing spaces on default, nowrap calc since we manually do that)
            sf.FormatFlags = StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            // One range covers the whole string, so exactly one region is expected back.
            sf.SetMeasurableCharacterRanges( characterRanges );

            // use ourselves as the target since we'll always have the room for it due to the autosize to preferred size
            Region[] rs = g.MeasureCharacterRanges( text, font, ClientRectangle, sf );

            // Any other count is taken as a failure to measure and returns Size.Empty.
            if ( 1 == rs.Length )
            {
               // our size will be the returned size
               size = Size.Round( rs[ 0 ].GetBounds( g ).Size );

               // free up handle
               rs[ 0 ].Dispose();
            }
         }

         return size;
      }

      /// <summary>
      /// Converts text with Escaped HTML characters to the actual HTML characters.
      /// </summary>
      /// <param name="text">Text, with escape characters</param>
      /// <returns>Text with the escaped characters decoded</returns>
      /// <remarks>Need to do it ourselves since .NET 1.1 doesn't have httputils</remarks>
      private static string EscapedToNormal( string text )
      {
         text = text.Replace( "&lt;", "<" );
         text = text.Replace( "&gt;", ">" );
         // "&amp;" turns into "&&" and not "&", following the note that a single ampersand acts as
         // a prefix.
         text = text.Replace( "&amp;", "&&" );   // single ampersand denotes & prefix
         return text;
      }

      /// <summary>
      /// Parse the text
      /// </summary>
      private void ParseText()
      {
         // Rebuilds all runs from scratch, so runs from older text never remain.
         mParsedText.Clear();
         Font baseFont = Font;
         // Entities are decoded before tag matching, so "&lt;b&gt;" is read as a real bold tag and
         // not as literal text.
         string text = EscapedToNormal( Text );

         // Close tags restore values from this style, so a closing tag returns to the control's
         // font and ForeColor and not to any outer tag.
         TextStyle defaultStyle = new TextStyle( baseFont.Bold, baseFont.Italic, ForeColor, baseFont.FontFamily.Name, baseFont.Size );

         Regex regex = new Regex( REGEX_ALL_TAGS );
         MatchCollection tags = regex.Matches( text );

         // Tags are not nested: each one changes a single flat current style that later text
         // inherits.
         TextStyle curStyle = defaultStyle;  // simulate inheritance of default parentstack

         int lastIdx = 0;
         for ( int tagIndex = 0; tagIndex < tags.Count; tagIndex++ )
         {
            // add between the markup
            if ( lastIdx < tags[ tagIndex ].Index )
            {
               // Text between two tags keeps the style in force before the second tag; adjacent
               // tags add no empty run.
               mParsedText.Add( new KeyValuePair<string, TextStyle>( text.Substring( lastIdx, tags[ tagIndex ].Index - lastIdx ), curStyle ) );
            }

            // update the style
            curStyle = UpdateStyle( tags[ tagIndex ].Value, curStyle, defaultStyle );

            // next starting point
            lastIdx = tags[ tagIndex ].Index + tags[ tagIndex ].Value.Length;
         }

         // Add last piece
         if ( lastIdx < text.Length )
         {
            // Trailing text after the last tag; when the text is empty no run is added and
            // painting draws nothing.
            mParsedText.Add( new KeyValuePair<string, TextStyle>( text.Substring( lastIdx, text.Length - lastIdx ), curStyle ) );
         }

         // done
         mParseNeeded = false;
      }

      protected override void OnPaint( PaintEventArgs e )
      {
         // Lays out against the client area, so the wrap points match a measure made with the same
         // size.
         MeasureOrDrawText( e.Graphics, false, ClientSize );
      }

      protected override void OnForeColorChanged( EventArgs e )
      {
         mParseNeeded = true;
         base.OnForeColorChanged( e );
      }

      protected override void OnParentForeColorChanged( EventArgs e )
      {
         mParseNeeded = true;
         base.OnParentForeColorChanged( e );
      }

      protected override void OnTextChanged( EventArgs e )
      {
         mParseNeeded = true;
         base.OnTextChanged( e );
      }

      public override string Text
      {
         get
         {
            return base.Text;
         }
         set
         {
            base.Text = value;
            // Setting Text repaints at once; OnTextChanged has already marked the runs for
            // reparse.
            Invalidate();
         }
      }

      protected override void OnFontChanged( EventArgs e )
      {
         mParseNeeded = true;
         base.OnFontChanged( e );
      }

      /// <summary>
      /// Without a window handle there is no Graphics to measure with, so the base Control size is
      /// used.
      /// </summary>
      public override Size GetPreferredSize( Size proposedSize )
      {
         if ( IsHandleCreated )
         {
            using ( Graphics g = CreateGraphics() )
            {
               return MeasureOrDrawText( g, true, proposedSize );
            }
         }

         return base.GetPreferredSize( proposedSize );
      }

      /// <summary>
      /// Create delegate array with matching attribute to invoke reflection only when it matches on first access
      /// </summary>
      private static void BuildTagHandlers()
      {
         // Only non-public static methods are scanned, so a handler must be private or internal
         // and static to be found.
         MethodInfo[] methods = typeof( CustomTagLabel ).GetMethods( BindingFlags.NonPublic | BindingFlags.Static );

         foreach ( MethodInfo method in methods )
         {
            // look for methods with our custom attribute
            object[] matches = method.GetCustomAttributes( typeof( TagHandlerAttribute ), false );

            // if has attribute then its what we're looking for
            if ( matches.Length > 0 )
            {
               if ( method.ReturnParameter.ParameterType == typeof( TextStyle ) )
               {
                  // look for method with specific parameters and return types
                  ParameterInfo[] parameters = method.GetParameters();

                  // Methods whose signature does not match are skipped quietly, and their tags
                  // then act as no-ops.
                  if ( 3 == parameters.Length
                     && parameters[ 0 ].ParameterType == typeof( Match )
                     && parameters[ 1 ].ParameterType == typeof( TextStyle )
                     && parameters[ 2 ].ParameterType == typeof( TextStyle ) )
                  {
                     // Keyed by the attribute instance, so two handlers with the same pattern are
                     // both kept; which one wins follows dictionary order.
                     tagHandlers.Add( ( TagHandlerAttribute ) matches[ 0 ], method );
                  }
               }
            }
         }
      }

      /// <summary>
      /// Method to call method with tag attribute set on the current style
      /// </summary>
      /// <param name="tag">tag string that was extracted from the markup</param>
      /// <param name="style">current style for parameters, and to return modified TextStyle</param>
      /// <returns>copy of TextStyle with a new style applied</returns>
      private static TextStyle UpdateStyle( string tag, TextStyle style, TextStyle defaultStyle )
      {
         // A tag that no handler matches leaves the style unchanged, so unknown tags are dropped
         // from the output but do nothing.
         Match match = null;

         // go thru the list of delegates; for efficiency not using linq
         foreach ( KeyValuePair<TagHandlerAttribute, MethodInfo> attrMethod in tagHandlers )
         {
            // what method matches based on regex
            match = attrMethod.Key.RegularExpression.Match( tag );

            // The first matching handler wins; the patterns are not anchored, so a broad pattern
            // can catch a tag meant for another handler.
            if ( match.Success )
            {
               // call the method with parameters
               style = ( TextStyle ) attrMethod.Value.Invoke( null, new object[] { match, style, defaultStyle } );
               
               // exit loop
               break;
            }
         }

         // return new style
         return style;
      }

      #region Tag Handlers

      //
      // Earlier handlers in order of precedence (note unknown tags will pass the tag directly)
      // 

      [TagHandler( @"<[b|B]>" )]
      static private TextStyle HandleBoldOpen( Match match, TextStyle style, TextStyle defaultStyle )
      {
         style.Bold = true;
         return style;
      }

      [TagHandler( @"</[b|B]>" )]
      static private TextStyle HandleBoldClose( Match match, TextStyle style, TextStyle defaultStyle )
      {
         // Restores the default boldness, so a bold base font stays bold after "</b>".
         style.Bold = defaultStyle.Bold;
         return style;
      }

      /// <summary>
      /// The captured group is everything after "color ", e.g. "&lt;color Red&gt;" gives "Red".
      /// </summary>
      [TagHandler( @"<color ([^<>]*)>" )]
      static private TextStyle HandleColorOpen( Match match, TextStyle style, TextStyle defaultStyle )
      {
         // Color.FromName does not throw on an unknown name; it gives a colour with zero
         // components, which draws as transparent.
         style.Color = Color.FromName( match.Groups[ 1 ].Value );
         return style;
      }

      [TagHandler( @"</color>" )]
      static private TextStyle HandleColorClose( Match match, TextStyle style, TextStyle defaultStyle )
      {
         style.Color = defaultStyle.Color;
         return style;
      }

      #endregion
   }

}
