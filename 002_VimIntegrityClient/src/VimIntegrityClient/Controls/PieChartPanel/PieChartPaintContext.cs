/*
 * Bundles the Graphics, chart, fonts, string format and text brush that the painting code shares
 * during one pass. The constructor sets only the Graphics and the chart. Init must supply the rest
 * before Font, StringFormat or TextBrush are read, because they stay null until then. The class
 * does not implement IDisposable, so callers must call Dispose themselves; it releases the brush
 * and the StringFormat given to Init, but not the Graphics or the fonts.
 */
using System.Drawing;

namespace VimIntegrityClient.Controls.PieChartPanel
{
   public class PieChartPaintContext
   {
      #region Fields
      Graphics mGraphics;
      SolidBrush mTextBrush;
      PieChart mChart;
      StringFormat mStringFormat;
      Font mFont;
      Font mPrimaryInfoFont;
      PieSlice mCurrentSlice;
      #endregion
      #region Properties

      public PieSlice CurrentSlice
      {
         get { return mCurrentSlice; }
         set { mCurrentSlice = value; }
      }
      public Font Font
      {
         get { return mFont; }
      }
      public Font PrimaryInfoFont
      {
         get { return mPrimaryInfoFont; }
      }
      public Graphics Graphics
      {
         get { return mGraphics; }
      }
      public PieChart Chart
      {
         get { return mChart; }
      }
      public StringFormat StringFormat
      {
         get { return mStringFormat; }
      }
      public SolidBrush TextBrush
      {
         get { return mTextBrush; }
      }
      #endregion
      #region Constructor

      public PieChartPaintContext(Graphics graphics, PieChart chart)
      {
         mGraphics = graphics;
         mChart = chart;
      }

      /// <summary>
      /// Creates a new brush on each call. The StringFormat passed in becomes owned by the context
      /// and is disposed by Dispose.
      /// </summary>
      public void Init(Color foreColor, StringFormat format, Font font, Font primaryInfoFont)
      {
         mTextBrush = new SolidBrush(foreColor);
         mFont = font;
         mPrimaryInfoFont = primaryInfoFont;
         mStringFormat = format;
      }

      public void Dispose()
      {
         if (mTextBrush != null)
         {
            mTextBrush.Dispose();
         }
         if (mStringFormat != null)
         {
            mStringFormat.Dispose();
         }
      }
      #endregion
   }
}
