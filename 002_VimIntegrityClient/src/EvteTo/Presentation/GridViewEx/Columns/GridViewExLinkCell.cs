/*
 * Shows a cell value as an optional image followed by a row of links, and turns mouse moves and
 * left clicks over clickable links into a hand cursor, hover styling and the owning column's
 * LinkClicked event. GetContent splits the value into an image and LinkInfo entries, PaintImage
 * takes the image's room and returns what is left, and LayoutLinks places the links in that rest.
 * Paint and HitTestLink both run this same chain, so a click is matched against the layout that
 * was drawn. OnMouseMove stores the last mouse point and row, OnMouseLeave resets them, and Paint
 * reads them to decide hover.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns {
   /// <summary>
   /// Cell of GridViewExLinkColumn. Paints the image, then the links one after the other with a
   /// space between them, and remembers where each clickable link was drawn so a click or a hover
   /// can be matched to it.
   /// </summary>
   public class GridViewExLinkCell : GridViewExCellBase {
      /// <summary>
      /// Gap in pixels that LayoutLinks leaves after each placed link.
      /// </summary>
      private const int LINK_SPACING = 4;

      /// <summary>
      /// Set by the constructor and copied by Clone; Column falls back to OwningColumn when it is
      /// null.
      /// </summary>
      private GridViewExLinkColumn mColumn;
      /// <summary>
      /// Mouse point in cell coordinates from the last OnMouseMove; the int.MinValue sentinel keeps
      /// it far away from any link rectangle.
      /// </summary>
      private Point mMousePosition = new Point(int.MinValue, int.MinValue);
      /// <summary>
      /// Row of that point; -1 means no row, so Paint finds no hovered link.
      /// </summary>
      private int mMouseRowIndex = -1;

      public GridViewExLinkCell() {
      }

      public GridViewExLinkCell(GridViewExLinkColumn column) {
         mColumn = column;
      }

      /// <summary>
      /// Object lets an ImageWithLinks, TextWithImage, Image or any other value be stored without
      /// conversion.
      /// </summary>
      public override Type ValueType {
         get { return typeof(object); }
      }

      public override Type FormattedValueType {
         get { return typeof(object); }
      }

      public override object Clone() {
         // base.Clone copies the cell, then the column reference is carried over so cells made
         // from the template keep it.
         GridViewExLinkCell result = (GridViewExLinkCell)base.Clone();
         result.mColumn = mColumn;
         return result;
      }

      private GridViewExLinkColumn Column {
         // The as-cast binds before ??, so this is mColumn, else OwningColumn as a link column,
         // else null.
         get { return mColumn ?? OwningColumn as GridViewExLinkColumn; }
      }

      protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                                                  System.ComponentModel.TypeConverter valueTypeConverter,
                                                  System.ComponentModel.TypeConverter formattedValueTypeConverter,
                                                  DataGridViewDataErrorContexts context) {
         // The raw value is passed on so GetContent in Paint still sees the image and links; a
         // string would lose them.
         return value;
      }

      /// <summary>
      /// Splits a value into its image and its links; a TextWithImage gives one link that is not
      /// clickable, any other plain value one clickable link.
      /// </summary>
      private static void GetContent(object value, out Image image, out List<LinkInfo> links) {
         links = new List<LinkInfo>();
         image = null;
         ImageWithLinks imageWithLinks = value as ImageWithLinks;
         if (imageWithLinks != null) {
            image = imageWithLinks.Image;
            // ExtendedLinks win over Links when both are set; plain strings are wrapped with the
            // one-argument LinkInfo constructor.
            if (imageWithLinks.ExtendedLinks != null) {
               links.AddRange(imageWithLinks.ExtendedLinks);
            } else if (imageWithLinks.Links != null) {
               foreach (string link in imageWithLinks.Links) {
                  links.Add(new LinkInfo(link));
               }
            }
            return;
         }
         TextWithImage textWithImage = value as TextWithImage;
         if (textWithImage != null) {
            image = textWithImage.Image;
            links.Add(new LinkInfo(textWithImage.Text, false, LinkDecoration.None));
            return;
         }
         // An Image alone gives an image and no links.
         if (value is Image) {
            image = (Image)value;
            return;
         }
         // Null gives neither image nor links, so nothing is drawn.
         if (value != null) {
            links.Add(new LinkInfo(value.ToString()));
         }
      }

      /// <summary>
      /// Where each link of a value goes inside the area left after the image, in the order of
      /// LinksPosition; links that do not fit are dropped.
      /// </summary>
      private List<KeyValuePair<Rectangle, LinkInfo>> LayoutLinks(Graphics graphics, Rectangle area,
                                                                  List<LinkInfo> links, Font font) {
         List<KeyValuePair<Rectangle, LinkInfo>> result = new List<KeyValuePair<Rectangle, LinkInfo>>();
         GridViewExLinkColumn column = Column;
         // With LinksPosition Right the walk starts at the right edge and takes the links from
         // last to first, keeping their on-screen order; otherwise it starts 2 pixels in from the
         // left.
         bool rightToLeft = column != null && column.LinksPosition == PaintPosition.Right;
         int x = rightToLeft ? area.Right : area.X + 2;
         for (int i = 0; i < links.Count; i++) {
            LinkInfo link = links[rightToLeft ? links.Count - 1 - i : i];
            // Empty links take no room and add no spacing.
            if (string.IsNullOrEmpty(link.Text)) {
               continue;
            }
            Size size = Size.Ceiling(graphics.MeasureString(link.Text, font));
            // Example, right-to-left with area X=10, Width=100 and a 30-pixel link: x=110, so the
            // link gets X=80, and the next x is 80-4=76. Each link is centred vertically.
            Rectangle linkArea = new Rectangle(rightToLeft ? x - size.Width : x,
                                               area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
            // Clipping keeps a link that only partly fits; once no width is left the loop stops,
            // since later links would lie further out.
            linkArea.Intersect(area);
            if (linkArea.Width <= 0) {
               break;
            }
            result.Add(new KeyValuePair<Rectangle, LinkInfo>(linkArea, link));
            x = rightToLeft ? linkArea.X - LINK_SPACING : linkArea.Right + LINK_SPACING;
         }
         return result;
      }

      /// <summary>
      /// Returns the room left for links; with no Graphics the whole area is returned. A fresh
      /// painter gets only the column's ImagePosition.
      /// </summary>
      private Rectangle PaintImage(Graphics graphics, Rectangle area, Image image) {
         ImageCellPainter imagePainter = new ImageCellPainter();
         GridViewExLinkColumn column = Column;
         if (column != null) {
            imagePainter.Appearance.ImagePosition = column.ImagePosition;
         }
         return graphics != null ? imagePainter.Paint(graphics, area, image) : area;
      }

      protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                                    DataGridViewElementStates cellState, object value, object formattedValue,
                                    string errorText, DataGridViewCellStyle cellStyle,
                                    DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                    DataGridViewPaintParts paintParts) {
         Image image;
         List<LinkInfo> links;
         GetContent(formattedValue, out image, out links);

         // Padding is taken off before the image, so links start inside the padded area.
         Rectangle area = PaintImage(graphics, ApplyPadding(cellStyle.Padding, cellBounds), image);
         Font font = cellStyle.Font ?? Control.DefaultFont;
         GridViewExLinkColumn column = Column;
         // Only the row that last had the mouse can show a hovered link.
         bool hoverRow = rowIndex == mMouseRowIndex;
         foreach (KeyValuePair<Rectangle, LinkInfo> entry in LayoutLinks(graphics, area, links, font)) {
            LinkInfo link = entry.Value;
            Rectangle linkArea = entry.Key;
            // Link rectangles are in grid coordinates from cellBounds while the stored point is in
            // cell coordinates, so the point is shifted by the cell's origin.
            bool hover = hoverRow && link.Clickable &&
                         linkArea.Contains(new Point(cellBounds.X + mMousePosition.X, cellBounds.Y + mMousePosition.Y));
            Color color = cellStyle.ForeColor;
            if (link.Clickable) {
               // Hover color when hovering and set, else the link's own color, else the column's
               // LinkColor, else blue; links that are not clickable keep the cell's fore color.
               color = hover && link.HoverForeColor != Color.Empty ? link.HoverForeColor
                       : link.ForeColor != Color.Empty ? link.ForeColor
                       : column != null ? column.LinkColor : Color.Blue;
            }
            FontStyle style = font.Style;
            if (link.Clickable && (link.Decoration == LinkDecoration.Underline ||
                                   (link.Decoration == LinkDecoration.HoverUnderline && hover))) {
               style |= FontStyle.Underline;
            }
            // Font and brush are made and disposed for each link.
            using (Font linkFont = new Font(font, style))
            using (SolidBrush brush = new SolidBrush(color)) {
               graphics.DrawString(link.Text, linkFont, brush, linkArea);
            }
         }
      }

      /// <summary>
      /// The clickable link under a point given in cell coordinates, or null. The row's value is
      /// laid out again, so the answer does not depend on which row was painted last.
      /// </summary>
      private LinkInfo HitTestLink(int rowIndex, Point cellPoint) {
         // No grid, a header row or an unplaced column means there is nothing to hit.
         if (DataGridView == null || rowIndex < 0 || ColumnIndex < 0) {
            return null;
         }
         Image image;
         List<LinkInfo> links;
         // GetValue reads the stored value of the asked row, so any row can be tested.
         GetContent(GetValue(rowIndex), out image, out links);
         DataGridViewCellStyle style = InheritedStyle;
         Rectangle bounds = DataGridView.GetCellDisplayRectangle(ColumnIndex, rowIndex, false);
         // The area is built at the origin so link rectangles are in cell coordinates, like the
         // mouse point.
         Rectangle area = ApplyPadding(style.Padding, new Rectangle(Point.Empty, bounds.Size));
         if (image != null) {
            ImageCellPainter imagePainter = new ImageCellPainter();
            GridViewExLinkColumn column = Column;
            if (column != null) {
               imagePainter.Appearance.ImagePosition = column.ImagePosition;
            }
            // The image is painted onto a scratch bitmap only to learn the room it leaves; each
            // side is at least 1 because a bitmap needs a positive size.
            using (Bitmap scratch = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height)))
            using (Graphics scratchGraphics = Graphics.FromImage(scratch)) {
               area = imagePainter.Paint(scratchGraphics, area, image);
            }
         }
         // Grid graphics measure text as painting does, so the rectangles match the drawn links.
         using (Graphics graphics = DataGridView.CreateGraphics()) {
            foreach (KeyValuePair<Rectangle, LinkInfo> entry in LayoutLinks(graphics, area, links, style.Font ?? Control.DefaultFont)) {
               if (entry.Value.Clickable && entry.Key.Contains(cellPoint)) {
                  return entry.Value;
               }
            }
         }
         return null;
      }

      protected override void OnMouseMove(DataGridViewCellMouseEventArgs e) {
         base.OnMouseMove(e);
         if (DataGridView == null) {
            return;
         }
         // The point and row are kept for Paint, and the cell is invalidated so the hover color
         // and underline are redrawn.
         mMousePosition = e.Location;
         mMouseRowIndex = e.RowIndex;
         bool overLink = HitTestLink(e.RowIndex, e.Location) != null;
         DataGridView.Cursor = overLink ? Cursors.Hand : Cursors.Default;
         DataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
      }

      protected override void OnMouseLeave(int rowIndex) {
         base.OnMouseLeave(rowIndex);
         // Back to the sentinel, so the next paint shows no hover.
         mMousePosition = new Point(int.MinValue, int.MinValue);
         mMouseRowIndex = -1;
         if (DataGridView != null) {
            DataGridView.Cursor = Cursors.Default;
            DataGridView.InvalidateCell(ColumnIndex, rowIndex);
         }
      }

      protected override void OnMouseClick(DataGridViewCellMouseEventArgs e) {
         base.OnMouseClick(e);
         // Only a left click on a clickable link raises LinkClicked, with the row and the link's
         // text.
         if (e.Button != MouseButtons.Left) {
            return;
         }
         LinkInfo link = HitTestLink(e.RowIndex, e.Location);
         GridViewExLinkColumn column = Column;
         if (link != null && column != null) {
            column.OnLinkClicked(new GridViewExLinkClickedEventArgs(e.RowIndex, link.Text));
         }
      }
   }
}
