/*
 * Draws the rows bound to BindingTreeListNode objects as an indented tree and handles clicks on a
 * node's button and check box. GetNode takes the row's bound item; CreateVisual has the node fill
 * a TreeNodeElement and shifts it right by depth times indent; Paint adds dotted connector lines
 * and draws the element. OnMouseClick builds and paints the same element against the click cell's
 * bounds, then tests the click against the button before the check box. Rows bound to other items
 * are painted as a plain value.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Visuals;

namespace EvteTo.Presentation.GridViewEx.Columns {
   /// <summary>
   /// Cell of GridViewExTreeColumn. The node of the row is drawn through a TreeNodeElement that
   /// the node fills in; a click on the button expands or collapses the node and a click on the
   /// check box toggles it.
   /// </summary>
   public class GridViewExTreeCell : GridViewExCellBase {
      /// <summary>
      /// One gray dotted pen shared by all tree cells.
      /// </summary>
      private static readonly Pen TreeLinePen = CreateTreeLinePen();

      public override Type ValueType {
         get { return typeof(object); }
      }

      public override Type FormattedValueType {
         get { return typeof(object); }
      }

      protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                                                  System.ComponentModel.TypeConverter valueTypeConverter,
                                                  System.ComponentModel.TypeConverter formattedValueTypeConverter,
                                                  DataGridViewDataErrorContexts context) {
         // The raw value reaches Paint so the fallback painter gets the original object.
         return value;
      }

      private GridViewExTreeColumn Column {
         get { return OwningColumn as GridViewExTreeColumn; }
      }

      private BindingTreeListNode GetNode(int rowIndex) {
         // Out-of-range rows and a missing grid give null, which callers treat as not a tree row.
         if (DataGridView == null || rowIndex < 0 || rowIndex >= DataGridView.Rows.Count) {
            return null;
         }
         return DataGridView.Rows[rowIndex].DataBoundItem as BindingTreeListNode;
      }

      /// <summary>
      /// Builds and lays out the visual of a node inside the given cell bounds.
      /// </summary>
      private TreeNodeElement CreateVisual(BindingTreeListNode node, Rectangle cellBounds, DataGridViewCellStyle cellStyle,
                                           Graphics graphics) {
         GridViewExTreeColumn column = Column;
         // Without a column the indent is 16, the column's own default.
         int indent = column != null ? column.Indent : 16;
         TreeNodeElement visual = new TreeNodeElement();
         node.UpdateVisual(visual);
         // The button is hidden when the column does not allow collapsing.
         visual.ExpandCollapseButton.Visible = column == null || column.SupportsCollapsing;
         if (!node.HasChildren) {
            // A leaf draws no button; the button's room is still kept (see TreeNodeElement), so
            // leaves line up with their expandable siblings.
            visual.ExpandCollapseButton.Image = null;
         }
         visual.Text.ForeColor = cellStyle.ForeColor;
         Rectangle bounds = ApplyPadding(cellStyle.Padding, cellBounds);
         // Example: Depth 2 and Indent 16 give an offset of 32, so X grows by 32 and the width
         // shrinks by 32 but not below 0; a negative depth counts as 0.
         int offset = Math.Max(0, node.Depth) * indent;
         bounds.X += offset;
         bounds.Width = Math.Max(0, bounds.Width - offset);
         visual.Bounds = bounds;
         return visual;
      }

      protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                                    DataGridViewElementStates cellState, object value, object formattedValue,
                                    string errorText, DataGridViewCellStyle cellStyle,
                                    DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                    DataGridViewPaintParts paintParts) {
         BindingTreeListNode node = GetNode(rowIndex);
         // Not a tree node: the value is painted inside the padding with no tree parts.
         if (node == null) {
            Painters.UniversalPainter.Instance.Paint(graphics, ApplyPadding(cellStyle.Padding, cellBounds), formattedValue);
            return;
         }

         TreeNodeElement visual = CreateVisual(node, cellBounds, cellStyle, graphics);
         GridViewExTreeColumn column = Column;
         if (column != null && column.DisplayTreeLines && node.Depth > 0) {
            // Example: node bounds at X=42 with Indent 16 give x=34; a line runs down from the top
            // to mid-height, then right to the node.
            int x = visual.Bounds.X - column.Indent / 2;
            int middle = cellBounds.Y + cellBounds.Height / 2;
            graphics.DrawLine(TreeLinePen, x, cellBounds.Y, x, middle);
            graphics.DrawLine(TreeLinePen, x, middle, visual.Bounds.X, middle);
         }
         PaintContext context = new PaintContext(graphics);
         visual.Paint(context);
         // The context's shared string format is disposed once the element has been drawn.
         context.SharedStringFormat.Dispose();
      }

      protected override void OnMouseClick(DataGridViewCellMouseEventArgs e) {
         base.OnMouseClick(e);
         BindingTreeListNode node = GetNode(e.RowIndex);
         if (node == null || e.Button != MouseButtons.Left) {
            return;
         }
         // Bounds at the origin put the element in cell coordinates, matching e.Location.
         Rectangle bounds = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
         Rectangle cellBounds = new Rectangle(Point.Empty, bounds.Size);
         using (Graphics graphics = DataGridView.CreateGraphics()) {
            TreeNodeElement visual = CreateVisual(node, cellBounds, InheritedStyle, graphics);
            PaintContext context = new PaintContext(graphics);
            // Painting lays out the element, giving the button and check box the bounds tested
            // below.
            visual.Paint(context);
            context.SharedStringFormat.Dispose();
            // The button is tested first and toggles only nodes with children in a binding list;
            // otherwise a hit on the check box toggles the check state.
            if (visual.ExpandCollapseButton.Visible && node.HasChildren &&
                visual.ExpandCollapseButton.Bounds.Contains(e.Location) && node.BindingList != null) {
               node.BindingList.ToggleNodeState(node);
            } else if (visual.CheckBox.Visible && visual.CheckBox.Bounds.Contains(e.Location)) {
               node.ToggleCheckState();
            }
         }
      }

      private static Pen CreateTreeLinePen() {
         Pen pen = new Pen(Color.Gray);
         pen.DashStyle = DashStyle.Dot;
         return pen;
      }
   }
}
