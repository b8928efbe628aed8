/*
 * Holds the settings MeterPainter reads on every paint: shape, corner radius, border pen, empty
 * and full images, meter size and padding. The constructor sets defaults of a 51 by 13 pixel
 * rounded meter with a half-transparent black border and the resource images. Clone builds a copy
 * with its own pen while sharing the two images with the original.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class MeterPainterAppearance : ICloneable
   {
      private MeterShape mShape;
      private int mCornerCurveRadius;
      private Pen mBorderPen;
      private Image mEmptyMeter;
      private Image mFullMeter;
      private int mMeterWidth;
      private int mMeterHeight;
      private Padding mMeterPadding;


      public int MeterHeight
      {
         get { return mMeterHeight; }
         set { mMeterHeight = value; }
      }


      public MeterShape Shape
      {
         get { return mShape; }
         set { mShape = value; }
      }

      public int CornerCurveRadius
      {
         get { return mCornerCurveRadius; }
         set { mCornerCurveRadius = value; }
      }

      public Pen BorderPen
      {
         get { return mBorderPen; }
         set { mBorderPen = value; }
      }

      public Image EmptyMeter
      {
         get { return mEmptyMeter; }
         set { mEmptyMeter = value; }
      }

      public Image FullMeter
      {
         get { return mFullMeter; }
         set { mFullMeter = value; }
      }

      public int MeterWidth
      {
         get { return mMeterWidth; }
         set { mMeterWidth = value; }
      }

      public Padding MeterPadding
      {
         get { return mMeterPadding; }
         set { mMeterPadding = value; }
      }

      public MeterPainterAppearance()
      {
         mShape = MeterShape.RectangleWithCurvedCorners;
         mCornerCurveRadius = 3;
         // Alpha 128 makes the border half transparent over the meter images.
         mBorderPen = new Pen(Color.FromArgb(128, Color.Black));
         mEmptyMeter = Resource.ProgressMetterEmpty;
         mFullMeter = Resource.ProgressMetterFull;
         mMeterWidth = 51;
         mMeterHeight = 13;
         // No padding, so the meter starts at the cell area's edge.
         mMeterPadding = Padding.Empty;
      }


      #region ICloneable Members

      /// <summary>
      /// Starts from defaults and overwrites every property. Images are assigned by reference, so
      /// disposing one affects both copies.
      /// </summary>
      public object Clone()
      {
         return new MeterPainterAppearance()
                   {
                      BorderPen = (Pen)BorderPen.Clone(),
                      CornerCurveRadius = CornerCurveRadius,
                      EmptyMeter = EmptyMeter,
                      FullMeter = FullMeter,
                      MeterHeight = MeterHeight,
                      MeterWidth = MeterWidth,
                      MeterPadding = MeterPadding,
                      Shape = Shape
                   };
      }

      #endregion
   }
}
