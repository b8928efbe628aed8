/*
 * Text-and-image column that keeps the inherited header cell but uses a check-box-capable cell
 * template bound to this column.
 */
using EvteTo.Presentation.GridViewEx.Painters;
using EvteTo.Presentation.DataLoaders;
using VimIntegrityClient.Common.Data;
using EvteTo.Presentation.GridViewEx.Columns;

namespace VimIntegrityClient.Common.GridViewEx {
   public class GridViewExTextImageAndCheckBoxColumn: GridViewExTextImageColumn
    {

      #region Constructors
      public GridViewExTextImageAndCheckBoxColumn()
      {
         this.CellTemplate = new GridViewExTextImageAndCheckBoxCell(this);
      }

      #endregion
   }
}
