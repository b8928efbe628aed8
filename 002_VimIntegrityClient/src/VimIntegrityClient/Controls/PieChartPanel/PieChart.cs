using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls.PieChartPanel {
	/// <summary>
	/// Represents a pie chart which displays one or more slices (one per data item) and a legend.
	/// The pie chart is represented graphically by a collection of PieChartSlice object and it's legend 
	/// is represented by a PieChartLegend object.
	/// </summary>
	public class PieChart {
		#region Fields
		/// <summary>
		/// Together with the constructor these fields define the defaults that the ShouldSerialize
		/// methods compare against, so a changed default must be changed in both places.
		/// </summary>
		private SmoothingMode mSmoothingMode;
		private Rectangle mBounds;
		private Rectangle mLegendBounds;
		private Size mFixedSize;
		private Size mMinimumSize;
		private Padding mPadding;
		private Padding mChartAreaPadding;
		private float mStartingAngle;
		private PieChartShadowInfo mShadowInfo;
		private List<PieSlice> mSlices;
		private Color mBevelColor;
		private Color mBorderColor;
		private Color mHeaderLightColor;
		private Color mHeaderDarkColor;
		private int mBevelSize;
		private PieChartSizeMode mSizeMode;
		private ContentAlignment mPieAlignment;
		private ContentAlignment mLegendAlignment;
		private PieChartLegend mLegend;
		private PieChartLegendItem mHeaderItem;
		private PieSlice mPrimarySlice;
		private PieChartPrimaryInfoItem mPrimaryInfoItem;
		private bool mShowLegend;
		private bool mShowHeader;
		private Font mPrimaryInfoFont;
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Font used to display the primary info of the chart. 
		/// That is the information that resides in the top-left corner of the pie area.
		/// </summary>
		[DefaultValue(null),
			Description("Gets or sets the Font used to display the primary info of the chart. That is the information that resides in the top-left corner of the pie area.")]
		public Font PrimaryInfoFont {
			get { return mPrimaryInfoFont; }
			// A null value is ignored, so once a font is set it cannot be cleared; the 20pt
			// fallback in PreparePaintContext is used only while no font has ever been set.
			set {
				if (value != null) {
					mPrimaryInfoFont = value;
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PieSlice PrimarySlice {
			get { return mPrimarySlice; }
			set {
				mPrimarySlice = value;
			}
		}

		[Browsable(false)]
		public Rectangle LegendBounds {
			get { return mLegendBounds; }
		}

		/// <summary>
		/// Gets or sets the value that determines whether the legend is displayed or not.
		/// </summary>
		[DefaultValue(true),
			Description("Determines whether the legend is displayed or not.")]
		public bool ShowLegend {
			get { return mShowLegend; }
			set { mShowLegend = value; }
		}

		/// <summary>
		/// Gets or sets the value that determines whether the header is displayed or not.
		/// </summary>
		[DefaultValue(true),
			Description("Determines whether the header is displayed or not.")]
		public bool ShowHeader {
			get { return mShowHeader; }
			set { mShowHeader = value; }
		}

		/// <summary>
		/// Gets or sets the color to be used when painting chart's border.
		/// </summary>
		[Description("Gets or sets the color used to draw chart's border.")]
		public Color BorderColor {
			get { return mBorderColor; }
			set { mBorderColor = value; }
		}
		private bool ShouldSerializeBorderColor() {
			return mBorderColor != SystemColors.ControlDark;
		}

		/// <summary>
		/// Gets or sets the color to be used when painting bevel effect.
		/// </summary>
		[Description("Gets or sets the color to be used when painting bevel effect.")]
		public Color BevelColor {
			get { return mBevelColor; }
			set { mBevelColor = value; }
		}
		private bool ShouldSerializeBevelColor() {
			return mBevelColor != Color.FromArgb(128, Color.Black);
		}

		/// <summary>
		/// Gets or sets the light color of the header gradient.
		/// </summary>
		[Description("Gets or sets the light color of the header gradient.")]
		public Color HeaderLightColor {
			get { return mHeaderLightColor; }
			set { mHeaderLightColor = value; }
		}
		private bool ShouldSerializeHeaderLightColor() {
			return mHeaderLightColor != Color.White;
		}

		/// <summary>
		/// Gets or sets the dark color of the header gradient.
		/// </summary>
		[Description("Gets or sets the dark color of the header gradient.")]
		public Color HeaderDarkColor {
			get { return mHeaderDarkColor; }
			set { mHeaderDarkColor = value; }
		}
		private bool ShouldSerializeHeaderDarkColor() {
			return mHeaderDarkColor != Color.FromArgb(196, 196, 196);
		}

		/// <summary>
		/// Gets the sum of all values represented by the pie chart's slices.
		/// </summary>
		[Browsable(false)]
		public float TotalValue {
			// An empty slice list gives 0, which UpdateSlices and PaintPrimaryInfo treat as a
			// special case.
			get {
				float retVal = 0;
				foreach (PieSlice slice in mSlices) {
					retVal += slice.Value;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Gets or set the padding to be used between the chart area and other elements of the chart.
		/// </summary>
		[Description("Gets or set the padding between the chart area and other elements of the chart.")]
		public Padding ChartAreaPadding {
			get { return mChartAreaPadding; }
			set { mChartAreaPadding = value; }
		}
		private bool ShouldSerializeChartAreaPadding() {
			return mChartAreaPadding != new Padding(0, 0, 0, 4);
		}

		/// <summary>
		/// Gets the legend for the pie chart.
		/// </summary>
		[Description("Gets the legend for the chart.")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PieChartLegend Legend {
			get { return mLegend; }
		}

		/// <summary>
		/// Gets the collection of all PieChartSlice instances which belong to the pie chart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Gets the collection of all slices displayed by the chart.")]
		public List<PieSlice> Slices {
			get { return mSlices; }
		}
		private bool ShouldSerializeSlices() {
			return mSlices.Count > 0;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Rectangle Bounds {
			get { return mBounds; }
			set { mBounds = value; }
		}

		/// <summary>
		/// Gets the bounds which result from applying the padding to the bounding rectangle.
		/// </summary>
		[Browsable(false)]
		public virtual Rectangle ContentBounds {
			get { return ApplyPadding(mBounds, mPadding); }
		}

		/// <summary>
		/// Gets or sets the sizing mode to be used when calculating the chart's painting bounds withing the bounding rectangle.
		/// </summary>
		[DefaultValue(PieChartSizeMode.FitSquare),
		Description("Gets or sets the sizing mode to be used when calculating the chart's painting bounds withing the bounding rectangle.")]
		public PieChartSizeMode SizeMode {
			get { return mSizeMode; }
			set { mSizeMode = value; }
		}

		/// <summary>
		/// Gets or sets the bevel size used when painting the chart.
		/// Normal values are between 0 and 30.
		/// The bigger the number, the bigger the bevel area.
		/// </summary>
		[DefaultValue(0)]
		public int BevelSize {
			get { return mBevelSize; }
			set {
				// Negative sizes become 0, which turns the bevel off.
				value = Math.Max(0, value);
				mBevelSize = value;
			}
		}

		/// <summary>
		/// Gets or sets the starting angle of the chart's slices. Defaults to (-90), which is 12 o-clock.
		/// </summary>
		[DefaultValue(-90f),
			Description("Gets or sets the starting angle of the slices. Defaults to (-90) (12 o-clock).")]
		public float StartingAngle {
			get { return mStartingAngle; }
			set {
				// The angle is clamped to the range -360..360 and is not wrapped, so 400 becomes
				// 360.
				value = Math.Max(value, -360);
				value = Math.Min(value, 360);
				if (mStartingAngle == value) {
					return;
				}
				mStartingAngle = value;
			}
		}

		/// <summary>
		/// Gets or sets the smoothing mode to be used when painting the chart.
		/// </summary>
		[DefaultValue(SmoothingMode.AntiAlias),
		Description("Gets or sets the smoothing mode to be used when painting the chart.")]
		public SmoothingMode SmoothingMode {
			get { return mSmoothingMode; }
			set { mSmoothingMode = value; }
		}

		/// <summary>
		/// Gets or sets the size to be used when SizeMode is PieChartSizeMode.Fixed.
		/// </summary>
		[Description("Gets or sets the size to be used when SizeMode is PieChartSizeMode.Fixed.")]
		public Size FixedSize {
			get { return mFixedSize; }
			set { mFixedSize = value; }
		}
		private bool ShouldSerializeFixedSize() {
			return mFixedSize != new Size(150, 150);
		}

		/// <summary>
		/// Gets or sets the internal padding to be applied on the bounding rectangle.
		/// </summary>
		[Description("Gets or sets the internal padding to be applied on the bounding rectangle.")]
		public Padding Padding {
			get { return mPadding; }
			set { mPadding = value; }
		}
		private bool ShouldSerializePadding() {
			return mPadding != new Padding(5);
		}

		/// <summary>
		/// Gets or sets the alignment to be used when calculating char area bounds.
		/// </summary>
		[DefaultValue(ContentAlignment.MiddleCenter),
		Description("Gets or sets the alignment to be used when calculating char area bounds.")]
		public ContentAlignment PieAlignment {
			get { return mPieAlignment; }
			set { mPieAlignment = value; }
		}

		/// <summary>
		/// Gets or sets the alignment to be used when calculating legend bounds.
		/// </summary>
		[DefaultValue(ContentAlignment.BottomCenter),
		Description("Gets or sets the alignment to be used when calculating legend bounds.")]
		public ContentAlignment LegendAlignment {
			get { return mLegendAlignment; }
			set { mLegendAlignment = value; }
		}

		/// <summary>
		/// An instance of PieChartLegendItem which represents the header of the legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(ExpandableObjectConverter)),
		Description("Gets the item which represents the header of the chart.")]
		public PieChartLegendItem HeaderItem {
			get { return mHeaderItem; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of PieChart.
		/// </summary>
		public PieChart() {
			mSmoothingMode = SmoothingMode.AntiAlias;
			mShadowInfo = PieChartShadowInfo.Default;
			mSlices = new List<PieSlice>();
			mStartingAngle = -90;
			mBevelColor = Color.FromArgb(128, Color.Black);
			mBorderColor = SystemColors.ControlDark;
			mHeaderLightColor = Color.White;
			mHeaderDarkColor = Color.FromArgb(196, 196, 196);
			mBevelSize = 0;
			mPadding = new Padding(5);
			ChartAreaPadding = new Padding(0, 0, 0, 4);
			mSizeMode = PieChartSizeMode.FitSquare;
			mFixedSize = new Size(150, 150);
			mMinimumSize = new Size(20, 20);
			mPieAlignment = ContentAlignment.MiddleCenter;
			mLegendAlignment = ContentAlignment.BottomCenter;
			mLegend = new PieChartLegend(this);
			mHeaderItem = new PieChartLegendItem();
			mShowLegend = true;
			mShowHeader = true;
			mPrimaryInfoItem = new PieChartPrimaryInfoItem();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns the PieChartSlice which corresponds to the specified point. Null is returned if there is no corresponding slice.
		/// </summary>
		/// <param name="pt"></param>
		/// <returns></returns>
		public PieSlice SliceFromPoint(Point pt) {
			foreach (PieSlice slice in mSlices) {
				if (slice.HitTest(pt)) {
					return slice;
				}
			}
			return null;
		}

		/// <summary>
		/// Paints the PieChart into its bounds in the specified graphics.
		/// </summary>
		/// <param name="graphics">The graphics object where to paint</param>
		public virtual void Paint(Graphics graphics) {
			// The caller's graphics state is saved here and restored at the end of this method.
			GraphicsState state = graphics.Save();

			PieChartPaintContext paintContext = PreparePaintContext(graphics);
			Rectangle contentBounds = ContentBounds;

			// The chart header spans the full outer bounds, not the padded content, and it pushes
			// the content down only when it is shown and has height.
			Size headerSize = mHeaderItem.Measure(paintContext);
			Rectangle headerBounds = new Rectangle(mBounds.X, mBounds.Y, mBounds.Width, headerSize.Height);
			if (headerBounds.Height > 0 && mShowHeader) {
				PaintHeaderBackground(paintContext, headerBounds);
				mHeaderItem.Paint(paintContext, headerBounds);
				contentBounds.Y += headerSize.Height;
				contentBounds.Height -= headerSize.Height;
			}

			// This must run before CalculateChartArea, because that method reads the primary info
			// item's size to move the pie to the right of the label.
			if (mPrimarySlice != null) {
				PaintPrimaryInfo(paintContext, contentBounds);
			}

			UpdateSlices();

			// CalculateChartArea also measures the legend. CalculateLegendArea and the legend's
			// Paint then use those measured sizes, so the legend is laid out only after this call.
			Rectangle chartBounds = CalculateChartArea(paintContext, contentBounds);
			var ofs = mShadowInfo.Offset;
			// The pie is skipped when it is no larger than the shadow offset. The legend is still
			// placed below the unshrunk bounds.
			if (chartBounds.Width > ofs.X && chartBounds.Height > ofs.Y) {
				chartBounds = PaintPie(paintContext, chartBounds);
			}

			if (mShowLegend) {
				Rectangle legendBounds = CalculateLegendArea(chartBounds, contentBounds);
				if (legendBounds.Width > 0 && legendBounds.Height > 0) {
					mLegend.Paint(paintContext, legendBounds);
				}
				// This is updated only while the legend is shown, so it keeps its last value after
				// the legend is hidden.
				mLegendBounds = legendBounds;
			}

			// Color.Empty means no border.
			if (mBorderColor != Color.Empty) {
				using (Pen pen = new Pen(mBorderColor)) {
					Rectangle r = mBounds;
					// DrawRectangle covers Width+1 by Height+1 pixels, so one pixel is trimmed to
					// keep the border inside the bounds.
					r.Width -= 1;
					r.Height -= 1;
					paintContext.Graphics.DrawRectangle(pen, r);
				}
			}

			paintContext.Dispose();
			graphics.Restore(state);
		}

		private Rectangle PaintPie(PieChartPaintContext paintContext, Rectangle chartBounds) {
			SmoothingMode oldSmoothingMode = paintContext.Graphics.SmoothingMode;
			paintContext.Graphics.SmoothingMode = mSmoothingMode;

			var ofs = mShadowInfo.Offset;
			// The shadow uses the full bounds. The slices are then drawn in bounds reduced by the
			// offset, so the shadow shows at the right and bottom. The reduced bounds are returned
			// so that the legend can add the offset back.
			PaintShadow(paintContext.Graphics, chartBounds);
			chartBounds.Width -= ofs.X;
			chartBounds.Height -= ofs.Y;
			foreach (PieSlice slice in mSlices) {
				slice.Paint(paintContext.Graphics, chartBounds);
			}
			paintContext.Graphics.SmoothingMode = oldSmoothingMode;

			if (mBevelSize > 0) {
				PaintBevel(paintContext.Graphics, chartBounds);
			}

			return chartBounds;
		}

		private void PaintPrimaryInfo(PieChartPaintContext paintContext, Rectangle contentBounds) {
			float total = TotalValue;
			// With a zero total the primary slice fills the whole pie (see UpdateSlices), so it
			// shows 100%. Math.Round rounds half to even: 1 of 8 gives 12.5, which shows as 12%.
			var percents = total == 0 ? 100 : (int)Math.Round(mPrimarySlice.Value / total * 100f);
			mPrimaryInfoItem.LargeText = mPrimarySlice.LegendItem.ShowPercents ? percents + "%" : string.Empty;
			mPrimaryInfoItem.SmallText = mPrimarySlice.LegendItem.ShowText ? mPrimarySlice.LegendItem.Text : string.Empty;
			mPrimaryInfoItem.SmallTextSecondLine = mPrimarySlice.LegendItem.ShowText
				? mPrimarySlice.LegendItem.SecondLineText : string.Empty;

			Size size = mPrimaryInfoItem.Measure(paintContext);
			// The label is placed at the top-left corner of the content area, below the header.
			Rectangle primaryInfoBounds = new Rectangle(contentBounds.X, contentBounds.Y, size.Width, size.Height);
			mPrimaryInfoItem.Paint(paintContext, primaryInfoBounds);
		}

		/// <summary>
		/// Implements the painting of the shadow around the pie chart.
		/// </summary>
		/// <param name="graphics">The Graphics object to use to paint the shadow.</param>
		/// <param name="bounds">The available bounds where to paint the shadow.</param>
		protected virtual void PaintShadow(Graphics graphics, Rectangle bounds) {
			Point offset = mShadowInfo.Offset;
			// The shadow is drawn only when both offsets are positive.
			if (offset.X <= 0 || offset.Y <= 0) {
				return;
			}

			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(new Rectangle(0, 0, bounds.Width, bounds.Height));

			// The gradient is fully opaque inside an ellipse shrunk by twice the offset and fades
			// out toward the edge. For example, width 100 with offset 5 gives a scale of 0.9.
			float xscale = 1.0f - (Math.Abs(offset.X) * 2.0f) / bounds.Width;
			float yscale = 1.0f - (Math.Abs(offset.Y) * 2.0f) / bounds.Height;
			PathGradientBrush brush = new PathGradientBrush(path);
			brush.WrapMode = WrapMode.Clamp;
			brush.CenterPoint = PointF.Empty;
			brush.CenterColor = mShadowInfo.MainColor;
			brush.FocusScales = new PointF(xscale, yscale);
			brush.SurroundColors = new Color[] { mShadowInfo.TransparentColor };

			GraphicsState savedState = graphics.Save();
			// The paths are built at the origin and moved into place by this transform.
			graphics.TranslateTransform(bounds.X, bounds.Y);
			Rectangle shadowRect = new Rectangle(0, 0, bounds.Width, bounds.Height);
			// Clipping out an ellipse one pixel smaller than the slice area leaves only the
			// crescent that is not covered by the pie.
			shadowRect.Width -= offset.X + 1;
			shadowRect.Height -= offset.Y + 1;
			
			GraphicsPath shadowPath = new GraphicsPath();
			shadowPath.AddEllipse(shadowRect);
			graphics.SetClip(shadowPath, CombineMode.Exclude);

			graphics.FillPath(brush, path);

			path.Dispose();
			shadowPath.Dispose();
			graphics.Restore(savedState);
		}

		/// <summary>
		/// Implements the painting of the bevel effect of the pie chart.
		/// </summary>
		/// <param name="graphics">The Graphics object to use to paint the bevel effect.</param>
		/// <param name="bounds">The available bounds where to paint the bevel effect.</param>
		protected virtual void PaintBevel(Graphics graphics, Rectangle bounds) {
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(new Rectangle(0, 0, bounds.Width, bounds.Height));
			graphics.TranslateTransform(bounds.X, bounds.Y);
			float length = Math.Min(bounds.Width, bounds.Height);
			// This is the bevel depth as a fraction from the edge toward the center. For example,
			// bevel 10 on a 100-pixel pie gives 0.2. In a path gradient, position 0 is the
			// boundary and 1 is the center.
			float percent = mBevelSize * 2 / length;
			PathGradientBrush bevelBrush = new PathGradientBrush(path);
			bevelBrush.WrapMode = WrapMode.Clamp;
			ColorBlend bevelColorBlend = new ColorBlend(3);
			bevelColorBlend.Colors = new Color[] { mBevelColor, Color.Transparent, Color.Transparent };
			bevelColorBlend.Positions = new float[] { 0, percent, 1.0f };
			bevelBrush.InterpolationColors = bevelColorBlend;
			graphics.FillPath(bevelBrush, path);
			bevelBrush.Dispose();
			path.Dispose();
			// The translation is undone by hand, because no graphics state is saved here.
			graphics.TranslateTransform(-bounds.X, -bounds.Y);
		}

		/// <summary>
		/// Implements the painting of the header.
		/// </summary>
		/// <param name="context">The PieChartPaintContext object to use to paint the header.</param>
		/// <param name="bounds">The available bounds where to paint the header.</param>
		protected virtual void PaintHeaderBackground(PieChartPaintContext context, Rectangle bounds) {
			Pen pen = new Pen(mHeaderLightColor);
			// This draws a light highlight line under the top edge.
			context.Graphics.DrawLine(pen, bounds.X + 1, bounds.Y + 1, bounds.Right - 1, bounds.Y + 1);
			// At 90 degrees the gradient runs downward from the dark color to the light color.
			LinearGradientBrush brush = new LinearGradientBrush(bounds, mHeaderDarkColor, mHeaderLightColor, 90);
			Rectangle r = new Rectangle(bounds.X + 1, bounds.Y + 2, bounds.Width - 2, bounds.Height - 2);
			context.Graphics.FillRectangle(brush, r);
			pen.Color = mBorderColor;
			// A bottom separator line is drawn in the border color.
			context.Graphics.DrawLine(pen, bounds.X + 1, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
			pen.Dispose();
			brush.Dispose();
		}

		/// <summary>
		/// Returns the StringFormat object to use when painting the legend.
		/// </summary>
		/// <returns>The formatting parameters to be used when painting the legend.</returns>
		protected virtual StringFormat GetStringFormat() {
			StringFormat format = new StringFormat();
			// Wrapping is kept enabled. Text that still does not fit is trimmed with an ellipsis.
			format.FormatFlags &= ~StringFormatFlags.NoWrap;
			format.Trimming = StringTrimming.EllipsisCharacter;
			format.LineAlignment = StringAlignment.Center;
			return format;
		}

		/// <summary>
		/// Returns a PieChartPaintContext object to be used when painting.
		/// </summary>
		/// <param name="graphics">The Graphics object used for the painting.</param>
		/// <returns>A PieChartPaintContext to be used when painting.</returns>
		private PieChartPaintContext PreparePaintContext(Graphics graphics) {
			graphics.TextRenderingHint = mLegend.TextRenderingHint;
			PieChartPaintContext paintContext = new PieChartPaintContext(graphics, this);
			Font regularFont = mLegend.Font;
			// Bold is used when the family supports it. Otherwise the font's own style is used.
			FontStyle style = regularFont.FontFamily.IsStyleAvailable(FontStyle.Bold) ? FontStyle.Bold : regularFont.Style;
			var largeFont = mPrimaryInfoFont ?? new Font(regularFont.Name, 20f, style);

			// When the primary slice shows text but no percentage, the legend items are drawn in
			// the emphasised style as well.
			if (mPrimarySlice != null && !mPrimarySlice.LegendItem.ShowPercents && mPrimarySlice.LegendItem.ShowText) {
				regularFont = new Font(regularFont, style);
			}

			paintContext.Init(mLegend.ForeColor, GetStringFormat(), regularFont, largeFont);
			
			return paintContext;
		}
		#endregion

		#region Hit testing
		/// <summary>
		/// Processes MouseDown event originating from the hosting control.
		/// </summary>
		/// <param name="e">MouseEventArgs object which specifies the details for the mouse down event.</param>
		/// <returns>True if repainting the chart is required, otherwise - false.</returns>
		public bool ProcessMouseDown(MouseEventArgs e) {
			PieChartLegendItem item = LegendItemFromPoint(new Point(e.X, e.Y));
			// Returns false when nothing is hit or the item is already selected, so that the host
			// can skip a repaint.
			if (item == null || item.Selected) {
				return false;
			}
			mLegend.SelectedItem = item;
			return true;
		}

		private PieChartLegendItem LegendItemFromPoint(Point pt) {
			if (mShowLegend) {
				// Hit testing uses the item bounds from the last paint. The legend header is
				// checked before the slice items.
				Rectangle headerBounds = mLegend.HeaderItem.Bounds;
				if (headerBounds.Contains(pt)) {
					return mLegend.HeaderItem;
				}

				foreach (PieSlice slice in mSlices) {
					PieChartLegendItem item = slice.LegendItem;
					if (item.Bounds.Contains(pt)) {
						return item;
					}
				}
			}
			return null;
		}

		#endregion

		#region Private helpers

		/// <summary>
		/// Updates anyt calculated state of the chart prior to painting.
		/// </summary>
		protected virtual void UpdateSlices() {
			// Each slice's angle is its share of 360 degrees, and the slices follow each other
			// from StartingAngle. For example, values 1 and 3 from -90 give the sweeps -90..0 and
			// 0..270.
			float total = TotalValue;
			if (mLegend.HeaderItem.AutoUpdateExtraText) {
				// ToString uses the current culture.
				mLegend.HeaderItem.ExtraText = total.ToString();
			}
			float currentAngle = mStartingAngle;
			foreach (PieSlice slice in mSlices) {
				float percentage;
				// With a zero total only the primary slice gets the full circle. Without a primary
				// slice every sweep is 0.
				if(total == 0) {
					percentage = slice == mPrimarySlice ? 1 : 0;
				} else {
					percentage = slice.Value / total;
				}
				float angle = percentage * 360;
				slice.Update(currentAngle, angle);
				currentAngle += angle;
			}
		}

		/// <summary>
		/// Calculates the chart's painting bounds.
		/// </summary>
		/// <param name="context">The PieChartPaintContext object to use if required when calculating the bounds.</param>
		/// <param name="contentBounds">The available content bounds where to perform the calculations.</param>
		/// <returns>A rectangle which specifies the chart's painting bounds.</returns>
		protected virtual Rectangle CalculateChartArea(PieChartPaintContext context, Rectangle contentBounds) {
			Size legendSize = mShowLegend ? mLegend.Measure(context) : Size.Empty;
			Size primaryInfoSize = mPrimarySlice != null ? mPrimaryInfoItem.Size : Size.Empty;
			
			Rectangle layoutRect = contentBounds;
			// Space is reserved below the pie for the legend and the padding, and at the left for
			// the primary info label.
			layoutRect.Width -= mChartAreaPadding.Horizontal;
			layoutRect.Height -= legendSize.Height + mChartAreaPadding.Vertical;
			layoutRect.X += primaryInfoSize.Width;
			layoutRect.Width -= primaryInfoSize.Width;

			// The 20x20 minimum applies even when it is larger than the layout area.
			int rectWidth = Math.Max(layoutRect.Width, mMinimumSize.Width);
			int rectHeight = Math.Max(layoutRect.Height, mMinimumSize.Height);

			switch (mSizeMode) {
				case PieChartSizeMode.FitSquare: {
						int sideLength = Math.Min(rectWidth, rectHeight);
						// The side is rounded down to an even length. For example, 101 by 81 gives
						// a side of 80.
						sideLength -= sideLength % 2;
						rectWidth = sideLength;
						rectHeight = sideLength;
						break;
					}
				case PieChartSizeMode.Fixed: {
						// Fixed mode ignores the available space entirely.
						rectWidth = mFixedSize.Width;
						rectHeight = mFixedSize.Height;
						break;
					}
			}
			// The size is not clamped, but the location is kept at or after the layout origin.
			return AlignBounds(layoutRect, new Size(rectWidth, rectHeight), mPieAlignment, false, true);
		}

		/// <summary>
		/// Calculates the legend's painting bounds.
		/// </summary>
		/// <param name="chartBounds">The chart painting bounds calculated prior to the call of this method.</param>
		/// <param name="contentBounds">The available content bounds where to perform the calculations.</param>
		/// <returns>A rectangle which specifies the legend's painting bounds.</returns>
		protected virtual Rectangle CalculateLegendArea(Rectangle chartBounds, Rectangle contentBounds) {
			int x = contentBounds.X;
			// The legend starts below the pie plus the shadow offset that PaintPie removed, so it
			// never overlaps the shadow.
			int y = chartBounds.Bottom + mShadowInfo.Offset.Y + mChartAreaPadding.Bottom;
			int width = contentBounds.Width;
			int height = mLegend.Size.Height;
			// The height becomes negative when the pie overflows the content. AlignBounds with
			// location clamping then pins the legend at y.
			Rectangle layoutRect = new Rectangle(x, y, width, contentBounds.Bottom - y);
			Size size = new Size(width, height);
			return AlignBounds(layoutRect, size, mLegendAlignment, false, true);
		}
		#endregion

		#region Static helpers

		/// <summary>
		/// Interpolates between two colors.
		/// </summary>
		/// <param name="color1">The first color to interpolate.</param>
		/// <param name="color2">The second color to interpolate.</param>
		/// <param name="percentageOfSecondColor">A number from the hhhrange 0(exclusive) to 1(inclusive) which indicates the percentage of the second color in the interpolated color.</param>
		/// <returns>An interpolated color.</returns>
		public static Color InterpolateColors(Color color1, Color color2, float percentageOfSecondColor) {
			float r1 = color1.R;
			float g1 = color1.G;
			float b1 = color1.B;

			float r2 = color2.R;
			float g2 = color2.G;
			float b2 = color2.B;

			// Convert.ToByte rounds half to even and throws outside 0..255, so the factor must
			// stay within 0..1. For example, 0 and 255 at 0.5 give 127.5, which becomes 128.
			byte r = Convert.ToByte(r1 + (r2 - r1) * percentageOfSecondColor);
			byte g = Convert.ToByte(g1 + (g2 - g1) * percentageOfSecondColor);
			byte b = Convert.ToByte(b1 + (b2 - b1) * percentageOfSecondColor);
			// Alpha is dropped, so the result is always opaque.
			return Color.FromArgb(r, g, b);
		}

		/// <summary>
		/// Calculates the bounds which result from applying the specified padding.
		/// </summary>
		/// <param name="bounds"></param>
		/// <param name="padding"></param>
		/// <returns></returns>
		public static Rectangle ApplyPadding(Rectangle bounds, Padding padding) {
			int x = bounds.X + padding.Left;
			int y = bounds.Y + padding.Top;
			// The width and height become negative when the padding is larger than the bounds.
			int width = bounds.Width - padding.Horizontal;
			int height = bounds.Height - padding.Vertical;
			return new Rectangle(x, y, width, height);
		}

		/// <summary>
		/// Returns the aligned rectangle to be used for components of the chart.
		/// </summary>
		/// <param name="layoutRect">The bounding rectangle which specifies the layout area where to place components.</param>
		/// <param name="size">The size of the component whichi is going to be alignd.</param>
		/// <param name="alignment">The alignment of the component.</param>
		/// <param name="clampSize">A value that specifies whether to clamp the actualy aligned size to the layout size.</param>
		/// <param name="clampLocation">A value that specifies whether to clampt the actually aligned location to the layouzt origin.</param>
		/// <returns></returns>
		public static Rectangle AlignBounds(Rectangle layoutRect, Size size, ContentAlignment alignment, bool clampSize, bool clampLocation) {
			int x = 0;
			int y = 0;
			int width = size.Width;
			int height = size.Height;

			if (clampSize) {
				width = Math.Min(layoutRect.Width, width);
				height = Math.Min(layoutRect.Height, height);
			}

			switch (alignment) {
				case ContentAlignment.BottomCenter: {
						// Integer division centres with any odd pixel on the right. For example, a
						// layout at X 10, width 101, with size 50 gives x 35.
						x = layoutRect.X + (layoutRect.Width - width) / 2;
						y = layoutRect.Bottom - height;
						break;
					}
				case ContentAlignment.BottomLeft: {
						x = layoutRect.X;
						y = layoutRect.Bottom - height;
						break;
					}
				case ContentAlignment.BottomRight: {
						x = layoutRect.Right - width;
						y = layoutRect.Bottom - height;
						break;
					}
				case ContentAlignment.MiddleCenter: {
						x = layoutRect.X + (layoutRect.Width - width) / 2;
						y = layoutRect.Y + (layoutRect.Height - height) / 2;
						break;
					}
				case ContentAlignment.MiddleLeft: {
						x = layoutRect.X;
						y = layoutRect.Y + (layoutRect.Height - height) / 2;
						break;
					}
				case ContentAlignment.MiddleRight: {
						x = layoutRect.Right - width;
						y = layoutRect.Y + (layoutRect.Height - height) / 2;
						break;
					}
				case ContentAlignment.TopCenter: {
						x = layoutRect.X + (layoutRect.Width - width) / 2;
						y = layoutRect.Y;
						break;
					}
				case ContentAlignment.TopLeft: {
						x = layoutRect.X;
						y = layoutRect.Y;
						break;
					}
				case ContentAlignment.TopRight: {
						x = layoutRect.Right - width;
						y = layoutRect.Y;
						break;
					}
				// Alignments not listed here leave the position at (0, 0). Location clamping then
				// moves it to the layout origin.
				default: {
						break;
					}
			}

			if (clampLocation) {
				x = Math.Max(layoutRect.X, x);
				y = Math.Max(layoutRect.Y, y);
			}
			return new Rectangle(x, y, width, height);
		}

		#endregion
	}
}
