/*
 * Describes a combo box column that stores the editing flags and the predefined values list, gives
 * its cells a template that is handed this column, and copies these settings onto clones so copied
 * columns behave the same.
 */
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExComboBoxColumn : GridViewExColumnBase
    {
        /// <summary>
        /// Text editing starts allowed, while image editing and auto filling start off.
        /// </summary>
        private bool mAllowToEditText = true;
        private IPredefinedValuesList mPredefinedValuesList;
        private bool mAllowToEditImage;
        private bool mAutoFillPredefinedList;

        public bool AutoFillPredefinedList
        {
            get
            {
                return mAutoFillPredefinedList;
            }
            set
            {
                mAutoFillPredefinedList = value;
            }
        }

        public IPredefinedValuesList PredefinedValuesList
        {
            get { return mPredefinedValuesList; }
            set { mPredefinedValuesList = value; }
        }

        public bool AllowToEditText
        {
            get { return mAllowToEditText; }
            set { mAllowToEditText = value; }
        }

        public bool AllowToEditImage
        {
            get { return mAllowToEditImage; }
            set { mAllowToEditImage = value; }
        }


        public GridViewExComboBoxColumn()
        {
            CellTemplate = new GridViewExComboBoxCell(this);
        }

        /// <summary>
        /// The getter always reports false, whatever value was assigned, so the column never shows
        /// as read only.
        /// </summary>
        public override bool ReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The base clone is taken and the flags and the predefined list are copied to it.
        /// </summary>
        public override object Clone()
        {
            GridViewExComboBoxColumn column = (GridViewExComboBoxColumn)base.Clone();
            column.mAllowToEditText = mAllowToEditText;
            column.mAllowToEditImage = mAllowToEditImage;
            column.mAutoFillPredefinedList = mAutoFillPredefinedList;
            // Only the reference is copied, so the clone and the original share one predefined
            // values list and changes to it are seen by both.
            column.mPredefinedValuesList = mPredefinedValuesList;
            return column;
        }
    }
}
