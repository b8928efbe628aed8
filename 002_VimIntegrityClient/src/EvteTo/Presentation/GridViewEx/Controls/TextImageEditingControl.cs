using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Controls.Editors;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// The editing control of text-with-image cells: a TextWithImageEditor hosted by the grid. Any
    /// edit of the text or the image marks the cell dirty.
    /// </summary>
    [ToolboxItem(false)]
    public class TextImageEditingControl : TextWithImageEditor, IDataGridViewEditingControl
    {
        private DataGridView mDataGridView;
        private int mRowIndex;
        private bool mValueChanged;

        public TextImageEditingControl()
        {
            DataChanged += OnEditorDataChanged;
        }

        private void OnEditorDataChanged()
        {
            mValueChanged = true;
            if (mDataGridView != null)
            {
                mDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        #region IDataGridViewEditingControl Members

        public DataGridView EditingControlDataGridView
        {
            get { return mDataGridView; }
            set { mDataGridView = value; }
        }

        /// <summary>
        /// The value is a TextWithImage; a plain value is shown as its text without an image.
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return GetData(); }
            set
            {
                TextWithImage data = value as TextWithImage;
                if (data == null && value != null)
                {
                    data = new TextWithImage(value.ToString(), null);
                }
                SetData(data);
            }
        }

        public int EditingControlRowIndex
        {
            get { return mRowIndex; }
            set { mRowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return mValueChanged; }
            set { mValueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// The text box keeps the keys that move inside the text; other keys go to the grid.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            mValueChanged = false;
        }

        #endregion
    }
}
