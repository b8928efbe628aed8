#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel;

#endregion

namespace VimIntegrityClient.Controls.PieChartPanel
{
    /// <summary>
    /// Windows.Forms control which wraps around the PieChart to allow it to be used in a WinForms environment.
    /// </summary>
    public class PieChartControl : Control
    {
        #region Member Variables

        private PieChart mChart;
        private ToolTip mTooltip;
        string mLastDisplayedTooltip;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="PieChart"/> instance which is being hosted on this control.
        /// </summary>
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Content ) ]
        [ TypeConverter( typeof( ExpandableObjectConverter ) ) ]
        [ Description( "Gets the PieChart instance which is hosted on this control." ) ]
        public PieChart Chart
        {
            get { return mChart; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public PieChartControl()
        {
            // User painting with double buffering avoids flicker; ResizeRedraw repaints the whole
            // chart when its size changes.
            SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
            SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            SetStyle( ControlStyles.UserPaint, true );
            SetStyle( ControlStyles.ResizeRedraw, true );

            mTooltip = new ToolTip();
            // ShowAlways lets the slice tooltip appear even when the form holding the control is
            // not the active window.
            mTooltip.ShowAlways = true;

            mChart = new PieChart();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Allows the primary slice to be specified. All other slices are treated as secondary slices.
        /// Setting this property is useful when it's important to draw one slice whole, and have all remaining slices share the area of the parent slice.
        /// </summary>
        /// <param name="slice">Slice to set as the primary focus of the chart.</param>
        public void SetPrimarySlice( PieSlice slice )
        {
            Chart.PrimarySlice = slice;
            // The chart is not repainted by itself when the primary slice changes, so the control
            // asks for a repaint here.
            this.Invalidate();
        }

        #endregion

        #region Event Handlers

        protected override void Dispose( bool disposing )
        {
            if ( disposing )
                mTooltip.Dispose();

            base.Dispose( disposing );
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );

            Padding padding = Padding;
            Rectangle bounds = ClientRectangle;

            // Chart bounds are recomputed on every paint from the client area minus the padding,
            // so a change to size or padding takes effect on the next repaint. A 200x200 control
            // with padding 10 gives a chart at (10,10) sized 180x180.
            mChart.Bounds = new Rectangle( bounds.X + padding.Left, bounds.Y + padding.Top, bounds.Width - padding.Horizontal, bounds.Height - padding.Vertical );

            mChart.Paint( e.Graphics );
        }

        protected override void OnMouseDown( MouseEventArgs e )
        {
            // The chart reports whether a click changed its state, and the control repaints only
            // in that case.
            if ( mChart.ProcessMouseDown( e ) )
                this.Invalidate();

            base.OnMouseDown( e );
        }

        protected override void OnMouseMove( MouseEventArgs e )
        {
            base.OnMouseMove( e );

            Point pt = new Point( e.X, e.Y );

            PieSlice slice = mChart.SliceFromPoint( pt );
            // With no slice under the pointer, or a slice with no tooltip text, every tooltip is
            // cleared so no stale text is left showing.
            if ( (slice == null) || string.IsNullOrEmpty( slice.TooltipText ) )
            {
                mLastDisplayedTooltip = string.Empty;
                mTooltip.RemoveAll();
            }
            else if ( slice.TooltipText != mLastDisplayedTooltip )
            {
                mLastDisplayedTooltip = slice.TooltipText;
                mTooltip.SetToolTip( this, mLastDisplayedTooltip );
            }
        }

        protected override void OnMouseEnter( EventArgs e )
        {
            base.OnMouseEnter( e );

            // Clearing the remembered text when the pointer enters or leaves makes the next slice
            // under the pointer set its tooltip again, even if the text is the same as before.
            mLastDisplayedTooltip = string.Empty;
        }

        protected override void OnMouseLeave( EventArgs e )
        {
            base.OnMouseLeave( e );

            mLastDisplayedTooltip = string.Empty;
        }

        #endregion
    }
}
