/*
 * Hosts the custom combo box as a DataGridView editing control. The grid reads and writes the cell
 * value through GetData and SetData. Each data change in the combo box sets the changed flag and
 * marks the grid's current cell dirty, so the grid treats the edit as pending. Ending an edit goes
 * through the grid first and then the combo box.
 */
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Controls;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExComboBoxCellEditControl : CustomComboBox, IDataGridViewEditingControl
    {
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        /// <summary>
        /// Only Home, End, Left and Right are claimed, so the caret moves inside the combo box
        /// instead of the grid moving to another cell; the comparison is exact, so the same keys
        /// with a modifier such as Shift return false.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            if (keyData == Keys.Home)
                return true;

            if (keyData == Keys.End)
                return true;

            if (keyData == Keys.Left)
                return true;

            if (keyData == Keys.Right)
                return true;

            return false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return GetData();
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        private DataGridView mDataGridView;
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return mDataGridView;
            }
            set
            {
                mDataGridView = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return GetData();
            }
            set
            {
                SetData(value);
            }
        }

        private int mRowIndex;
        public int EditingControlRowIndex
        {
            get
            {
                return mRowIndex;
            }
            set
            {
                mRowIndex = value;
            }
        }

        private bool mValueChanged;
        public bool EditingControlValueChanged
        {
            get
            {
                return mValueChanged;
            }
            set
            {
                mValueChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursors.Arrow;
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The flag is set before the grid is told the cell is dirty, so both report the pending
        /// change by the time the base handler runs.
        /// </summary>
        protected override void OnDataChanged()
        {
            mValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnDataChanged();
        }

        public override void EndEdit()
        {
            EditingControlDataGridView.EndEdit();
            base.EndEdit();
        }
    }
}
