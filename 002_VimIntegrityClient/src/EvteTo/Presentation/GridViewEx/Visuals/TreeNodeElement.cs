using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   /// <summary>
   /// Visual of a tree node cell: the expand/collapse button, then the check box, then the node's
   /// image and text, laid out left to right inside the padded bounds. Alignment places the image
   /// and text in the space left after the button and the check box; hidden parts take no space,
   /// while a visible button keeps its room even when it has no image.
   /// </summary>
   public class TreeNodeElement : VisualComposite
   {
      private readonly ExpandCollapseButton mExpandCollapseButton;
      private readonly CheckBoxElement mCheckBox;
      private readonly TextImageElement mTextImage;

      public TreeNodeElement()
      {
         mExpandCollapseButton = new ExpandCollapseButton();
         mCheckBox = new CheckBoxElement();
         mTextImage = new TextImageElement();
         AddChild(mExpandCollapseButton);
         AddChild(mCheckBox);
         AddChild(mTextImage);
         mExpandCollapseButton.SetParent(this);
         mCheckBox.SetParent(this);
         mTextImage.SetParent(this);
      }

      public ExpandCollapseButton ExpandCollapseButton
      {
         get { return mExpandCollapseButton; }
      }

      public CheckBoxElement CheckBox
      {
         get { return mCheckBox; }
      }

      public ImageElement Image
      {
         get { return mTextImage.ImageElement; }
      }

      public TextElement Text
      {
         get { return mTextImage.TextElement; }
      }

      public TextImageRelation TextImageRelation
      {
         get { return mTextImage.TextImageRelation; }
         set { mTextImage.TextImageRelation = value; }
      }

      public int TextImageSpacing
      {
         get { return mTextImage.TextImageSpacing; }
         set { mTextImage.TextImageSpacing = value; }
      }

      public override Size GetPreferredSize(PaintContext context)
      {
         int width = Padding.Horizontal;
         int height = 0;
         foreach (VisualElement child in Children)
         {
            if (!child.Visible)
            {
               continue;
            }
            Size size = child.GetPreferredSize(context);
            width += size.Width;
            height = System.Math.Max(height, size.Height);
         }
         return new Size(width, height + Padding.Vertical);
      }

      /// <summary>
      /// Runs before every paint, so property changes of the parts are always laid out.
      /// </summary>
      protected override void PerformLocalLayout(PaintContext context)
      {
         Rectangle content = ContentRectangle;
         int x = content.X;
         foreach (VisualElement part in new VisualElement[] { mExpandCollapseButton, mCheckBox })
         {
            if (!part.Visible)
            {
               continue;
            }
            // The button keeps its room even without an image, so leaves line up with the nodes
            // that can be expanded.
            Size size = part == mExpandCollapseButton
                           ? LayoutHelper.InflateSize(mExpandCollapseButton.ImageSize, mExpandCollapseButton.Padding)
                           : part.GetPreferredSize(context);
            int width = System.Math.Min(size.Width, System.Math.Max(0, content.Right - x));
            part.Bounds = LayoutHelper.AlignBounds(new Rectangle(x, content.Y, width, content.Height),
                                                   new Size(width, size.Height), ContentAlignment.MiddleCenter);
            x += width;
         }
         mTextImage.Alignment = Alignment;
         mTextImage.Bounds = new Rectangle(x, content.Y, System.Math.Max(0, content.Right - x), content.Height);
         mTextImage.InvalidateLayout();
      }

      public override void Paint(PaintContext context)
      {
         if (!Visible)
         {
            return;
         }
         PerformLocalLayout(context);
         foreach (VisualElement child in Children)
         {
            child.Paint(context);
         }
      }
   }
}
