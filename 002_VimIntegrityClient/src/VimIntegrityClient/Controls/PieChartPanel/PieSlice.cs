/*
 * Holds one slice's value, colors and legend item, and draws the slice as a gradient-filled pie
 * sector with an optional bevel and a border. The owner calls Update with the start and sweep
 * angles; Update also creates the reusable GraphicsPath and, when enabled, copies Value into the
 * legend item's ExtraText. Paint then rebuilds that path from the stored angles and the given pie
 * bounds. HitTest checks points against the path as last built, so it returns false before Update
 * and for a slice with zero sweep.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VimIntegrityClient.Controls.PieChartPanel
{
   public class PieSlice : TagObject
   {
      Color mBackColor1;
      Color mBackColor2;
      Color mBevelLightColor;
      Color mBevelDarkColor;
      Color mBorderColor;
      float mGradientAngle;
      float mValue;
      float mStartAngle;
      float mSweepAngle;
      int mBevelSize;
      string mTooltipText;
      PieChartLegendItem mLegendItem;
      /// <summary>
      /// Created by the first Update and then reused. Paint resets and refills it on every call, so
      /// it always describes the most recently painted geometry.
      /// </summary>
      GraphicsPath mPath;

      #region Properties

      [Description("Gets or sets the tooltip text to be displayed when the mouse hovers this slice.")]
      [DefaultValue(null)]
      public string TooltipText
      {
         get { return mTooltipText; }
         set { mTooltipText = value; }
      }

      [Description("Gets the item which represents the slice in the owner chart's legend.")]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public PieChartLegendItem LegendItem
      {
         get { return mLegendItem; }
      }

      [Description("Gets or sets the size of the simulated bevel effect. Specify 0 to remove bevel effect.")]
      [DefaultValue(2)]
      public int BevelSize
      {
         get { return mBevelSize; }
         set { mBevelSize = value; }
      }

      [Description("Gets or sets the data value of this slice. It is used to calculate the sweep angle of the slice.")]
      [DefaultValue(10.0f)]
      public float Value
      {
         get { return mValue; }
         set { mValue = value; }
      }

      [Description("Gets or sets the start color of the background gradient.")]
      public Color BackColor1
      {
         get { return mBackColor1; }
         set { mBackColor1 = value; }
      }
      /// <summary>
      /// Compares against the value set in the constructor, so only changed colors are written by
      /// the designer; the other color ShouldSerialize methods follow the same rule.
      /// </summary>
      bool ShouldSerializeBackColor1()
      {
         return mBackColor1 != Color.White;
      }

      [Description("Gets or sets the end color of the background gradient.")]
      public Color BackColor2
      {
         get { return mBackColor2; }
         set { mBackColor2 = value; }
      }
      bool ShouldSerializeBackColor2()
      {
         return mBackColor2 != Color.Gray;
      }

      [Description("Gets or sets the angle of the background gradient.")]
      [DefaultValue(50.0f)]
      public float GradientAngle
      {
         get { return mGradientAngle; }
         set { mGradientAngle = value; }
      }

      [Description("Gets or sets the color to be used for rendering the light part of the bevel.")]
      public Color BevelLightColor
      {
         get { return mBevelLightColor; }
         set { mBevelLightColor = value; }
      }
      bool ShouldSerializeBevelLightColor()
      {
         return mBevelLightColor != Color.FromArgb(150, Color.White);
      }

      [Description("Gets or sets the color to be used for rendering the dark part of the bevel.")]
      public Color BevelDarkColor
      {
         get { return mBevelDarkColor; }
         set { mBevelDarkColor = value; }
      }
      bool ShouldSerializeBevelDarkColor()
      {
         return mBevelDarkColor != Color.FromArgb(150, Color.Black);
      }

      [Description("Gets or sets the color of the slice's border.")]
      public Color BorderColor
      {
         get { return mBorderColor; }
         set { mBorderColor = value; }
      }
      bool ShouldSerializeBorderColor()
      {
         return mBorderColor != Color.Black;
      }

      /// <summary>
      /// Set only through Update, in degrees as used by GraphicsPath.AddPie, measured clockwise
      /// from the x-axis.
      /// </summary>
      [Browsable(false)]
      public float StartAngle
      {
         get { return mStartAngle; }
      }
      [Browsable(false)]
      public float SweepAngle
      {
         get { return mSweepAngle; }
      }
      #endregion
      #region Constructor

      public PieSlice()
      {
         mBevelSize = 2;
         mValue = 10.0f;
         mStartAngle = 0;
         mSweepAngle = 0;
         mGradientAngle = 50.0f;
         mBackColor1 = Color.White;
         mBackColor2 = Color.Gray;
         mBorderColor = Color.Black;
         mLegendItem = new PieChartLegendItem();
         mBevelLightColor = Color.FromArgb(150, Color.White);
         mBevelDarkColor = Color.FromArgb(150, Color.Black);         
      }

      #endregion
      #region Geometry

      /// <summary>
      /// The point must be in the same coordinates as the pie bounds that were last passed to
      /// Paint.
      /// </summary>
      public bool HitTest(Point pt)
      {
         if (mPath == null)
         {
            return false;
         }
         return mPath.IsVisible(pt);
      }

      #endregion
      #region Layout and Painting

      /// <summary>
      /// The angles come from the caller; this method only stores them.
      /// </summary>
      public void Update(float startAngle, float sweepAngle)
      {
         if (mPath == null)
         {
            mPath = new GraphicsPath();
         }
         mStartAngle = startAngle;
         mSweepAngle = sweepAngle;         

         if (mLegendItem.AutoUpdateExtraText)
         {
            // Overwrites ExtraText on every update, using the current culture's default float
            // format. For example, 12.5 becomes "12,5" under a culture that uses a comma as the
            // decimal separator.
            mLegendItem.ExtraText = mValue.ToString();
         }
      }

      /// <summary>
      /// Relies on Update having created mPath; calling Paint first would fail on Reset.
      /// </summary>
      public void Paint(Graphics graphics, Rectangle pieBounds)
      {
         mPath.Reset();

         // The path is left empty, so the slice is neither drawn nor hit.
         if (mSweepAngle == 0)
         {
            // do nothing
            return;
         }

         if (mSweepAngle == 360.0f)
         {
            // A full sweep is added as a plain ellipse, so the outline has no center point or
            // radial edges.
            mPath.AddEllipse(pieBounds);
         }
         else
         {
            mPath.AddPie(pieBounds, mStartAngle, mSweepAngle);
         }

         // Uses the bounds of the sector itself rather than the whole pie, so the gradient spans
         // only this slice.
         Rectangle usedBounds = Rectangle.Round(mPath.GetBounds());
         // A rectangle with zero width or height cannot define a LinearGradientBrush.
         if (usedBounds.Width <= 0 || usedBounds.Height <= 0)
         {
            return;
         }

         // Widens the gradient rectangle by one pixel on each side, so the rounded path bounds sit
         // fully inside the gradient area.
         usedBounds.Inflate(1, 1);
         using (LinearGradientBrush fillBrush = new LinearGradientBrush(usedBounds, mBackColor1, mBackColor2, mGradientAngle))
         {
            graphics.FillPath(fillBrush, mPath);
         }
         if (mBevelSize > 0)
         {
            LinearGradientBrush bevelBrush = new LinearGradientBrush(usedBounds, mBevelLightColor, mBevelDarkColor, mGradientAngle);

            // The pen is centered on the outline and clipped to the path, so only its inner half
            // shows. Example: a BevelSize of 2 gives a 4-pixel pen and a 2-pixel bevel inside the
            // edge.
            Pen pen = new Pen(bevelBrush, 2 * mBevelSize);
            pen.Alignment = PenAlignment.Center;

            // Saving and restoring the graphics state removes the clip, so the border drawn next
            // is not clipped.
            GraphicsState savedState = graphics.Save();
            graphics.SetClip(mPath);
            graphics.DrawPath(pen, mPath);
            graphics.Restore(savedState);

            pen.Dispose();
            bevelBrush.Dispose();
         }
         // The border is drawn last, on top of the fill and the bevel.
         using (Pen borderPen = new Pen(mBorderColor))
         {
            graphics.DrawPath(borderPen, mPath);
         }
      }

      #endregion
   }
}
