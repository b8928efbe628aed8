/*
 * Column that adds cell image position, text position and a tooltip-on-overflow flag to the
 * GridViewEx base column. Its constructor replaces the base header cell and the cell template with
 * versions that take this column, so they can read these settings.
 */
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;
using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Columns {
   public class GridViewExTextImageColumn : GridViewExColumnBase {
      #region Properties

      private PaintPosition mImagePosition;
      [Category("Appearance")]
      public PaintPosition ImagePosition {
         get {
            return mImagePosition;
         }
         set {
            mImagePosition = value;
         }
      }

      private PaintPosition mTextPosition;
      [Category("Appearance")]
      public PaintPosition TextPosition {
         get {
            return mTextPosition;
         }
         set {
            mTextPosition = value;
         }
      }

      /// <summary>
      /// Defaults to true, which matches the DefaultValue attribute below.
      /// </summary>
      private bool mShowTextInToolTipIfTooLong = true;

      [Category("Appearance")]
      [Description("Indicates whether the text should be shown as a tooltip if it is too long.")]
      [DefaultValue(true)]
      public bool ShowTextInToolTipIfTooLong
      {
         get { return mShowTextInToolTipIfTooLong; }
         set { mShowTextInToolTipIfTooLong = value; }
      }


      #endregion

      #region Constructors

      public GridViewExTextImageColumn() {
         // This replaces the header cell the base constructor created with one bound to this
         // column.
         HeaderCell = new GridViewExHeaderCell(this);
         CellTemplate = new GridViewExTextImageCell(this);
      }

      #endregion
   }
}
