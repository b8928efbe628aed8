#region Using Directives

using System.Drawing;

#endregion

namespace VimIntegrityClient.Controls.PieChartPanel
{
    /// <summary>
    /// Hosts information which will be stylized and hosted in the inner section of a <see cref="PieChart"/>.  This information is not connected to
    /// an actual slice.  This information is intended to provide summary information about some or all of the slices.
    /// </summary>
    public class PieChartPrimaryInfoItem
    {
        #region Member Variables

        string          mLargeText;
        string          mSmallText;
        string          mSmallTextSecondLine;

        Size            mLargeTextSize;
        Size            mSmallTextSize;
        Size            mSecondLineSmallTextSize;
        /// <summary>
        /// Holds the total of the three line sizes from the last Measure; it goes stale whenever
        /// the text changes until Measure runs again.
        /// </summary>
        Size            mSize;

        #endregion

        #region Public Properties

        /// <summary>
        /// Text that will appear at the top of the inner section of the <see cref="PieChart"/>.
        /// If null or empty, no 'big' text will be displayed.
        /// </summary>
        public string LargeText
        {
            get { return mLargeText; }
            set { mLargeText = value; }
        }

        /// <summary>
        /// Text that will appear in the middle of the inner section of the <see cref="PieChart"/>.
        /// If null or empty, no small text will be displayed.
        /// </summary>
        public string SmallText
        {
            get { return mSmallText; }
            set { mSmallText = value; }
        }

        /// <summary>
        /// Text that will appear below <see cref="SmallText"/> in the inner section of the <see cref="PieChart"/>.
        /// If null or empty, no second line will be displayed.
        /// </summary>
        public string SmallTextSecondLine
        {
            get { return mSmallTextSecondLine; }
            set { mSmallTextSecondLine = value; }
        }

        /// <summary>
        /// Retrieves the preferred size of this info item as calculated in the call to <see cref="Measure"/>.
        /// This value will be Size.Empty until <see cref="Measure"/> has been called.
        /// </summary>
        public Size Size
        {
            get { return mSize; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Measures the text lines of this item.
        /// </summary>
        /// <param name="context">Preinitialized rendering context.</param>
        /// <returns>Preferred size for this object.</returns>
        public Size Measure( PieChartPaintContext context )
        {
            SizeF size;

            // Calculate various parts of the item in terms of sizes, then calculate total size.
            if ( !string.IsNullOrEmpty( mLargeText ) )
            {
                // Width is measured with no wrap limit, so each line is measured as one unbroken
                // run. Width is rounded up so the text is never clipped, but height is rounded to
                // the nearest pixel.
                size = context.Graphics.MeasureString( mLargeText, context.PrimaryInfoFont, int.MaxValue, context.StringFormat );
                mLargeTextSize = new Size( (int)System.Math.Ceiling( size.Width ), (int)System.Math.Round( size.Height ) );
            }
            else
            {
                // An empty line takes no space, so the lines below it move up.
                mLargeTextSize = Size.Empty;
            }

            if ( !string.IsNullOrEmpty( mSmallText ) )
            {
                size = context.Graphics.MeasureString( mSmallText, context.Font, int.MaxValue, context.StringFormat );
                mSmallTextSize = new Size( (int)System.Math.Ceiling( size.Width ), (int)System.Math.Round( size.Height ) );
            }
            else
            {
                mSmallTextSize = Size.Empty;
            }

            if ( !string.IsNullOrEmpty( mSmallTextSecondLine ) )
            {
                size = context.Graphics.MeasureString( mSmallTextSecondLine, context.Font, int.MaxValue, context.StringFormat );
                mSecondLineSmallTextSize = new Size( (int)System.Math.Ceiling( size.Width ), (int)System.Math.Round( size.Height ) );
            }
            else
            {
                mSecondLineSmallTextSize = Size.Empty;
            }

            // The item is as wide as its widest line and as tall as all its lines stacked. For
            // example, lines of 80x24, 60x14 and 70x14 give a size of 80x52.
            int width = System.Math.Max( mLargeTextSize.Width, mSmallTextSize.Width );
            width = System.Math.Max( width, mSecondLineSmallTextSize.Width );

            int height = mLargeTextSize.Height + mSmallTextSize.Height + mSecondLineSmallTextSize.Height;

            mSize = new Size( width, height );

            return mSize;
        }

        /// <summary>
        /// Paints the text lines of this item, each centred horizontally.
        /// </summary>
        /// <param name="context">Fully initialized paint context.</param>
        /// <param name="bounds">Span in which primary info item should be rendered.</param>
        public void Paint( PieChartPaintContext context, Rectangle bounds )
        {
            // Paint uses the sizes stored by the last Measure, so Measure must be called after any
            // text change and before painting.
            if ( !string.IsNullOrEmpty( mLargeText ) )
            {
                // Each line is centred within the bounds. A line wider than the bounds gets a
                // negative offset and overhangs both sides equally; for example, a 120-wide line
                // in 100-wide bounds starts 10 pixels to the left.
                int x = bounds.X + ((bounds.Width - mLargeTextSize.Width) / 2);

                Rectangle r = new Rectangle( x, bounds.Y, mLargeTextSize.Width, mLargeTextSize.Height );

                context.Graphics.DrawString( mLargeText, context.PrimaryInfoFont, context.TextBrush, r, context.StringFormat );
            }
            
            if ( !string.IsNullOrEmpty( mSmallText ) )
            {
                int x = bounds.X + ((bounds.Width - mSmallTextSize.Width) / 2);
                int y = bounds.Y + mLargeTextSize.Height;

                Rectangle r = new Rectangle( x, y, mSmallTextSize.Width, mSmallTextSize.Height );

                context.Graphics.DrawString( mSmallText, context.Font, context.TextBrush, r, context.StringFormat );
            }

            if ( !string.IsNullOrEmpty( mSmallTextSecondLine ) )
            {
                int x = bounds.X + ((bounds.Width - mSecondLineSmallTextSize.Width) / 2);
                // Each line starts right below the lines above it; an empty line has a height of
                // zero, so it leaves no gap.
                int y = bounds.Y + mLargeTextSize.Height + mSmallTextSize.Height;

                Rectangle r = new Rectangle( x, y, mSecondLineSmallTextSize.Width, mSecondLineSmallTextSize.Height );

                context.Graphics.DrawString( mSmallTextSecondLine, context.Font, context.TextBrush, r, context.StringFormat );
            }
        }

        #endregion
    }
}
