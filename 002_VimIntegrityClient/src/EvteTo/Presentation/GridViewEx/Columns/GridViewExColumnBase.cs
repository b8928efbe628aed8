/*
 * Base column for GridViewEx that fixes sorting to programmatic and turns off the built-in
 * resizing. It keeps its own header text and image appearance objects, feeds the header image to
 * its GridViewExHeaderCell, and exposes extra flags (Sortable, AllowHide, ResizableEx, MaxWidth)
 * for the grid to read. It also shares the grid's mouse-handled flags with cells.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns {
   public abstract class GridViewExColumnBase : DataGridViewColumn {
      /// <summary>
      /// The appearance objects are created before any property setter runs, because
      /// HeaderImagePosition and HeaderTextPosition forward to them.
      /// </summary>
      protected GridViewExColumnBase() {
         mHeaderTextAppearance = new TextPainterAppearance();
         mHeaderImageAppearance = new ImagePainterAppearance();

         SortMode = DataGridViewColumnSortMode.Programmatic;
         HeaderCell = new GridViewExHeaderCell();
      }

      #region Properties

      [DefaultValue(null)]
      [Category("Header Appearance")]
      [ResourceDescription("GridViewExColumnBaseHeaderImageDescr")]
      public Image HeaderImage {
         get {
            return mHeaderImage;
         }
         set {
            // The cast requires the header cell to derive from GridViewExHeaderCellBase. A header
            // cell of any other type makes this setter throw InvalidCastException.
            mHeaderImage = value;
            ((GridViewExHeaderCellBase)HeaderCell).Image = value;
         }
      }

      [Category("Appearance")]
      [ResourceDescription("GridViewExColumnBaseDefaultImageDescr")]
      [DefaultValue(null)]
      public Image DefaultImage {
         get {
            return mDefaultImage;
         }
         set {
            mDefaultImage = value;
         }
      }

      [ResourceDescription("GridViewExColumnBaseHeaderImagePositionDescr")]
      [Category("Header Appearance")]
      [DefaultValue(PaintPosition.Left)]
      public PaintPosition HeaderImagePosition {
         get {
            return mHeaderImageAppearance.ImagePosition;
         }
         set {
            mHeaderImageAppearance.ImagePosition = value;
         }
      }

      [ResourceDescription("GridViewExColumnBaseHeaderTextPositionDescr")]
      [Category("Header Appearance")]
      [DefaultValue(PaintPosition.Left)]
      public PaintPosition HeaderTextPosition {
         get {
            return mHeaderTextAppearance.TextPosition;
         }
         set {
            mHeaderTextAppearance.TextPosition = value;
         }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public override DataGridViewTriState Resizable {
         get {
            // Built-in resizing is always reported as off, and every assignment forces it off.
            // ResizableEx carries the column's own resize setting instead.
            return DataGridViewTriState.False;
         }
         set {
            base.Resizable = DataGridViewTriState.False;
         }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public DataGridViewColumnSortMode SortMode {
         get {
            // Sorting is handled by us
            return DataGridViewColumnSortMode.Programmatic;
         }
         set {
            base.SortMode = DataGridViewColumnSortMode.Programmatic;
         }
      }

      private Boolean mSortable = true;
      [Category("Behavior")]
      [DefaultValue(true)]
      public virtual Boolean Sortable {
         get {
            return mSortable;
         }
         set {
            mSortable = value;
         }
      }

      private Boolean mAllowHide = true;
      [DefaultValue(true)]
      [Category("Behavior")]
      public virtual Boolean AllowHide {
         get {
            return mAllowHide;
         }
         set {
            mAllowHide = value;
         }
      }

      private String mContextMenuText = "";
      [DefaultValue("")]
      [ResourceDescription("GridViewExColumnBaseContextMenuTextDescr")]
      [Localizable(true)]
      [Category("Appearance")]
      public virtual String ContextMenuText {
         get {
            return mContextMenuText;
         }
         set {
            mContextMenuText = value;
         }
      }

      /// <summary>
      /// Separate resize flag that the grid can read, since Resizable is pinned to False.
      /// </summary>
      private Boolean mResizableEx = true;
      [Category("Behavior")]
      [DefaultValue(true)]
      [ResourceDescription("GridViewExColumnBaseResizableExDescr")]
      public virtual Boolean ResizableEx {
         get {
            return mResizableEx;
         }
         set {
            mResizableEx = value;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public TextPainterAppearance HeaderTextAppearance {
         get {
            return mHeaderTextAppearance;
         }
         private set {
            mHeaderTextAppearance = value;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public ImagePainterAppearance HeaderImageAppearance {
         get {
            return mHeaderImageAppearance;
         }
         private set {
            mHeaderImageAppearance = value;
         }
      }

      protected GridViewEx GridViewEx {
         get {
            // A direct cast, so a column hosted in any other DataGridView throws
            // InvalidCastException. It gives null only when the column is not attached.
            return (GridViewEx)DataGridView;
         }
      }

      /// <summary>
      /// These flags live on the grid, so a column and its cells see the same values.
      /// </summary>
      protected bool MouseDownHandled {
         get {
            return GridViewEx.MouseDownHandled;
         }
         set {
            GridViewEx.MouseDownHandled = value;
         }
      }

      protected bool MouseClickedHandled {
         get {
            return GridViewEx.MouseClickHandled;
         }
         set {
            GridViewEx.MouseClickHandled = value;
         }
      }

      protected bool MouseUpHandled {
         get {
            return GridViewEx.MouseUpHandled;
         }
         set {
            GridViewEx.MouseUpHandled = value;
         }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public int? MaxWidth {
         get {
            return mMaxWidth;
         }
         set {
            mMaxWidth = value;
         }
      }

      #endregion

      #region Methods

      protected void InvalidateGridView() {
         // Columns not yet added to a grid have no DataGridView, so there is nothing to repaint.
         if (DataGridView != null) {
            DataGridView.Invalidate();
         }
      }

      #endregion

      #region Overrides

      /// <summary>
      /// The base Clone creates a new column whose constructor builds fresh appearances. The copies
      /// below then assign the same appearance references, so the clone and the original share
      /// header text and image appearance settings. HeaderImage is assigned through its setter, so
      /// the clone's header cell also gets the image.
      /// </summary>
      public override object Clone() {
         GridViewExColumnBase clone = (GridViewExColumnBase)base.Clone();
         clone.HeaderImage = this.HeaderImage;
         clone.DefaultImage = this.DefaultImage;
         clone.ResizableEx = this.ResizableEx;
         clone.AllowHide = this.AllowHide;
         clone.ContextMenuText = this.ContextMenuText;
         clone.HeaderTextAppearance = mHeaderTextAppearance;
         clone.HeaderImageAppearance = mHeaderImageAppearance;
         clone.Sortable = Sortable;
         clone.MaxWidth = this.MaxWidth;
         return clone;
      }

      #endregion

      #region Members
      
      private Image mHeaderImage;
      private Image mDefaultImage;

      private TextPainterAppearance mHeaderTextAppearance;
      private ImagePainterAppearance mHeaderImageAppearance;
      private Nullable<int> mMaxWidth;

      #endregion
   }
}
