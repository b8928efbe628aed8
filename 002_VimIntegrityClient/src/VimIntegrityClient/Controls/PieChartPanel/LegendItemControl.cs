/*
 * Hosts one PieChartLegendItem on a WinForms control and draws it. The item is created once in the
 * constructor and exposed for designer editing. Each paint builds a temporary paint context from
 * the control's ForeColor, Font and a vertically centred, ellipsis-trimming string format. The
 * item is then measured and painted inside the padded client area.
 */
#region Using Directives

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

#endregion

namespace VimIntegrityClient.Controls.PieChartPanel
{
    /// <summary>
    /// Control which wraps around the <see cref="PieChartLegendItem"/> to provide a WinForms interface to it.
    /// </summary>
    public class LegendItemControl : Control
    {
        #region Member Variables

        PieChartLegendItem  mItem;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="PieChartLegendItem"/> instance hosted on this control.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        [TypeConverter( typeof( ExpandableObjectConverter ) )]
        [Description( "Gets the PieChartLegendItem instance hosted on this control." )]
        public PieChartLegendItem Item
        {
            get { return mItem; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public LegendItemControl()
        {
            // These styles make OnPaint do all drawing, double-buffered, and force a repaint on
            // every resize so the legend is re-laid out for the new width.
            SetStyle( ControlStyles.UserPaint, true );
            SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
            SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            SetStyle( ControlStyles.ResizeRedraw, true );

            mItem = new PieChartLegendItem();
        }

        #endregion

        #region Protected Overridden Properties

        protected override System.Drawing.Size DefaultSize
        {
            // This size is used when no explicit size is set, such as when the control is first
            // placed.
            get { return new Size( 150, 20 ); }
        }

        #endregion

        #region Event Handlers

        protected override void OnPaint( PaintEventArgs e )
        {
            Rectangle bounds = PieChart.ApplyPadding( ClientRectangle, Padding );

            StringFormat format = new StringFormat();
            format.FormatFlags &= ~StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.LineAlignment = StringAlignment.Center;

            PieChartPaintContext context = new PieChartPaintContext( e.Graphics, null );
            context.Init( ForeColor, format, Font, null );

            // Measure is called on every paint, before Paint, using this paint's context.
            mItem.Measure( context );
            mItem.Paint( context, bounds);

            // The context is built fresh for each paint call, so it is disposed here rather than
            // kept between paints.
            context.Dispose();
        }

        #endregion
    }
}
