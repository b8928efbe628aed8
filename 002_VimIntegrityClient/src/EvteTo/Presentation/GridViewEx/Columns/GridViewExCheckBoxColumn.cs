/*
 * Provides a checkbox grid column whose header checkbox both reflects and sets the checkbox values
 * of every bound row. A header click computes the next state, raises the cancelable
 * HeaderCheckBoxStateChanging event, and in Automatic mode writes the matching bool or CheckState
 * into each data object through a property set delegate, with list-change notifications suppressed
 * during the batch. In the other direction, in Automatic mode the column listens to the grid's
 * IBindingList data source and rescans every row value to choose checked, unchecked or mixed for
 * the header. The custom cell turns an indeterminate result of a click into a definite value and
 * commits the edit at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Collections;

using System.Reflection;

using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// Encapsulates event args for the cancelable HeaderCheckBoxStateChanging event
    /// </summary>
    public class CheckBoxStateChangingEventArgs : EventArgs
    {
        private CheckBoxState mCurrentState;
        private CheckBoxState mNewState;
        private bool mCancel;

        /// <summary>
        /// Creates a new CheckBoxStateChangingEventArgs
        /// </summary>
        public CheckBoxStateChangingEventArgs(CheckBoxState state)
        {
            // NewState keeps its default until the column fills it in, before raising the event.
            mCurrentState = state;
        }

        /// <summary>
        /// The current state of the header checkbox control
        /// </summary>
        public CheckBoxState CurrentState
        {
            get { return mCurrentState; }
            set { mCurrentState = value; }
        }
        /// <summary>
        /// The new state of the header checkbox control
        /// </summary>
        public CheckBoxState NewState
        {
            get { return mNewState; }
            set { mNewState = value; }
        }
        /// <summary>
        /// Canecls the column's check state update
        /// </summary>
        public bool Cancel
        {
            // A handler that sets this to true stops the column from writing NewState into the
            // data source; the event is still raised first.
            get { return mCancel; }
            set { mCancel = value; }
        }
    }

    /// <summary>
    /// Represents a data grid view cell custom editable with a checkbox
    /// </summary>
    public class GridViewExCheckBoxCell : DataGridViewCheckBoxCell
    {

        /// <summary>
        /// If the base toggle leaves a three-state cell Indeterminate, it becomes Unchecked, so a
        /// single click never ends in the indeterminate state. EndEdit commits the value at once
        /// instead of waiting for the cell to lose focus.
        /// </summary>
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);

            if (this.ThreeState && (this.EditingCellFormattedValue is CheckState))
            {
                CheckState state = (CheckState)this.EditingCellFormattedValue;
                if (state == CheckState.Indeterminate)
                {
                    this.EditingCellFormattedValue = CheckState.Unchecked;
                }
            }
            this.DataGridView.EndEdit();
        }
        /// <summary>
        /// Same as a single click, except that an indeterminate result becomes Checked.
        /// </summary>
        protected override void OnContentDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnContentDoubleClick(e);

            if (this.ThreeState && (this.EditingCellFormattedValue is CheckState))
            {
                CheckState state = (CheckState)this.EditingCellFormattedValue;
                if (state == CheckState.Indeterminate)
                {
                    this.EditingCellFormattedValue = CheckState.Checked;
                }
            }
            this.DataGridView.EndEdit();
        }
    }
    /// <summary>
    /// Represents a data grid view column with a checkbox header and checkbox state values
    /// </summary>
    public class GridViewExCheckBoxColumn : GridViewExColumnBase
    {
        /// <summary>
        /// Both the property info and the accessor delegates are rebuilt on each scan or batch
        /// update from the first non-null data object. Every item is then assumed to share that
        /// object's type.
        /// </summary>
        private System.Reflection.PropertyInfo mPropertyInfo;
        private GetPropertyValueDelegate mGetDataBoundPropertyDelegate;
        private SetPropertyValueDelegate mSetDataBoundPropertyDelegate;
        /// <summary>
        /// Represents the currently bound to bindingList
        /// </summary>
        private IBindingList mCurrentBindingList;
        //delegates
        private event EventHandler<CheckBoxStateChangingEventArgs> mHeaderCheckBoxStateChanging;


        /// <summary>
        /// In Automatic mode the column keeps the header and the data in sync itself. In any other
        /// mode the event is raised but neither side is touched.
        /// </summary>
        private HeaderCheckBoxBehavior mHeaderCheckBoxBehavior;

        public GridViewExCheckBoxColumn()
            : this(false)
        {
        }

        /// <summary>
        /// Create a new column with the specified tristate value.
        /// </summary>
        public GridViewExCheckBoxColumn(bool threeState)
        {
            this.CellTemplate = new GridViewExCheckBoxCell();
            DataGridViewCellStyle nStyle = new DataGridViewCellStyle();
            nStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Rows whose bound value is null show as indeterminate in a three-state column and as
            // unchecked in a two-state one.
            if (threeState)
                nStyle.NullValue = CheckState.Indeterminate;
            else
                nStyle.NullValue = false;
            this.DefaultCellStyle = nStyle;
            mHeaderCheckBoxBehavior = HeaderCheckBoxBehavior.Automatic;
            this.Sortable = false;

            GridViewExCheckBoxHeaderCell headerCell = new GridViewExCheckBoxHeaderCell();
            // The header cell reports clicks here. The column decides the next state and whether
            // the data changes.
            headerCell.CheckBoxClicked += new EventHandler<CheckBoxStateChangingEventArgs>(OnHeaderCellCheckBoxClicked);
            base.HeaderCell = headerCell;

        }

        #region Properties

        /// <summary>
        /// Gets or sets whether the Header CheckBox should be visible or not
        /// </summary>
        [ResourceDescription("GridViewExCheckBoxColumnShowHeaderCheckBoxDescr")]
        [DefaultValue(true)]
        [Category("Behavior")]
        public bool ShowHeaderCheckBox
        {
            // Relies on HeaderCell still being a GridViewExCheckBoxHeaderCell; the cast throws if
            // it has been replaced by another header cell type.
            get { return CheckBoxHeaderCell.ShowHeaderCheckBox; }
            set { CheckBoxHeaderCell.ShowHeaderCheckBox = value; }
        }

        /// <summary>
        /// Gets or sets the column's header cell checkbox behavior
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(HeaderCheckBoxBehavior.Automatic)]
        [ResourceDescription("GridViewExCheckBoxColumnHeaderCheckBoxBehavourDescr")]
        public HeaderCheckBoxBehavior HeaderCheckBoxBehavior
        {
            get { return mHeaderCheckBoxBehavior; }
            set { mHeaderCheckBoxBehavior = value; }
        }

        /// <summary>
        /// Raised when the header checkbox is clicked
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public event EventHandler<CheckBoxStateChangingEventArgs>  HeaderCheckBoxStateChanging
        {
            add { mHeaderCheckBoxStateChanging += value; }
            remove { mHeaderCheckBoxStateChanging -= value; }
        }

        /// <summary>
        /// This property indicates whether the column is a three-state column
        /// or a two-state column. The default is false.
        /// </summary>
        [DefaultValue(false)]
        [Category("Behavior")]
        [ResourceDescription("GridViewExCheckBoxColumnThreeStateDescr")]
        public bool ThreeState
        {
            get
            {
                if (this.CheckBoxCellTemplate == null)
                {
                    throw new InvalidOperationException("CellTemplate is required");
                }

                return this.CheckBoxCellTemplate.ThreeState;
            }

            set
            {
                // Setting the same value does nothing. Otherwise the template, every existing cell
                // and the default null value are brought to the new mode.
                if (this.ThreeState != value)
                {
                    this.CheckBoxCellTemplate.ThreeState = value;

                    if (this.DataGridView != null)
                    {
                        // Update the check box state of existing cells to match
                        // the three-state value.

                        DataGridViewRowCollection rows = this.DataGridView.Rows;
                        int rowCount = rows.Count;

                        for (int index = 0; index < rowCount; index++)
                        {
                            // SharedRow reads the row without unsharing it, so changing the cells
                            // does not create a separate row object per index.
                            DataGridViewRow row = rows.SharedRow(index);
                            DataGridViewCheckBoxCell checkBoxCell = row.Cells[this.Index] as DataGridViewCheckBoxCell;

                            if (checkBoxCell != null)
                            {
                                checkBoxCell.ThreeState = value;
                            }
                        }

                        this.DataGridView.InvalidateColumn(this.Index);
                    }

                    // The null value is switched only when it still holds the other mode's default
                    // (false or Indeterminate); a custom null value is left alone.
                    if (value)
                    {
                        if (
                            (this.DefaultCellStyle.NullValue is bool)
                            && ((bool)this.DefaultCellStyle.NullValue == false))
                        {
                            this.DefaultCellStyle.NullValue = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        if (
                            (this.DefaultCellStyle.NullValue is CheckState)
                            && ((CheckState)this.DefaultCellStyle.NullValue == CheckState.Indeterminate))
                        {
                            this.DefaultCellStyle.NullValue = false;
                        }
                    }

                }
            }
        }

        protected GridViewExCheckBoxCell CheckBoxCellTemplate
        {
            get { return (GridViewExCheckBoxCell)this.CellTemplate; }
        }

        private GridViewExCheckBoxHeaderCell CheckBoxHeaderCell
        {
            get { return (GridViewExCheckBoxHeaderCell)this.HeaderCell;}
        }


        #endregion  // Properties

        #region "Overrides"

        public override object Clone()
        {
            GridViewExCheckBoxColumn clone = base.Clone() as GridViewExCheckBoxColumn;
            // The behaviour is a field of this class, so it is set on the clone here.
            clone.HeaderCheckBoxBehavior = this.HeaderCheckBoxBehavior;
            return clone;
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (this.DataGridView != null)
            {
                // Watching DataSourceChanged lets the column move its ListChanged handler when the
                // grid is given a new source.
                this.DataGridView.DataSourceChanged += DataGridView_DataSourceChanged;
                IBindingList bindingList = DataGridView.DataSource as IBindingList;
                if (bindingList != null)
                {
                    // Detaching first keeps the column from listening to two lists.
                    UnBindFromCurrentBindingList();
                    BindToBindingList(bindingList);
                }
            }
            else
            {
                UnBindFromCurrentBindingList();
            }
        }

        #endregion // Overrides

        #region Event Handlers

        private void DataGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Ignores notifications from a grid the column no longer belongs to.
            if (sender == this.DataGridView)
            {
                IBindingList bindingList = DataGridView.DataSource as IBindingList;
                if (bindingList != null)
                {
                    UnBindFromCurrentBindingList();
                    BindToBindingList(bindingList);
                }
            }
        }

        private void UnBindFromCurrentBindingList()
        {
            if (mCurrentBindingList != null)
                mCurrentBindingList.ListChanged -= DataSourceListChanged;
        }

        private void BindToBindingList(IBindingList bindingList)
        {
            // The list is remembered so UnBindFromCurrentBindingList can later remove exactly this
            // handler.
            mCurrentBindingList = bindingList;
            if (bindingList != null)
                bindingList.ListChanged += DataSourceListChanged;
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            // In any other mode the header state is left to whoever handles the header event.
            if (HeaderCheckBoxBehavior == HeaderCheckBoxBehavior.Automatic)
            {
                UpdateHeaderCheckBoxStatusFromDataSource();
            }
        }

        private void UpdateHeaderCheckBoxStatusFromDataSource()
        {
            Boolean checkedFound;
            Boolean uncheckedFound;
            SearchForCheckedUncheckedValues(out uncheckedFound, out checkedFound);

            GridViewExCheckBoxHeaderCell header = this.HeaderCell as GridViewExCheckBoxHeaderCell;
            if (header != null)
            {
                // If the scan finds neither value, for example on an empty list or when every
                // value is null, the header keeps its previous state.
                if (checkedFound && uncheckedFound)
                    header.CheckBoxState = CheckBoxState.MixedNormal;
                else if (checkedFound)
                    header.CheckBoxState = CheckBoxState.CheckedNormal;
                else if (uncheckedFound)
                    header.CheckBoxState = CheckBoxState.UncheckedNormal;
                if (DataGridView != null)
                {
                    DataGridView.InvalidateColumn(header.ColumnIndex);
                }
            }
        }

        private void SearchForCheckedUncheckedValues(out bool uncheckedFound, out bool checkedFound)
        {
            uncheckedFound = false;
            checkedFound = false;

            if (this.DataGridView == null)
            {
                return;
            }

            IList dataSource = this.DataGridView.DataSource as IList;

            // The getter is looked up again on each scan, using the first non-null item's runtime
            // type and DataPropertyName.
            mGetDataBoundPropertyDelegate = null;

            if (dataSource != null)
            {
                for (int index = 0; index < dataSource.Count; index++)
                {
                    object dataObject = dataSource[index];

                    if (dataObject == null)
                    {
                        continue;
                    }

                    if (mGetDataBoundPropertyDelegate == null)
                    {
                        mGetDataBoundPropertyDelegate = PropertyAccessor.GetPropertyGetDelegate(dataObject.GetType(), DataPropertyName);
                    } 

                    object value = mGetDataBoundPropertyDelegate(dataObject);
                    if (value is Boolean)
                    {
                        if ((Boolean)value)
                        {
                            checkedFound = true;
                        }
                        else
                        {
                            uncheckedFound = true;
                        }
                    }
                    else if (value is CheckState)
                    {
                        // Indeterminate counts as both, so one indeterminate row makes the header
                        // mixed. Values that are neither bool nor CheckState are ignored.
                        switch ((CheckState)value)
                        {
                        case CheckState.Checked:
                            checkedFound = true;
                            break;
                        case CheckState.Unchecked:
                            uncheckedFound = true;
                            break;
                        case CheckState.Indeterminate:
                            checkedFound = true;
                            uncheckedFound = true;
                            break;
                        }
                    }


                    // Once both kinds are found the result cannot change, so the scan stops early.
                    if (checkedFound && uncheckedFound)
                    {
                        return;
                    }
                }
            }

        }

        #endregion // Event Handlers

        #region Functionality

        private void OnHeaderCellCheckBoxClicked(object sender, CheckBoxStateChangingEventArgs e)
        {
            // For example, CheckedNormal becomes UncheckedNormal, and MixedNormal becomes
            // CheckedNormal.
            e.NewState  = GetNextCheckBoxState(e.CurrentState);

            this.FireCheckBoxStateChanging(e );

            // The data is updated only if no handler canceled and the column manages the data
            // itself.
            if (e.Cancel == false &&
                this.HeaderCheckBoxBehavior == HeaderCheckBoxBehavior.Automatic)
            {
                UpdateDataSourceToCheckBoxState(e.NewState);
            }

        }

        private static CheckBoxState GetNextCheckBoxState(CheckBoxState oldState)
        {
            CheckBoxState result = oldState;

            // Only the three normal states move. Any other CheckBoxState value is returned
            // unchanged.
            switch (oldState)
            {
            case CheckBoxState.CheckedNormal:
                result = CheckBoxState.UncheckedNormal;
                break;
            case CheckBoxState.UncheckedNormal:
            case CheckBoxState.MixedNormal:
                result = CheckBoxState.CheckedNormal;
                break;
            }

            return result;
        }

        private void UpdateDataSourceToCheckBoxState(CheckBoxState checkBoxState)
        {
            // Requires the column to be in a grid, since DataGridView is used without a null
            // check.
            IEnumerable dataSource = this.DataGridView.DataSource as IEnumerable;
            if (dataSource != null)
            {
                mSetDataBoundPropertyDelegate = null;
                mPropertyInfo = null;

                // perform batch updates
                bool raiseListChangedEventStatus = true;
                IRaiseListChangedEvents raiseListChangeEventsObject = this.DataGridView.DataSource as IRaiseListChangedEvents;
                if (raiseListChangeEventsObject != null)
                {
                    // The current setting is saved, then notifications are switched off while
                    // every row is written, so listeners, including this column's
                    // DataSourceListChanged, do not react to each single write.
                    raiseListChangedEventStatus = raiseListChangeEventsObject.RaiseListChangedEventsEx;
                    raiseListChangeEventsObject.RaiseListChangedEventsEx = false;
                }

                // Unlike the header scan, this walks the data source as IEnumerable, so any
                // enumerable source is updated.
                foreach (object dataObject in dataSource)
                {
                    if (dataObject == null)
                    {
                        continue;
                    }

                    if (mSetDataBoundPropertyDelegate == null)
                    {
                        mSetDataBoundPropertyDelegate = PropertyAccessor.GetPropertySetDelegate(dataObject.GetType(), DataPropertyName);
                    } 

                    PropertyInfo propertyInfo = GetDataBoundColumnPropertyInfo(dataObject);
                    object value = null;

                    // Mixed is written as unchecked. For a property that is neither CheckState nor
                    // bool, nullable or not, the value stays null.
                    if (propertyInfo.PropertyType == typeof(CheckState) ||
                        propertyInfo.PropertyType == typeof(CheckState?))
                    {
                        // For example, with a bool property, CheckedNormal writes true, while
                        // MixedNormal or UncheckedNormal writes false.
                        if ((checkBoxState) == CheckBoxState.CheckedNormal)
                        {
                            value = CheckState.Checked;
                        }
                        else if ((checkBoxState == CheckBoxState.MixedNormal) || 
                                 (checkBoxState == CheckBoxState.UncheckedNormal))
                        {
                            value = CheckState.Unchecked;
                        }
                    }
                    else if (propertyInfo.PropertyType == typeof(bool) ||
                             propertyInfo.PropertyType == typeof(bool?))
                    {
                        if ((checkBoxState) == CheckBoxState.CheckedNormal)
                        {
                            value = true;
                        }
                        else if ((checkBoxState == CheckBoxState.MixedNormal) || 
                                 (checkBoxState == CheckBoxState.UncheckedNormal))
                        {
                            value = false;
                        }
                    }

                    // Writes even when the value stayed null, which is the case for other property
                    // types or for a checkbox state outside the three normal ones.
                    mSetDataBoundPropertyDelegate(dataObject, value);
                }

                if (raiseListChangeEventsObject != null)
                {
                    // Restores the saved setting, not always true, so an outer batch that had
                    // notifications off keeps them off.
                    raiseListChangeEventsObject.RaiseListChangedEventsEx = raiseListChangedEventStatus;
                }

                // End any edits that may be in progress
                this.DataGridView.EndEdit();

                // finally, repaint the column header cell
                this.DataGridView.Invalidate();
            }
        }

        private PropertyInfo GetDataBoundColumnPropertyInfo(object obj)
        {
            if (mPropertyInfo == null)
            {
                // Cached for the rest of the batch; the reset before each batch lets a new item
                // type be picked up.
                mPropertyInfo = obj.GetType().GetProperty(this.DataPropertyName);
            }
            return mPropertyInfo;
        }

        protected virtual void FireCheckBoxStateChanging(CheckBoxStateChangingEventArgs e)
        {
            // The handler is read into a local once, so the null check and the call use the same
            // delegate even if a subscriber is removed in between.
            EventHandler<CheckBoxStateChangingEventArgs> handlerCopy = mHeaderCheckBoxStateChanging;

            if (handlerCopy != null)
            {
                handlerCopy(this, e);
            }

        }

        #endregion // Functionality
    } 
}
