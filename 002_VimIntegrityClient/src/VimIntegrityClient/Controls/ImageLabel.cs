/*
 * Shows an image in a picture box of at most 16x16 docked left, with the text label filling the
 * rest of the control. The constructor and every resize cap the label's width so long text wraps
 * rather than widening the auto-sized control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VimIntegrityClient.Controls
{
   /// <summary>
   /// Reusable UserControl to wrap Text with an Image on the left
   /// </summary>
   public partial class ImageLabel : UserControl
   {
      private Image mImage;

      [Localizable(true)]
      public string LabelText
      {
         get { return mTextLabel.Text; }

         set { mTextLabel.Text = value; }
      }

      [Browsable(true)]
      public Image Image
      {
         get { return mImage; }

         set
         {
            mImage = value;

            mArrowPictureBox.Image = mImage;
         }
      }

      public ImageLabel()
      {
         InitializeComponent();

         // A height of 0 leaves the height unlimited. With the designer width of 319, a right
         // margin of 3 and a label X of 16, the cap is 319 - 3 - 16 = 300.
         mTextLabel.MaximumSize = new Size(Width - Margin.Right - mTextLabel.Location.X, 0);

         Resize += OnResize;
      }

      private void OnResize(object sender, EventArgs e)
      {
         mTextLabel.MaximumSize = new Size(Width - Margin.Right - mTextLabel.Location.X, 0);
      }

      public ImageLabel(Image image, string labelText) : this()
      {
         Image = image;

         LabelText = labelText;
      }
   }
}
