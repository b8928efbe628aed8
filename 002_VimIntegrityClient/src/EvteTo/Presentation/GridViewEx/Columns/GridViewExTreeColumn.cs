using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Columns {
   /// <summary>
   /// Column that shows the rows of a BindingTreeList as a tree: each node's text and image
   /// indented by its depth, with an expand/collapse button for nodes that have children and the
   /// node's check box. Rows bound to other items show their value as text with image.
   /// </summary>
   public class GridViewExTreeColumn : GridViewExColumnBase {
      private bool mDisplayTreeLines = true;
      private int mIndent = 16;
      private bool mSupportsCollapsing = true;

      public GridViewExTreeColumn() {
         HeaderCell = new GridViewExHeaderCell(this);
         CellTemplate = new GridViewExTreeCell();
         // The cell only draws its node and never edits, so the grid must not write the cell's
         // shown value back into the node's TextImage (that fails when the current row is left).
         ReadOnly = true;
      }

      /// <summary>
      /// Draws dotted lines joining each node to its parent.
      /// </summary>
      [Category("Appearance")]
      [DefaultValue(true)]
      public bool DisplayTreeLines {
         get { return mDisplayTreeLines; }
         set { mDisplayTreeLines = value; InvalidateGridView(); }
      }

      /// <summary>
      /// Pixels each level is indented by.
      /// </summary>
      [Category("Appearance")]
      [DefaultValue(16)]
      public int Indent {
         get { return mIndent; }
         set { mIndent = System.Math.Max(0, value); InvalidateGridView(); }
      }

      /// <summary>
      /// False hides the expand/collapse buttons, so the user cannot collapse nodes.
      /// </summary>
      [Category("Behavior")]
      [DefaultValue(true)]
      public bool SupportsCollapsing {
         get { return mSupportsCollapsing; }
         set { mSupportsCollapsing = value; InvalidateGridView(); }
      }

      public override object Clone() {
         GridViewExTreeColumn clone = (GridViewExTreeColumn)base.Clone();
         clone.mDisplayTreeLines = mDisplayTreeLines;
         clone.mIndent = mIndent;
         clone.mSupportsCollapsing = mSupportsCollapsing;
         return clone;
      }
   }
}
