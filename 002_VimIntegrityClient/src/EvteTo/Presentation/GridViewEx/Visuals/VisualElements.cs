using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
  /// <summary>
  /// Handy helper methods for Layout, so that IVisualCompositeLayoutStrategys can be reusable.
  /// </summary>
  public static class LayoutHelper
  {
    /// <summary>
    /// Aligns a child rectangle inside the parent Layout rectangle,
    /// with specifying directions.
    /// </summary>
    /// <param name="layoutRect">The Rectangle to which align to.</param>
    /// <param name="size">The size of the rectangle to align.</param>
    /// <param name="alignment">The direction to align.</param>
    /// <returns>Aligned rectangle with the specified direction.</returns>
    public static Rectangle AlignBounds(Rectangle layoutRect, Size size, ContentAlignment alignment)
    {
      // Any alignment value not listed below leaves x and y at 0. The clamp further down then
      // raises them to at least the layout origin.
      int x = 0, y = 0;
      // The result is never larger than the layout rect, so the centre, right and bottom offsets
      // below are never negative for a layout rect of non-negative size.
      int width  = Math.Min(layoutRect.Width,  size.Width);
      int height = Math.Min(layoutRect.Height, size.Height);

      switch (alignment)
      {
        case ContentAlignment.BottomCenter:
          // With layout (10,20,100x30), size 40x50 and MiddleCenter, width is 40, height is
          // clamped to 30, x = 10 + (100-40)/2 = 40 and y = 20.
          x = layoutRect.X + (layoutRect.Width - width) / 2;
          y = layoutRect.Bottom - height;
          break;
        case ContentAlignment.BottomLeft:
          x = layoutRect.X;
          y = layoutRect.Bottom - height;
          break;
        case ContentAlignment.BottomRight:
          x = layoutRect.Right - width;
          y = layoutRect.Bottom - height;
          break;
        case ContentAlignment.MiddleCenter:
          x = layoutRect.X + (layoutRect.Width - width) / 2;
          y = layoutRect.Y + (layoutRect.Height - height) / 2;
          break;
        case ContentAlignment.MiddleLeft:
          x = layoutRect.X;
          y = layoutRect.Y + (layoutRect.Height - height) / 2;
          break;
        case ContentAlignment.MiddleRight:
          x = layoutRect.Right - width;
          y = layoutRect.Y + (layoutRect.Height - height) / 2;
          break;
        case ContentAlignment.TopCenter:
          x = layoutRect.X + (layoutRect.Width - width) / 2;
          y = layoutRect.Y;
          break;
        case ContentAlignment.TopLeft:
          x = layoutRect.X;
          y = layoutRect.Y;
          break;
        case ContentAlignment.TopRight:
          x = layoutRect.Right - width;
          y = layoutRect.Y;
          break;
      }

      // This keeps the rectangle from starting before the layout origin, even when the offsets
      // above come out negative.
      x = Math.Max(layoutRect.X, x);
      y = Math.Max(layoutRect.Y, y);

      return new Rectangle(x, y, width, height);
    }

    /// <summary>
    /// Inflate the size with padding dimensions.
    /// </summary>
    /// <param name="size">The size to inflate.</param>
    /// <param name="padding">Padding dimension to apply.</param>
    /// <returns>Inflated size.</returns>
    public static Size InflateSize(Size size, Padding padding)
    {
      // Horizontal is Left+Right and Vertical is Top+Bottom. A 50x20 size with uniform padding 3
      // becomes 56x26.
      int w = size.Width  + padding.Horizontal;
      int h = size.Height + padding.Vertical;
      return new Size(w, h);
    }
  }

  /// <summary>
  /// Represents a paint context that visuals to consume while they are being painted.
  /// </summary>
  public class PaintContext
  {
    /// <summary>
    /// Construct from a Graphics object.
    /// </summary>
    /// <param name="graphics">The graphics object to use when painting.</param>
    public PaintContext(Graphics graphics)
    {
      this.Graphics = graphics;
      // Visuals share this one StringFormat. Each visual applies its own settings before use.
      this.SharedStringFormat = new StringFormat();
    }

    /// <summary>
    /// Graphics object to use when painting.
    /// </summary>
    public Graphics Graphics;

    /// <summary>
    /// State of the current painting. This can be used by Visuals
    /// to retrieve more info on current painting.
    /// </summary>
    public object State;

    /// <summary>
    /// Global StringFormat object for visuals to share;
    /// but should be left on default value when painting is done.
    /// </summary>
    public StringFormat SharedStringFormat;
  }

  /// <summary>
  /// Text visual to display text information.
  /// </summary>
  public class TextElement : ContentElement
  {
    /// <summary>
    /// Property name for Text -- provided to make property change
    /// handling easier for users of TextVisual.
    /// </summary>
    public const string PROPERTY_TEXT = "Text";

    /// <summary>
    /// Property name for FontInfo -- provided to make property change
    /// handling easier for users of TextVisual.
    /// </summary>
    public const string PROPERTY_FONT_INFO = "FontInfo";

    /// <summary>
    /// Property name for ForeColor -- provided to make property change
    /// handling easier for users of TextVisual.
    /// </summary>
    public const string PROPERTY_FORE_COLOR = "ForeColor";

    /// <summary>
    /// Property name for TextFormat -- provided to make property change
    /// handling easier for users of TextVisual.
    /// </summary>
    public const string PROPERTY_FORMAT = "Format";

    /// <summary>
    /// Initializes a visual with defaults for properties.
    /// </summary>
    public TextElement()
    {
      mTextNeedMeasure  = true;
      mForeColor        = Color.Empty;
      mFontInfo         = FontInfo.Default;
      mTextFormatInfo   = TextFormatInfo.Default;
    }

    /// <summary>
    /// Text Format info.
    /// </summary>
    public TextFormatInfo Format
    {
      get { return mTextFormatInfo; }
      set
      {
        if (mTextFormatInfo == value)
          return;

        // A listener can cancel the change through argsEx.Cancel. In that case the field stays as
        // it was and no changed event fires.
        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_FORMAT, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mTextFormatInfo = value;
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_FORMAT));
        }
      }
    }

    /// <summary>
    /// Gets or sets the text that belongs to the CaptionVisual.
    /// </summary>
    public string Text
    {
      get { return mText; }
      set
      {
        if (mText == value)
          return;

        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_TEXT, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mText = value;
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_TEXT));
        }
      }
    }
    
    /// <summary>
    /// Gets or sets the FontInfo that indicates the style and size of the are
    /// specified by this DataGridCaption.
    /// </summary>
    public FontInfo FontInfo
    {
      get { return mFontInfo; }
      set
      {
        if (mFontInfo == value)
          return;

        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_FONT_INFO, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mFontInfo = value;
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_FONT_INFO));
        }
      }
    }

    /// <summary>
    /// Gets or sets the foreground color.
    /// </summary>
    public Color ForeColor
    {
      get 
      {
        // Color.Empty means "not set" and falls back to the system text colour at read time.
        if (mForeColor == Color.Empty)
          return SystemColors.ControlText;

        return mForeColor; 
      }
      set
      {
        // This compares against the effective colour, so setting ControlText while unset counts as
        // no change and keeps mForeColor empty.
        if (ForeColor == value)
          return;

        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_FORE_COLOR, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mForeColor = value;
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_FORE_COLOR));
        }
      }
    }

    /// <summary>
    /// Measures text in a given size.
    /// </summary>
    /// <param name="context">Painting context.</param>
    /// <param name="availableSize">Availabe size for measurement.</param>
    /// <returns>Returns measured text size.</returns>
    public virtual Size MeasureText(PaintContext context, Size availableSize)
    {
      // Null and empty text both measure as Size.Empty without creating a font.
      if (string.IsNullOrEmpty(mText))
        return Size.Empty;

      SizeF textSize;
      // A font is created for each measure and disposed right away, so nothing GDI-related is kept
      // between paints.
      using (Font textFont = mFontInfo.ToFont())
      {
        // The shared StringFormat is reset from this element's format on every use, because other
        // visuals write to the same instance.
        mTextFormatInfo.ApplyToStringFormat(context.SharedStringFormat);
        textSize = context.Graphics.MeasureString(mText, textFont, availableSize, context.SharedStringFormat);
      }

      // The width is rounded up so DrawString into a rect of this width does not wrap or clip the
      // last glyph. The height is only rounded. A measure of 37.2x14.6 gives 38x15.
      return new Size((int)Math.Ceiling(textSize.Width), (int)Math.Round(textSize.Height));
    }

    #region Overrides.
    /// <summary>
    /// Override to set measure flag.
    /// </summary>
    protected override void OnBoundsChanged()
    {
      base.OnBoundsChanged();
      // The available width changes with the bounds, so the cached measure becomes invalid.
      mTextNeedMeasure = true;
    }

    /// <summary>
    /// Override to set measure flag.
    /// </summary>
    /// <param name="e">PropertyChangedEventArgs</param>
    protected override void OnPropertyChanged(PropertyChangedEventArgsEx e)
    {
      // Any property change, including Format and FontInfo, forces a re-measure on the next
      // PrePaint. The flag is set before listeners run.
      mTextNeedMeasure = true;
      base.OnPropertyChanged(e);
      Invalidate();
    }

    /// <summary>
    ///  Override to measure text.
    /// </summary>
    /// <param name="g">Painting context</param>
    protected internal override void PrePaint(PaintContext context)
    {
      base.PrePaint(context);

      if (mTextNeedMeasure)
      {
        mTextSize = MeasureText(context, ContentRectangle.Size);
        mTextNeedMeasure = false;
      }
    }

    /// <summary>
    ///  Override to paint the text.
    /// </summary>
    /// <param name="g">Painting context</param>
    protected internal override void PostPaint(PaintContext context)
    {
      base.PostPaint(context);

      if (string.IsNullOrEmpty(mText))
        return;

      // Uses the size measured in PrePaint, so PrePaint must run before PostPaint, or the text is
      // aligned with a stale or empty size. AlignBounds then trims that size to ContentRectangle.
      Rectangle textRect = LayoutHelper.AlignBounds(ContentRectangle, mTextSize, Alignment);
      // A zero-size rect, from empty content or a zero measure, skips creating the font and brush.
      if (textRect.Width > 0 && textRect.Height > 0)
      {
        using (Font captionFont = mFontInfo.ToFont())
        {
          // The format is reapplied here for the same reason as in MeasureText, so drawing matches
          // measuring.
          mTextFormatInfo.ApplyToStringFormat(context.SharedStringFormat);
          using (SolidBrush captionBrush = new SolidBrush(ForeColor))
          {
            context.Graphics.DrawString(mText, captionFont, captionBrush, textRect, context.SharedStringFormat);
          }
        }
      }
    }
    
    /// <summary>
    /// Gets the preferred size of the visual given the current text information.
    /// </summary>
    /// <param name="context">Painting context</param>
    /// <returns>Preferred size of the visual measured.</returns>
    public override Size GetPreferredSize(PaintContext context)
    {
      if (string.IsNullOrEmpty(mText))
        return Size.Empty;

      // This measures without a size limit, so the preferred size is the unwrapped text size.
      return MeasureText(context, new Size(int.MaxValue, int.MaxValue));
    }
    #endregion

    #region Implementations.
    private string mText;
    private FontInfo mFontInfo;
    private TextFormatInfo mTextFormatInfo;
    private Color mForeColor;
    private Size  mTextSize;
    private bool  mTextNeedMeasure;
    #endregion
  }

  /// <summary>
  /// Visual that displays text and image adjacently.
  /// </summary>
  public class TextImageElement : ContentElement
  {
    /// <summary>
    /// Property name for TextImageRelation -- provided to make property change
    /// handling easier for users of TextImageVisual.
    /// </summary>
    public const string PROPERTY_TEXTIMAGE_RELATION = "TextImageRelation";

    /// <summary>
    /// Property name for TextImageSpacing -- provided to make property change
    /// handling easier for users of TextVisual.
    /// </summary>
    public const string PROPERTY_TEXTIMAGE_SPACING = "TextImageSpacing";

    /// <summary>
    /// Initialize the visual with defaults for properties.
    /// </summary>
    public TextImageElement()
    {
      mImage                = new ImageElement();
      mText                 = new TextElement();
      mTextImageRelation    = TextImageRelation.ImageBeforeText;
      mTextImageSpacing     = 4;
      mNeedLayout           = true;
    }

    /// <summary>
    /// Gets and sets how the image and text are related by their Aligned positions.
    /// </summary>
    public TextImageRelation TextImageRelation
    {
      get { return mTextImageRelation; }
      set
      {
        if (mTextImageRelation == value)
          return;

        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_TEXTIMAGE_RELATION, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mTextImageRelation = value;
          // The layout is marked dirty before listeners are told, so a repaint they trigger lays
          // out again.
          InvalidateLayout();
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_TEXTIMAGE_RELATION));
        }
      }
    }

    /// <summary>
    /// Gets or sets the distance (in pixels) between the text and the
    /// image on this TextImageVisual. 
    /// </summary>
    public int TextImageSpacing
    {
      get { return mTextImageSpacing; }
      set
      {
        if (mTextImageSpacing == value)
          return;

        PropertyChangingEventArgsEx argsEx = new PropertyChangingEventArgsEx(PROPERTY_TEXTIMAGE_SPACING, value);
        OnPropertyChanging(argsEx);

        if (!argsEx.Cancel)
        {
          mTextImageSpacing = value;
          InvalidateLayout();
          OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_TEXTIMAGE_SPACING));
        }
      }
    }

    /// <summary>
    /// Image visual contained by this TextImageVisual.
    /// </summary>
    public ImageElement ImageElement
    {
      get { return mImage; }
    }

    /// <summary>
    /// Text visual contained by this TextImageVisual.
    /// </summary>
    public TextElement TextElement
    {
      get { return mText; }
    }

    #region Overrides.
    /// <summary>
    /// Overriden.
    /// </summary>
    protected internal override void PrePaint(PaintContext context)
    {
      base.PrePaint(context);

      // Call layout if needed, including when the text has changed since the last layout.
      if (mNeedLayout || mLaidOutText != mText.Text)
      {
        UpdateLayout(context);
        mLaidOutText = mText.Text;
        mNeedLayout = false;
      }

      // The layout runs before the children's PrePaint on purpose. Setting the children's Bounds
      // marks the text for re-measure, so this ordering makes it re-measure in this same pass
      // against its new ContentRectangle.
      mImage.PrePaint(context);
      mText.PrePaint(context);
    }

    /// <summary>
    /// Overriden.
    /// </summary>
    protected internal override void PostPaint(PaintContext context)
    {
      base.PostPaint(context);

      mImage.PostPaint(context);
      mText.PostPaint(context);
    }

    /// <summary>
    /// Invalidates the layout and centainly cause the its children to be re-measured and re-positioned
    /// when they get painted next time.
    /// </summary>
    public virtual void InvalidateLayout()
    {
      mNeedLayout = true;
    }

    /// <summary>
    /// Computes and updates the Bounds of contained visuals (Image and Text).
    /// </summary>
    /// <param name="context">Painting context</param>
    protected virtual void UpdateLayout(PaintContext context)
    {
      Rectangle contentRect = this.ContentRectangle;
      // Nothing is placed in an empty content area, and the children keep their previous bounds.
      if (contentRect.Width <= 0 || contentRect.Height <= 0)
        return;

      // If it is overlay, then simply update the bounds and let the inner visual be responsible
      // for layout.
      if (mTextImageRelation == TextImageRelation.Overlay)
      {
        // In overlay both parts share the full content rect, and each aligns itself inside it with
        // its own Alignment.
        mImage.Bounds = contentRect;
        mText.Bounds  = contentRect;
        return;
      }

      // Compute the size of the image
      Size imageSize = (mImage.Image == null ? Size.Empty : mImage.ImageSize);

      // Compute the available size for text
      Size availableTextSize  = GetAvailableTextSize(contentRect, imageSize);
      // The text is measured against the space left after the image and spacing, so wrapping
      // follows that width. With a 100x20 content rect, a 16x16 image and spacing 4 beside the
      // text, the text gets 80x20. A narrow rect can make the available width negative.
      Size textSize           = mText.MeasureText(context, availableTextSize);
      // The measured size can be larger than the space offered, so it is clamped to keep the
      // combined block inside the content rect.
      textSize.Width  = Math.Min(availableTextSize.Width,  textSize.Width);
      textSize.Height = Math.Min(availableTextSize.Height, textSize.Height);

      // Compute the size of the whole
      Size combinedSize = GetCombinedSize(imageSize, textSize);

      // Compute the bounds of the whole.
      Rectangle combinedRect  = LayoutHelper.AlignBounds(contentRect, combinedSize, Alignment);

      // Update the bounds of the image and text.
      UpdateImageBounds(combinedRect, imageSize);
      UpdateTextBounds(combinedRect, textSize);
    }

    /// <summary>
    /// Override to invalidate layout.
    /// </summary>
    protected override void OnBoundsChanged()
    {
      base.OnBoundsChanged();
      InvalidateLayout();
    }

    private void UpdateImageBounds(Rectangle combinedRect, Size imageSize)
    {
      Rectangle imageAvailableBounds = Rectangle.Empty;
      switch (mTextImageRelation)
      {
        case TextImageRelation.ImageBeforeText:
          {
            imageAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Y, imageSize.Width, combinedRect.Height);
          }
          break;
        case TextImageRelation.ImageAboveText:
          {
            // The slot height is capped so the image slot never extends past the block.
            imageAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Y, combinedRect.Width, Math.Min(combinedRect.Height, imageSize.Height));
          }
          break;
        case TextImageRelation.TextBeforeImage:
          {
            // The image takes the right end of the block, with the text starting at the left.
            imageAvailableBounds = new Rectangle(combinedRect.Right - imageSize.Width, combinedRect.Y, imageSize.Width, combinedRect.Height);
          }
          break;
        case TextImageRelation.TextAboveImage:
          {
            // The image takes the bottom of the block, and the text takes the top.
            imageAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Bottom - imageSize.Height, combinedRect.Width, Math.Min(combinedRect.Height, imageSize.Height));
          }
          break;
      }

      mImage.Bounds = LayoutHelper.AlignBounds(imageAvailableBounds, imageSize, mImage.Alignment);
    }

    private void UpdateTextBounds(Rectangle combinedRect, Size textSize)
    {
      Rectangle textAvailableBounds = Rectangle.Empty;
      switch (mTextImageRelation)
      {
        case TextImageRelation.ImageBeforeText:
          {
            // The text takes the right end of the block, so the spacing falls between the image
            // and the text.
            textAvailableBounds = new Rectangle(combinedRect.Right - textSize.Width, combinedRect.Y, textSize.Width, combinedRect.Height);
          }
          break;
        case TextImageRelation.ImageAboveText:
          {
            textAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Bottom - textSize.Height, combinedRect.Width, textSize.Height);
          }
          break;
        case TextImageRelation.TextBeforeImage:
          {
            textAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Y, textSize.Width, combinedRect.Height);
          }
          break;
        case TextImageRelation.TextAboveImage:
          {
            textAvailableBounds = new Rectangle(combinedRect.X, combinedRect.Y, combinedRect.Width, textSize.Height);
          }
          break;
      }

      mText.Bounds = LayoutHelper.AlignBounds(textAvailableBounds, textSize, mText.Alignment);
    }

    private Size GetAvailableTextSize(Rectangle layoutRect, Size imageSize)
    {
      // Spacing counts only when there is an image. A text-only element gets the full content rect
      // and no gap.
      int spacing = (imageSize == Size.Empty ? 0 : mTextImageSpacing);
      int width = 0, height = 0;

      switch (mTextImageRelation)
      {
        case TextImageRelation.ImageAboveText:
        case TextImageRelation.TextAboveImage:
          width   = layoutRect.Width;
          height  = layoutRect.Height - imageSize.Height - spacing;
          break;
        case TextImageRelation.ImageBeforeText:
        case TextImageRelation.TextBeforeImage:
          width   = layoutRect.Width - imageSize.Width - spacing;
          height  = layoutRect.Height;
          break;
        case TextImageRelation.Overlay:
          width   = layoutRect.Width;
          height  = layoutRect.Height;
          break;
      }

      return new Size(width, height);
    }

    private Size GetCombinedSize(Size imageSize, Size textSize)
    {
      // Spacing is added only when an image is present. For ImageBeforeText with a 16x16 image,
      // spacing 4 and 50x13 text, the result is 70x16. With empty text it is 20x16, because the
      // spacing stays while the image exists.
      int spacing = (imageSize == Size.Empty ? 0 : mTextImageSpacing);
      int width = 0, height = 0;
      switch (mTextImageRelation)
      {
        case TextImageRelation.ImageAboveText:
        case TextImageRelation.TextAboveImage:
          width   = Math.Max(imageSize.Width, textSize.Width);
          height  = imageSize.Height + spacing;
          // Zero-height text adds nothing, leaving just the image plus spacing.
          if (textSize.Height > 0)
            height += textSize.Height;
          break;
        case TextImageRelation.ImageBeforeText:
        case TextImageRelation.TextBeforeImage:
          width   = imageSize.Width + spacing;
          if (textSize.Width > 0)
            width += textSize.Width;
          height  = Math.Max(imageSize.Height, textSize.Height);
          break;
      }

      return new Size(width, height);
    }
    #endregion

    #region Implementations.
    private TextImageRelation mTextImageRelation;
    private int mTextImageSpacing;
    private bool mNeedLayout;
    private string mLaidOutText;
    private ImageElement mImage;
    private TextElement mText;
    #endregion
  }

  /// <summary>
  /// Represents a visual that has children visuals, and participate
  /// in layout operations to measure and arrange its children.
  /// </summary>
  public class VisualComposite : ContentElement
  {
    /// <summary>
    /// Initializes an empty composite.
    /// </summary>
    public VisualComposite()
    {
      mChildren = new List<VisualElement>();
    }

    /// <summary>
    /// Gets or sets the layout strategy.
    /// </summary>
    public IVisualCompositeLayoutStrategy LayoutStrategy
    {
      get
      {
        return mLayoutStrategy;
      }
      set
      {
        if (mLayoutStrategy == value)
          return;

        mLayoutStrategy = value;
        this.InvalidateLayout();
      }
    }

    /// <summary>
    /// Gets contained children visuals.
    /// </summary>
    public VisualElement[] Children
    {
      // This returns a copy, so changing the array does not change the children.
      get { return mChildren.ToArray(); }
    }
    /// <summary>
    /// Appends the specified child visual to the end of the child list
    /// of this composite.
    /// </summary>
    /// <param name="child"></param>
    public void AddChild(VisualElement child)
    {
      InsertChildCore(child, mChildren.Count);
    }

    /// <summary>
    /// Core implementation to insert the child into the composite.
    /// </summary>
    /// <param name="child">The visual to insert.</param>
    /// <param name="index">Index at which the visual will be inserted.</param>
    protected virtual void InsertChildCore(VisualElement child, int index)
    {
      ValidateInsertChild(child, index);

      mChildren.Insert(index, child);
      child.SetParent(this);
    }

    #region Child connection handlers
    /// <summary>
    /// Called when a child visual is invalidated.
    /// </summary>
    /// <param name="child">The child that is invalidated.</param>
    protected internal virtual void OnChildInvalidated(VisualElement child)
    {
    }

    /// <summary>
    /// Called when a child visual is about to change its properties.
    /// </summary>
    /// <param name="child">The child that is to change.</param>
    /// <param name="e">EventArgs for property changing.</param>
    protected internal virtual void OnChildPropertyChanging(VisualElement child, PropertyChangingEventArgsEx e)
    {
    }

    /// <summary>
    /// Called when a child visual has changed its properties.
    /// </summary>
    /// <param name="child">The child that is changed.</param>
    /// <param name="e">EventArgs for property change.</param>
    protected internal virtual void OnChildPropertyChanged(VisualElement child, PropertyChangedEventArgsEx e)
    {
    }
    #endregion

    /// <summary>
    /// Validates the specified child to be inserted into this composite by checking it self
    /// and its parent.
    /// </summary>
    /// <param name="child">Child to validate.</param>
    /// <param name="index">Index at which the child will be inserted.</param>
    protected virtual void ValidateInsertChild(VisualElement child, int index)
    {
      if (child == null)
        throw new ArgumentNullException("Child");

      // An index equal to Count is allowed and means append, which is what AddChild uses.
      if (index < 0 || index > mChildren.Count)
        throw new IndexOutOfRangeException("Index");

      // A child can belong to only one composite, and inserting it twice into the same one is
      // rejected as well.
      if (child.Parent != null)
      {
        if (child.Parent != this)
          throw new ArgumentException("The specified child is already parented by another composite");
        else
          throw new ArgumentException("The specified child is already parented by this composite");
      }
    }

    /// <summary>
    /// Invalidates the layout of this composite. The layout strategy will be invoked to layout
    /// children visuals. If no layout strategy is available, this visual does not layout them.
    /// </summary>
    public void InvalidateLayout()
    {
      mLayoutDirty = true;
    }

    /// <summary>
    /// Requests the current layout strategy to layout children visuals,
    /// or falls back to the local layout of this visual.
    /// </summary>
    /// <param name="g">Painting context</param>
    protected void PerformLayout(PaintContext context)
    {
      if (!mLayoutDirty)
        return;

      // The strategy gets first chance at the layout. If there is none, or it declines this
      // composite, the local layout is used, and by default that does nothing.
      if (mLayoutStrategy != null && mLayoutStrategy.CanLayout(this))
        mLayoutStrategy.Layout(this, context);
      else
        this.PerformLocalLayout(context);
    }

    /// <summary>
    /// Override this if you really want to do the layout of children visuals.
    /// </summary>
    protected virtual void PerformLocalLayout(PaintContext context)
    {
    }

    /// <summary>
    /// Override to invalidate layout.
    /// </summary>
    protected override void OnBoundsChanged()
    {
      base.OnBoundsChanged();
      // The children's positions depend on these bounds, so the layout has to run again.
      this.InvalidateLayout();
    }

    /// <summary>
    /// Performs pending layout, then paints the children.
    /// </summary>
    /// <param name="context">The painting context.</param>
    public override void Paint(PaintContext context)
    {
      // An invisible composite skips both the layout and painting its children, so a dirty layout
      // waits until it becomes visible.
      if (!Visible)
        return;

      // Do the layout first.
      if (mLayoutDirty)
        PerformLayout(context);

      // Children are painted in list order, so later children draw over earlier ones.
      foreach (VisualElement child in mChildren)
        child.Paint(context);
    }


    #region Implementations
    private readonly List<VisualElement> mChildren;
    private IVisualCompositeLayoutStrategy mLayoutStrategy;
    private bool mLayoutDirty;
    #endregion
  }
}
