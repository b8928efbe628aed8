/*
 * Defines a pie chart legend row, built on a base class that carries an untyped Tag object. An
 * owner calls Measure, which resets Bounds and caches the text and item sizes, and then calls
 * Paint with the rectangle it chose. Paint reads those cached sizes, so Measure must run first
 * with the same font and Graphics. A color left at Color.Empty counts as "not set": the item then
 * skips its background or border, or draws with the context's shared text brush. The
 * ShouldSerialize methods tell the WinForms designer which properties differ from their defaults.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls.PieChartPanel
{
   /// <summary>
   /// Handles the serialization of the Tag member at design-time and the exposure of the member in the propeties grid.
   /// </summary>
   public class TagObject
   {
      private object mTag;
      /// <summary>
      /// Hidden serialization together with Browsable(false) keeps the designer from writing Tag or
      /// showing it in the grid, so Tag can only be set from code at run time.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public object Tag
      {
         get { return mTag; }
         set { mTag = value; }
      }
   }

   [Localizable(true)]
   public class PieChartLegendItem : TagObject
   {
      #region Fields

      /// <summary>
      /// Holds the rectangle given to the last Paint call. Measure resets it to Rectangle.Empty, so
      /// Bounds stays empty between measuring and painting.
      /// </summary>
      Rectangle mBounds;
      string mText;
      string mSecondLineText;
      string mExtraText;
      int mTextIndent;
      /// <summary>
      /// Takes effect only when the measured height is above zero, so an item with no content still
      /// measures 0 high.
      /// </summary>
      int mMinimumHeight = 20;
      Image mImage;
      Font mFont;
      Size mImageSize = new Size(16, 16);
      Padding mPadding = new Padding(2, 2, 4, 2);
      bool mAutoUpdateExtraText = true;
      bool mSelected = false;
      Color mForeColor = Color.Empty;
      Color mBackColor = Color.Empty;
      Color mBorderColor = Color.Empty;

      Color mSelectedForeColor = Color.Empty;
      /// <summary>
      /// The default is computed from the current system colors. ShouldSerializeSelectedBackColor
      /// recomputes the same value, so a color left at its default is not written by the designer.
      /// </summary>
      Color mSelectedBackColor = PieChart.InterpolateColors(SystemColors.Highlight, SystemColors.ControlLightLight, 0.6f);
      Color mSelectedBorderColor = SystemColors.Highlight;

      /// <summary>
      /// Caches filled by Measure and MeasureText and read by Paint. mCombinedTextSize holds the
      /// summed widths of Text and ExtraText but only the height of Text.
      /// </summary>
      Size mSize;
      Size mTextSize;
      Size mExtraTextSize;
      Size mCombinedTextSize;

      bool mShowPercents = true;
      bool mShowText = true;

      #endregion
      #region Properties

      [Browsable(false)]
      public Rectangle Bounds
      {
         get { return mBounds; }
      }

      [Localizable(true)]
      [Description("Gets or sets the text to be displayed.")]
      public string Text
      {
         get { return mText; }
         set { mText = value; }
      }
      [Localizable(true)]
      [Description("Gets or sets the text to be displayed in a second line.")]
      public string SecondLineText
      {
         get { return mSecondLineText; }
         set { mSecondLineText = value; }
      }
      /// <summary>
      /// The WinForms designer finds ShouldSerializeX methods by name and writes property X only
      /// when the method returns true, so empty text is left out.
      /// </summary>
      bool ShouldSerializeText()
      {
         return !string.IsNullOrEmpty(mText);
      }
      bool ShouldSerializeSecondLineText()
      {
         return !string.IsNullOrEmpty(mSecondLineText);
      }

      [Localizable(true)]
      [Description("Gets or sets the extra text (the text on right) to be displayed. If not specified the owning PieSlice's Value member is displayed.")]
      public string ExtraText
      {
         get { return mExtraText; }
         set { mExtraText = value; }
      }
      /// <summary>
      /// While AutoUpdateExtraText is on, PieSlice.Update overwrites ExtraText with the slice
      /// value, so writing a designer value would have no lasting effect.
      /// </summary>
      bool ShouldSerializeExtraText()
      {
         return !string.IsNullOrEmpty(mExtraText) && !mAutoUpdateExtraText;
      }

      [Description("Gets or sets the image to be displayed.")]
      [DefaultValue(null)]
      public Image Image
      {
         get { return mImage; }
         set { mImage = value; }
      }

      [Description("Gets or sets the internal padding of the item.")]
      public Padding Padding
      {
         get { return mPadding; }
         set { mPadding = value; }
      }
      bool ShouldSerializePadding()
      {
         return mPadding != new Padding(2, 2, 4, 2);
      }

      [Description("Gets or sets the size to be used when calculating image's bounds. Defaults to (16, 16).")]
      public Size ImageSize
      {
         get { return mImageSize; }
         set { mImageSize = value; }
      }
      bool ShouldSerializeImageSize()
      {
         return mImageSize != new Size(16,16);
      }

      [Description("Gets or sets the local font used to measure and paint text. By default the font of the parent legend is used.")]
      [DefaultValue(null)]
      public Font Font
      {
         get { return mFont; }
         set { mFont = value; }
      }

      [Description("Gets or sets the minimum height of the item. Applicable if the item has some content.")]
      [DefaultValue(20)]
      public int MinimumHeight
      {
         get { return mMinimumHeight; }
         set { mMinimumHeight = value; }
      }

      [Description("Gets or sets the local fore color of the item. By default the value from the owner legend is used.")]
      public Color ForeColor
      {
         get { return mForeColor; }
         set { mForeColor = value; }
      }
      bool ShouldSerializeForeColor()
      {
         return mForeColor != Color.Empty;
      }

      [Description("Gets or sets the background color of the item.")]
      public Color BackColor
      {
         get { return mBackColor; }
         set { mBackColor = value; }
      }
      bool ShouldSerializeBackColor()
      {
         return mBackColor != Color.Empty;
      }

      [Description("Gets or sets the border color of the item.")]
      public Color BorderColor
      {
         get { return mBorderColor; }
         set { mBorderColor = value; }
      }
      bool ShouldSerializeBorderColor()
      {
         return mBorderColor != Color.Empty;
      }

      [Description("Gets or sets the local fore color of the item when it is selected. By default the value from the owner legend is used.")]
      public Color SelectedForeColor
      {
         get { return mSelectedForeColor; }
         set { mSelectedForeColor = value; }
      }
      bool ShouldSerializeSelectedForeColor()
      {
         return mSelectedForeColor != Color.Empty;
      }

      [Description("Gets or sets the background color of the item when it is selected.")]
      public Color SelectedBackColor
      {
         get { return mSelectedBackColor; }
         set { mSelectedBackColor = value; }
      }
      bool ShouldSerializeSelectedBackColor()
      {
         return mSelectedBackColor != PieChart.InterpolateColors(SystemColors.Highlight, SystemColors.ControlLightLight, 0.6f);
      }

      [Description("Gets or sets the border color of the item when it is selected.")]
      public Color SelectedBorderColor
      {
         get { return mSelectedBorderColor; }
         set { mSelectedBorderColor = value; }
      }
      bool ShouldSerializeSelectedBorderColor()
      {
         return mSelectedBorderColor != SystemColors.Highlight;
      }

      [Description("Determines whether the extra text value will be dynamically updated depending on the associated PieSlice instance.")]
      [DefaultValue(true)]
      public bool AutoUpdateExtraText
      {
         get { return mAutoUpdateExtraText; }
         set { mAutoUpdateExtraText = value; }
      }

      [Description("Determines whether the item is selected.")]
      [DefaultValue(false)]
      public bool Selected
      {
         get { return mSelected; }
         // Only code inside this assembly can change the selection state.
         internal set { mSelected = value; }
      }

      public Size Size
      {
         get { return mSize; }
      }

      [Description("Gets or sets the text indent for this item. That is the padding (in pixels) from the left border.")]
      [DefaultValue(0)]
      public int TextIndent
      {
         get { return mTextIndent; }
         set { mTextIndent = value; }
      }

      [Description("Boolean value indicating whether or not to display the percents for this slice.")]
      [DefaultValue(true)]
      public bool ShowPercents
      {
         get { return mShowPercents; }
         set { mShowPercents = value; }
      }

      [Description("Boolean value indicating whether or not to display the text for this slice.")]
      [DefaultValue(true)]
      public bool ShowText
      {
         get { return mShowText; }
         set { mShowText = value; }
      }
      #endregion
      #region Constructor

      public PieChartLegendItem()
      {
         mAutoUpdateExtraText = true;
         mSelected = false;
         mSelectedBackColor = PieChart.InterpolateColors(SystemColors.Highlight, SystemColors.ControlLightLight, 0.6f);
         mSelectedBorderColor = SystemColors.Highlight;
      }

      #endregion
      #region Measurement

      /// <summary>
      /// Example with a 16x16 image, Text of 50x13, ExtraText of 20x13, indent 0 and the default
      /// padding (2,2,4,2): width = 16+70+6 = 92 and height = max(16,13)+4 = 20, which already
      /// meets the minimum height of 20, giving a size of (92,20).
      /// </summary>
      public Size Measure(PieChartPaintContext context)
      {
         mBounds = Rectangle.Empty;
         Size imageSize = mImage == null ? Size.Empty : mImageSize;
         Size textSize = MeasureText(context);
         int width = imageSize.Width + textSize.Width;
         int height = Math.Max(imageSize.Height, textSize.Height);

         // mTextSize was just set by MeasureText, so the indent is added only when Text itself has
         // a width; ExtraText alone gets no indent.
         if (mTextSize.Width > 0)
         {
            width += mTextIndent;
         }
         // Padding is added only to a dimension that has content, so an item with no image and no
         // text measures 0x0 and takes up no space.
         if (width > 0)
         {
            width += mPadding.Horizontal;
         }
         if (height > 0)
         {
            height += mPadding.Vertical;
         }
         if (height > 0)
            height = Math.Max(height, mMinimumHeight);

         mSize = new Size(width, height);

         return mSize;
      }

      /// <summary>
      /// Only Text and ExtraText are measured here. SecondLineText is neither measured nor painted
      /// by this class.
      /// </summary>
      public Size MeasureText(PieChartPaintContext context)
      {
         mTextSize = MeasureString(context, mText);
         mExtraTextSize = MeasureString(context, mExtraText);

         int textHeight = mTextSize.Height;
         int textWidth = mTextSize.Width + mExtraTextSize.Width;
         mCombinedTextSize = new Size(textWidth, textHeight);

         return mCombinedTextSize;
      }

      #endregion
      #region Painting

      /// <summary>
      /// Draws the image, Text and ExtraText inside bounds that have been reduced by the padding.
      /// It uses the sizes that Measure cached, so a font change between the two calls leaves stale
      /// layout.
      /// </summary>
      public void Paint(PieChartPaintContext context, Rectangle bounds)
      {
         mBounds = bounds;
         PaintBackgroundAndBorder(context);
         Rectangle paddedBounds = PieChart.ApplyPadding(bounds, mPadding);

         if (mImage != null)
         {
            // The image goes at the top-left of the padded area and is scaled to ImageSize; it is
            // not centered vertically.
            Rectangle imageBounds = new Rectangle(paddedBounds.X, paddedBounds.Y, mImageSize.Width, mImageSize.Height);
            context.Graphics.DrawImage(mImage, imageBounds);
         }

         // The combined height comes from Text alone, so an item with an empty Text returns here
         // and does not draw its ExtraText either.
         if (mCombinedTextSize.Height <= 0)
         {
            return;
         }

         Font usedFont = mFont ?? context.Font;
         // When selected, an unset SelectedForeColor falls back to the context brush, not to
         // ForeColor.
         Color usedForeColor = mSelected ? mSelectedForeColor : mForeColor;

         SolidBrush textBrush = usedForeColor == Color.Empty ? context.TextBrush : new SolidBrush(usedForeColor);
         if (!string.IsNullOrEmpty(mText))
         {
            int left = paddedBounds.X + mTextIndent;
            // Centers the text vertically using integer division. Example: a padded height of 16
            // and a text height of 13 give an offset of 1.
            int top = paddedBounds.Y + (paddedBounds.Height - mTextSize.Height) / 2;
            // Keeps Text clear of ExtraText. Example: with a padded width of 80, ExtraText 20
            // wide, indent 0 and Text 70 wide, the Text is given only 60 pixels.
            int textWidth = Math.Min(mTextSize.Width, paddedBounds.Width - mExtraTextSize.Width - mTextIndent);
            Rectangle textBounds = new Rectangle(left, top, textWidth, mTextSize.Height);

            // The alignment is set on the context's shared StringFormat and stays changed for
            // later users. That is why each text block sets it again before drawing.
            context.StringFormat.Alignment = StringAlignment.Near;
            context.Graphics.DrawString(mText, usedFont, textBrush, textBounds, context.StringFormat);
         }
         if (!string.IsNullOrEmpty(mExtraText))
         {
            // ExtraText is right-aligned against the padded right edge, using its measured width.
            int left = paddedBounds.Right - mExtraTextSize.Width;
            int top = paddedBounds.Y + (paddedBounds.Height - mExtraTextSize.Height) / 2;

            Rectangle extraTextBounds = new Rectangle(left, top, mExtraTextSize.Width, mExtraTextSize.Height);
            context.StringFormat.Alignment = StringAlignment.Far;
            context.Graphics.DrawString(mExtraText, usedFont, textBrush, extraTextBounds, context.StringFormat);
         }
      }

      /// <summary>
      /// Reads mBounds, so Paint must assign it before calling this method.
      /// </summary>
      void PaintBackgroundAndBorder(PieChartPaintContext context)
      {
         Color usedBackColor;
         Color usedBorderColor;

         if (mSelected)
         {
            usedBackColor = mSelectedBackColor;
            usedBorderColor = mSelectedBorderColor;
         }
         else
         {
            usedBackColor = mBackColor;
            usedBorderColor = mBorderColor;
         }

         // Color.Empty means no background fill; the same rule applies to the border below.
         if (usedBackColor != Color.Empty)
         {
            using (SolidBrush brush = new SolidBrush(usedBackColor))
            {
               context.Graphics.FillRectangle(brush, mBounds);
            }
         }
         if (usedBorderColor != Color.Empty)
         {
            using (Pen pen = new Pen(usedBorderColor))
            {
               Rectangle adjustedBounds = mBounds;
               // GDI+ DrawRectangle draws one pixel beyond Width and Height, so shrinking both by
               // 1 keeps the border inside mBounds.
               adjustedBounds.Width -= 1;
               adjustedBounds.Height -= 1;
               context.Graphics.DrawRectangle(pen, adjustedBounds);
            }
         }
      }
      #endregion
      #region Utility

      /// <summary>
      /// An empty or null string measures as Size.Empty without using the Graphics. The layout
      /// width of int.MaxValue prevents wrapping. Width is rounded up (49.2 becomes 50) and height
      /// is rounded to nearest (13.4 becomes 13).
      /// </summary>
      private Size MeasureString(PieChartPaintContext context, string text)
      {
         if (string.IsNullOrEmpty(text))
         {
            return Size.Empty;
         }

         Font usedFont = mFont ?? context.Font;
         SizeF size = context.Graphics.MeasureString(text, usedFont, int.MaxValue, context.StringFormat);
         int width = (int)Math.Ceiling(size.Width);
         int height = (int)Math.Round(size.Height);
         return new Size(width, height);
      }
      #endregion
   }
}
