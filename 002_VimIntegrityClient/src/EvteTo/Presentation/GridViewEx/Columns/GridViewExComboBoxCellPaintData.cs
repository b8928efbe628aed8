#region Usings
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;
#endregion

namespace EvteTo.Presentation.GridViewEx.Columns {
    /// <summary>
    /// Provides data to paint combo box's border 
    /// </summary>
    public class GridViewExComboBoxCellPaintData {
        /// <summary>
        /// Grid client coordinates; Int32.MinValue for both coordinates means no hover.
        /// </summary>
        public Point MousePosition;
        public object Data;       
    }
}
