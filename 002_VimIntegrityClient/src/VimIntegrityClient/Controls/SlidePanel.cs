using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Panel that can be collapsed to its header height and expanded again. When collapsing, the
   /// panel keeps its top edge (it slides up), or its bottom edge when SlideDownOnCollapse is set.
   /// </summary>
   public class SlidePanel : Panel
   {
      private bool mSlideDownOnCollapse = true;
      private bool mCollapsed = false;
      private int mExpandedHeight;
      private int mCollapsedHeight = 0;

      [DefaultValue(true)]
      public bool SlideDownOnCollapse
      {
         get { return mSlideDownOnCollapse; }
         set { mSlideDownOnCollapse = value; }
      }

      /// <summary>
      /// Height the panel keeps while collapsed.
      /// </summary>
      [DefaultValue(0)]
      public int CollapsedHeight
      {
         get { return mCollapsedHeight; }
         set { mCollapsedHeight = value; }
      }

      [DefaultValue(false)]
      public bool Collapsed
      {
         get { return mCollapsed; }
         set
         {
            if (mCollapsed == value)
            {
               return;
            }
            mCollapsed = value;

            int bottom = Bottom;
            if (mCollapsed)
            {
               mExpandedHeight = Height;
               Height = mCollapsedHeight;
            }
            else
            {
               Height = mExpandedHeight;
            }

            // A panel that slides down keeps its bottom edge where it was.
            if (mSlideDownOnCollapse && Dock == DockStyle.None)
            {
               Location = new Point(Left, bottom - Height);
            }
         }
      }
   }
}
