using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace VimIntegrityClient.Controls.PieChartPanel {
	/// <summary>
	/// Represents the legend of a PieChart.
	/// This class represents a container of for several PieChartLegendItem object and has properties
	/// which are shared among these objects. The items are represented as PieChartLegendItem returned from PieSlice.LegendItem property.
	/// </summary>
	public class PieChartLegend {
		private readonly PieChart mOwner;
		private int mTextIndent;
		private readonly PieChartLegendItem mHeaderItem;
		private PieChartLegendItem mSelectedItem;
		private Font mFont;
		private Color mForeColor;
		private Size mSize;
		private TextRenderingHint mTextRenderingHint;

		public event EventHandler SelectedItemChanged;

        /// <summary>
        /// The previous item is unselected before the new one is selected, so at most one item is
        /// flagged. The new value is marked selected without a null check, so it must not be null.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PieChartLegendItem SelectedItem {
			get { return mSelectedItem; }
			set {
				if (mSelectedItem == value) {
					return;
				}
				if (mSelectedItem != null) {
					mSelectedItem.Selected = false;
				}
				mSelectedItem = value;
				mSelectedItem.Selected = true;
				// The event fires only after both Selected flags have been updated.
				OnSelectedItemChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets or sets the TextRenderingHint mode to pass to the Graphics object which is used to paint the legend.
		/// </summary>
		[DefaultValue(TextRenderingHint.SystemDefault)]
		[Description("Gets or sets the text rendering hint to be passed to the legend.")]
		public TextRenderingHint TextRenderingHint {
			get { return mTextRenderingHint; }
			set { mTextRenderingHint = value; }
		}

		/// <summary>
		/// Gets or sets the indent of the items' text along the x-axis.
		/// </summary>
		[DefaultValue(20)]
		[Description("Gets or sets the indentation of the items' text along the x-axis.")]
		public int TextIndent {
			get { return mTextIndent; }
			set { mTextIndent = value; }
		}

		/// <summary>
		/// Gets the PieChartLegendItem instance which represents the header of the legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the PieChartLegendItem instance which represents the header of the legend."),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public PieChartLegendItem HeaderItem {
			get { return mHeaderItem; }
		}

		/// <summary>
		/// Gets or sets the Font object to be shared among all PieChartLegendItems belonging to the legend.
		/// </summary>
		[Description("Gets or sets the Font object to be shared among all items.")]
		public Font Font {
			get {
				if (mFont != null) {
					return mFont;
				}
				// Without an explicit font the control default is used and is not serialized.
				return Control.DefaultFont;
			}
			set {
				mFont = value;
			}
		}
		private bool ShouldSerializeFont() {
			return mFont != null;
		}

		/// <summary>
		/// Gets or sets the Color object to be used foreground when painting legend items belonging to this legend.
		/// </summary>
		[Description("Gets or sets the color to be used when painting items. By default the Control.DefaultForeColor value is used.")]
		public Color ForeColor {
			get {
				// Color.Empty stands for the control default fore color and is not serialized.
				if (mForeColor == Color.Empty) {
					return Control.DefaultForeColor;
				}
				return mForeColor;
			}
			set {
				mForeColor = value;
			}
		}
		private bool ShouldSerializeForeColor() {
			return mForeColor != Color.Empty;
		}

		/// <summary>
		/// Gets the size of the PieChartLegendItem belonging to this collection.
		/// </summary>
		[Browsable(false)]
		public Size Size {
			get { return mSize; }
		}

		/// <summary>
		/// Creates an instamce of PieChartLegend.
		/// </summary>
		public PieChartLegend(PieChart owner) {
			mOwner = owner;
			mTextIndent = 20;
			mHeaderItem = new PieChartLegendItem();
			mTextRenderingHint = TextRenderingHint.SystemDefault;
		}

		/// <summary>
		/// Calculates the size required to paint all items belonging to the legend with the specified context.
		/// </summary>
		/// <param name="context">The PieChartPaintContext object used for painting.</param>
		/// <returns>The size of the legend.</returns>
		public Size Measure(PieChartPaintContext context) {
			int maxWidth = 0;
			int totalHeight = 0;

			foreach (PieSlice slice in mOwner.Slices) {
				PieChartLegendItem item = slice.LegendItem;
				// The shared indent is pushed to every item before measuring, so the item sizes
				// reflect it.
				item.TextIndent = mTextIndent;
				Size itemSize = item.Measure(context);
				maxWidth = Math.Max(maxWidth, itemSize.Width);
				totalHeight += itemSize.Height;
			}
			mHeaderItem.TextIndent = mTextIndent;
			Size headerSize = mHeaderItem.Measure(context);
			maxWidth = Math.Max(maxWidth, headerSize.Width);
			totalHeight += headerSize.Height;

			// The width is that of the widest item and the height is the sum of all the items.
			// PieChart.CalculateLegendArea reads this stored size.
			mSize = new Size(maxWidth, totalHeight);
			return mSize;
		}

		/// <summary>
		/// Paints the legend.
		/// </summary>
		/// <param name="context">The PieChartPaintContext object used for painting.</param>
		/// <param name="bounds">The bounds to be used when painting the legend.</param>
		public void Paint(PieChartPaintContext context, Rectangle bounds) {
			// The header and then the slice items are stacked top to bottom. Each one uses the
			// height from the last Measure and the full width of the bounds.
			int currentY = bounds.Y;

			Size headerSize = mHeaderItem.Size;
			// A header that measured zero height takes no space.
			if (headerSize.Height > 0) {
				Rectangle headerRect = new Rectangle(bounds.X, currentY, bounds.Width, headerSize.Height);
				mHeaderItem.Paint(context, headerRect);
				currentY += headerSize.Height;
			}

			foreach (PieSlice slice in mOwner.Slices) {
				PieChartLegendItem item = slice.LegendItem;
				Size itemSize = item.Size;
				Rectangle itemRect = new Rectangle(bounds.X, currentY, bounds.Width, itemSize.Height);
				item.Paint(context, itemRect);
				currentY += itemSize.Height;
			}
		}

		protected virtual void OnSelectedItemChanged(EventArgs e) {
			if (SelectedItemChanged != null) {
				SelectedItemChanged(this, e);
			}
		}
	}
	
	
}
