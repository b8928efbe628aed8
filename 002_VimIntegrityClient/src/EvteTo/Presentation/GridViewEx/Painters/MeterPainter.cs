/*
 * Draws a horizontal progress meter inside a cell and returns the space to its right for further
 * painting. Paint removes the padding and centres a MeterWidth by MeterHeight box vertically in
 * what is left. It then draws three layers: the empty image, the full image clipped to a width
 * proportional to the value, and a border. All three follow the rectangle or rounded path from
 * CreateMeterBorderPath. Each layer replaces graphics.Clip, and the caller's clip is restored
 * before the result is computed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class MeterPainter : ICellPainter<MeterPainterData>
   {
      private MeterPainterAppearance mAppearance;

      public MeterPainter()
         : this(new MeterPainterAppearance())
      {

      }

      public MeterPainter(MeterPainterAppearance appearance)
      {
         if (appearance == null)
         {
            throw new ArgumentNullException("appearance");
         }
         Appearance = appearance;
      }


      public MeterPainterAppearance Appearance
      {
         get { return mAppearance; }
         set { mAppearance = value; }
      }


      public Rectangle Paint(Graphics graphics, Rectangle availableArea, MeterPainterData state)
      {
         Region savedRegion = graphics.Clip;

         availableArea = SubtractMeterPadding(availableArea);

         // The box keeps its configured size even when the area is smaller. With a 20-pixel-high
         // padded area and MeterHeight 13, the offset is (20 - 13) / 2 = 3. A 9-pixel area gives
         // -2, so the box sticks out and only clipping keeps drawing inside.
         Rectangle segmentArea = new Rectangle(availableArea.X,
                                               availableArea.Y + (availableArea.Height - Appearance.MeterHeight) / 2,
                                               Appearance.MeterWidth,
                                               Appearance.MeterHeight);
         // This visible part of the box is used as the clip, so nothing is painted outside the
         // padded area.
         Rectangle segmentAvailableArea = Rectangle.Intersect(segmentArea, availableArea);

         // Only the left widthToFill pixels of the full image show, which turns the value into a
         // bar length.
         int widthToFill = GetWidthToFill(state);
         Rectangle workArea = new Rectangle(segmentArea.X, segmentArea.Y, widthToFill, segmentArea.Height);
         Rectangle workAvailableArea = Rectangle.Intersect(workArea, availableArea);

         // One path shapes both images and the border, so with a rounded shape the images get
         // rounded corners too.
         GraphicsPath borderPath = CreateMeterBorderPath(segmentArea);

         if (Appearance.EmptyMeter != null)
         {
            Region resultRegion = new Region(borderPath);
            resultRegion.Intersect(segmentAvailableArea);
            graphics.Clip = resultRegion;
            // The image is stretched from its full pixel size onto the whole meter box.
            graphics.DrawImage(Appearance.EmptyMeter, 
                               segmentArea, 
                               new Rectangle(0, 0, Appearance.EmptyMeter.Width, Appearance.EmptyMeter.Height),
                               GraphicsUnit.Pixel);
         }
         if (Appearance.FullMeter != null)
         {
            Region resultRegion = new Region(borderPath);
            resultRegion.Intersect(workAvailableArea);
            graphics.Clip = resultRegion;
            // The full image uses the same destination as the empty one, so it is not squeezed;
            // only the clip narrows it to the filled width.
            graphics.DrawImage(Appearance.FullMeter, 
                               segmentArea, 
                               new Rectangle(0, 0, Appearance.FullMeter.Width, Appearance.FullMeter.Height),
                               GraphicsUnit.Pixel);
         }
         if (Appearance.BorderPen != null)
         {
            if (Appearance.Shape == MeterShape.Rectangle)
            {
               graphics.Clip = new Region(segmentAvailableArea);
               // With a one-pixel pen, DrawRectangle covers Width + 1 by Height + 1 pixels, hence
               // the minus one.
               graphics.DrawRectangle(Appearance.BorderPen, new Rectangle(segmentArea.X, segmentArea.Y,
                                                                          segmentArea.Width - 1, segmentArea.Height - 1));
            }
            else
            {
               graphics.Clip = new Region(segmentAvailableArea);
               graphics.DrawPath(Appearance.BorderPen, borderPath);
            }
         }

         graphics.Clip = savedRegion;
         // The result is the padded area minus the meter width on the left. For example, padded X
         // 10, width 100 and MeterWidth 51 give X 61 and width 49. Padding is excluded on all
         // sides.
         if (Appearance.MeterWidth >= availableArea.Width)
         {
            return Rectangle.Empty;
         }
         else
         {
            return new Rectangle(availableArea.X + Appearance.MeterWidth, availableArea.Y, availableArea.Width - Appearance.MeterWidth,
                                 availableArea.Height);
         }
      }

      /// <summary>
      /// Each axis shrinks only if it can hold the padding. Otherwise that size becomes zero and
      /// the position is not shifted; for example, width 3 with 2 + 2 padding gives width 0 at the
      /// original X.
      /// </summary>
      private Rectangle SubtractMeterPadding(Rectangle rectangle)
      {
         if (rectangle.Width >= mAppearance.MeterPadding.Horizontal)
         {
            rectangle.X = rectangle.X + mAppearance.MeterPadding.Left;
            rectangle.Width = rectangle.Width - mAppearance.MeterPadding.Horizontal;
         }
         else
         {
            rectangle.Width = 0;
         }
         if (rectangle.Height >= mAppearance.MeterPadding.Vertical)
         {
            rectangle.Y = rectangle.Y + mAppearance.MeterPadding.Top;
            rectangle.Height = rectangle.Height - mAppearance.MeterPadding.Vertical;
         }
         else
         {
            rectangle.Height = 0;
         }
         return rectangle;
      }

      /// <summary>
      /// Depends only on the appearance, being the meter box plus padding, regardless of value or
      /// inner size.
      /// </summary>
      public Size GetPreferredMinimalSize(Graphics graphics, MeterPainterData state, Size internalAreaSize)
      {
         Size result = new Size(Appearance.MeterWidth, Appearance.MeterHeight);
         result.Width = result.Width + mAppearance.MeterPadding.Horizontal;
         result.Height = result.Height + mAppearance.MeterPadding.Vertical;
         return result;
      }

      /// <summary>
      /// Rounded form: four corner arcs of CornerCurveRadius joined by straight edges, clockwise
      /// from the top-left (angles 180, 270, 0, 90). The right and bottom parts sit at Right - 1
      /// and Bottom - 1 to match the rectangle border.
      /// </summary>
      private GraphicsPath CreateMeterBorderPath(Rectangle position)
      {
         GraphicsPath path = new GraphicsPath();
         if (Appearance.Shape == MeterShape.Rectangle)
         {
            path.AddRectangle(new Rectangle(position.X, position.Y, position.Width, position.Height));
            return path;
         }

         int cornerCurveRadius = Appearance.CornerCurveRadius;
         int cornerCurveDiameter = cornerCurveRadius * 2;

         path.AddArc(position.X, position.Y, cornerCurveDiameter, cornerCurveDiameter, 180, 90);
         path.AddLine(position.X + cornerCurveRadius, position.Y, position.Right - cornerCurveRadius,
                      position.Y);
         path.AddArc(position.Right - cornerCurveDiameter - 1, position.Y, cornerCurveDiameter, cornerCurveDiameter,
                     270, 90);
         path.AddLine(position.Right - 1, position.Y + cornerCurveRadius, position.Right - 1,
                      position.Bottom - cornerCurveRadius);
         path.AddArc(position.Right - cornerCurveDiameter - 1, position.Bottom - cornerCurveDiameter - 1,
                     cornerCurveDiameter, cornerCurveDiameter, 0, 90);
         path.AddLine(position.Right - cornerCurveRadius, position.Bottom - 1,
                      position.X + cornerCurveRadius, position.Bottom - 1);
         path.AddArc(position.X, position.Bottom - cornerCurveDiameter - 1, cornerCurveDiameter, cornerCurveDiameter,
                     90, 90);
         path.AddLine(position.X, position.Bottom - cornerCurveRadius, position.X,
                      position.Y + cornerCurveRadius);
         path.CloseFigure();
         return path;
      }

      /// <summary>
      /// Clamps the value into [MinimumValue, MaximumValue] and scales it to MeterWidth with
      /// integer division. For example, min 0, max 100, value 50 and width 51 give 51 * 50 / 100 =
      /// 25.
      /// </summary>
      private int GetWidthToFill(MeterPainterData state)
      {
         int currentValue = state.CurrentValue;
         if (currentValue < state.MinimumValue)
         {
            currentValue = state.MinimumValue;
         }
         if (currentValue > state.MaximumValue)
         {
            currentValue = state.MaximumValue;
         }

         int result;
         // Without a positive range there is nothing to divide by, so the meter is drawn full.
         if (state.MaximumValue > state.MinimumValue)
         {
            result = (Appearance.MeterWidth * (currentValue - state.MinimumValue)) / (state.MaximumValue - state.MinimumValue);
         }
         else
         {
            result = Appearance.MeterWidth;
         }
         return result;
      }
   }
}
