using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns {
   /// <summary>
   /// Data of GridViewExLinkColumn.LinkClicked: the row and the text of the link clicked.
   /// </summary>
   public class GridViewExLinkClickedEventArgs : EventArgs {
      private readonly int mLinkRowIndex;
      private readonly string mLinkText;

      public GridViewExLinkClickedEventArgs(int linkRowIndex, string linkText) {
         mLinkRowIndex = linkRowIndex;
         mLinkText = linkText;
      }

      public int LinkRowIndex {
         get { return mLinkRowIndex; }
      }

      public string LinkText {
         get { return mLinkText; }
      }
   }

   /// <summary>
   /// Column whose cells show an image and one or more links (an ImageWithLinks value; any other
   /// value but a TextWithImage, which is shown as plain text, is one link). Clicking a clickable
   /// link raises LinkClicked.
   /// </summary>
   public class GridViewExLinkColumn : GridViewExColumnBase {
      private PaintPosition mImagePosition;
      private PaintPosition mLinksPosition;
      private Color mLinkColor = Color.Blue;

      public event EventHandler<GridViewExLinkClickedEventArgs> LinkClicked;

      public GridViewExLinkColumn() {
         HeaderCell = new GridViewExHeaderCell(this);
         CellTemplate = new GridViewExLinkCell(this);
      }

      [Category("Appearance")]
      public PaintPosition ImagePosition {
         get { return mImagePosition; }
         set { mImagePosition = value; }
      }

      [Category("Appearance")]
      public PaintPosition LinksPosition {
         get { return mLinksPosition; }
         set { mLinksPosition = value; }
      }

      /// <summary>
      /// Color of links that do not have a color of their own.
      /// </summary>
      [Category("Appearance")]
      public Color LinkColor {
         get { return mLinkColor; }
         set { mLinkColor = value; InvalidateGridView(); }
      }

      protected internal virtual void OnLinkClicked(GridViewExLinkClickedEventArgs e) {
         if (LinkClicked != null) {
            LinkClicked(this, e);
         }
      }

      public override object Clone() {
         GridViewExLinkColumn clone = (GridViewExLinkColumn)base.Clone();
         clone.mImagePosition = mImagePosition;
         clone.mLinksPosition = mLinksPosition;
         clone.mLinkColor = mLinkColor;
         return clone;
      }
   }
}
