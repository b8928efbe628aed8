using System.Drawing;

namespace VimIntegrityClient.Controls.PieChartPanel
{
   /// <summary>
   /// Describes a simulated shadow effect.
   /// </summary>
   public struct PieChartShadowInfo
   {
      /// <summary>
      /// How far the shadow is shifted from the shape, in pixels; the default is 5 to the right and
      /// 5 down.
      /// </summary>
      public Point Offset;

      /// <summary>
      /// Shadow color at its solid end, blending toward TransparentColor.
      /// </summary>
      public Color MainColor;

      public Color TransparentColor;

      /// <summary>
      /// Creates a new instance of the struct
      /// </summary>
      public PieChartShadowInfo(Point offset, Color mainColor, Color transparentColor)
      {
         Offset = offset;
         MainColor = mainColor;
         TransparentColor = transparentColor;
      }

      /// <summary>
      /// The default shadow info
      /// </summary>
      public static readonly PieChartShadowInfo Default = new PieChartShadowInfo(new Point(5, 5), Color.Black, Color.Transparent);
   }
}
