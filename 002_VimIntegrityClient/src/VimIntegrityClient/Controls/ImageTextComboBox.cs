/*
 * A combo box whose items wrapped in ListPO<T> are drawn by the control itself, with an optional
 * image on the left and the display text beside it, greyed out when the control is disabled.
 * SelectedObject lets callers read and set the selection through the wrapped instance instead of
 * the wrapper. Items of any other type are drawn by the base ComboBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VimIntegrityClient.Common;

namespace VimIntegrityClient.Controls
{
   public class ImageTextComboBox<T> : ComboBox
   {
      #region Private constants

      private const int HORIZONTAL_IMAGE_PADDING = 4;
      private const int VERTICAL_IMAGE_PADDING = 1;

      #endregion

      #region Public properties

      public T SelectedObject
      {
         get
         {
            // Returns default(T) when nothing is selected or the selected item is not a ListPO<T>.
            ListPO<T> item = SelectedItem as ListPO<T>;
            if (item != null)
            {
               return item.WrappedInstance;
            }
            return default(T);
         }
         set
         {
            // Selects the first item whose wrapped instance Equals the value; if nothing matches,
            // the current selection stays as it was.
            for (int i = 0; i < Items.Count; ++i)
            {
               ListPO<T> item = Items[i] as ListPO<T>;
               if (item != null)
               {
                  if (item.WrappedInstance.Equals(value))
                  {
                     SelectedIndex = i;
                     return;
                  }
               }
            }
         }
      }

      #endregion

      #region Constructor & methods

      public ImageTextComboBox()
      {
         DrawMode = DrawMode.OwnerDrawFixed;
         // Keeps each row at least 18 pixels tall: a font height of 13 gives max(15, 18) = 18,
         // while a height of 20 gives 22.
         ItemHeight = Math.Max(Font.Height + 2, 18);
      }

      protected override void OnDrawItem(DrawItemEventArgs e)
      {
         // An index of -1 occurs when there is no item to draw, for example an empty edit area.
         if (e.Index < 0 || e.Index >= Items.Count || !(Items[e.Index] is ListPO<T>))
         {
            base.OnDrawItem(e);
            return;
         }
         ListPO<T> item = (ListPO<T>)Items[e.Index];
         Rectangle bounds = e.Bounds;
         Rectangle imageRect = Rectangle.Empty;
         // Padding is used only when an image exists. Without one, imageRect stays Empty, so its
         // Right is 0 and the text begins at x = 0. With a 16x16 image in bounds (0, 0, W, 18),
         // the image sits at (4, 1) and the text starts at 24 with width W - 24.
         int leftRightPadding = (item.Image == null ? 0 : HORIZONTAL_IMAGE_PADDING);
         if (item.Image != null)
         {
            int x = bounds.X + leftRightPadding;
            int y = bounds.Y + (bounds.Height - item.ImageSize.Height) / 2;
            imageRect = new Rectangle(new Point(x, y), item.ImageSize);
         }
         Rectangle textRect = new Rectangle(imageRect.Right + leftRightPadding,
                              bounds.Y,
                              bounds.Width - imageRect.Right - leftRightPadding,
                              bounds.Height);
         bool isEnabled = Enabled;
         // A disabled control gets a plain Control-coloured background instead of the normal or
         // selected background.
         if (isEnabled)
         {
             e.DrawBackground();
         }
         else
         {
            using (SolidBrush backBrush = new SolidBrush(SystemColors.Control))
            {
               e.Graphics.FillRectangle(backBrush, e.Bounds);
            }
         }

         if (item.Image != null)
         {
            if (isEnabled)
            {
               e.Graphics.DrawImage(item.Image, imageRect);
            }
            else
            {
               ControlPaint.DrawImageDisabled(e.Graphics,
                                              item.Image,
                                              imageRect.X, 
                                              imageRect.Y, 
                                              SystemColors.Control);
            }
         }
         
         Color foreColor = (isEnabled ? e.ForeColor : SystemColors.GrayText);
         using (SolidBrush foreBrush = new SolidBrush(foreColor))
         using (StringFormat format = new StringFormat())
         {
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            // Keeps the text on a single line, vertically centred beside the image.
            format.FormatFlags |= StringFormatFlags.NoWrap;
            e.Graphics.DrawString(item.DisplayText, e.Font, foreBrush, textRect, format);
         }
         if ((e.State & DrawItemState.Focus) != 0)
         {
            e.DrawFocusRectangle();
         }
      }

      #endregion
   }
}
