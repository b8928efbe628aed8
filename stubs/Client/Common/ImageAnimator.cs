// Stand-in: the outside client framework's animation control (VpxClientCommon.ImageAnimator), called members only:
// shows the frames of a horizontal image strip one after another while started.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClientCommon
{
   public class ImageAnimator : Control
   {
      private readonly Timer mTimer = new Timer();
      private int mFrame;

      public ImageAnimator()
      {
         SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                  ControlStyles.SupportsTransparentBackColor, true);
         mTimer.Interval = 100;
         mTimer.Tick += OnTick;
         NumFrames = 1;
         FrameWidth = 16;
      }

      /// <summary>The strip holding NumFrames frames of FrameWidth pixels side by side.</summary>
      public Image Image { get; set; }
      public int NumFrames { get; set; }
      public int FrameWidth { get; set; }

      /// <summary>Pixels skipped at the left of each frame.</summary>
      public int DitherOffset { get; set; }

      public int TimerInterval
      {
         get { return mTimer.Interval; }
         set { mTimer.Interval = Math.Max(1, value); }
      }

      public void Start()
      {
         mFrame = 0;
         mTimer.Start();
         Invalidate();
      }

      public void Stop()
      {
         mTimer.Stop();
         mFrame = 0;
         Invalidate();
      }

      private void OnTick(object sender, EventArgs e)
      {
         mFrame = NumFrames > 0 ? (mFrame + 1) % NumFrames : 0;
         Invalidate();
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         if (Image == null || FrameWidth <= 0)
         {
            return;
         }
         int x = mFrame * FrameWidth + DitherOffset;
         int w = Math.Min(FrameWidth - DitherOffset, Image.Width - x);
         if (w <= 0)
         {
            return;
         }
         Rectangle src = new Rectangle(x, 0, w, Image.Height);
         e.Graphics.DrawImage(Image, new Rectangle(0, 0, w, Image.Height), src, GraphicsUnit.Pixel);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            mTimer.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
