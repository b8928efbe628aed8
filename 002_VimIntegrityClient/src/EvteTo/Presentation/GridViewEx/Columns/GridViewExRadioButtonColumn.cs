/*
 * A column that keeps one selected radio button per group across a data-bound list.
 * HandleCellClick walks every item of the DataSource and clears the bound property: a bool is set
 * to false, and a RadioButtonState of the same group is set to unselected. It then sets the
 * clicked row's item to selected, ends the edit and repaints. Property access uses delegates from
 * PropertyAccessor and a PropertyInfo looked up by DataPropertyName. These caches are reset at the
 * start of each click and filled from the first non-null item. List-change notifications are
 * paused during the clearing pass when the source implements IRaiseListChangedEvents.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExRadioButtonColumn : GridViewExColumnBase
    {
        /// <summary>
        /// These caches are built from the first non-null item and reused for every later item, so
        /// every item is treated as that item's type.
        /// </summary>
        private SetPropertyValueDelegate mSetDataBoundPropertyDelegate;
        private GetPropertyValueDelegate mGetDataBoundPropertyDelegate;
        private PropertyInfo mPropertyInfo;

        public GridViewExRadioButtonColumn()
        {
            HeaderCell = new GridViewExHeaderCell(this);
            CellTemplate = new GridViewExRadioButtonCell(this);
        }

        public void HandleCellClick(int rowIndex, string groupName)
        {            
            // A null or non-enumerable DataSource makes the whole method do nothing.
            var ds = DataGridView.DataSource as IEnumerable;
            if (ds != null)
            {
                // the subtype and content of ds might change so lets clear the variables that store delegates to perform weak reflection
                mSetDataBoundPropertyDelegate = null;
                mGetDataBoundPropertyDelegate = null;
                mPropertyInfo = null;

                bool raiseListChangedEvents = true;
                var raiseListChangedEventsEx = DataGridView.DataSource as IRaiseListChangedEvents;
                if (raiseListChangedEventsEx != null)
                {
                    raiseListChangedEvents = raiseListChangedEventsEx.RaiseListChangedEventsEx;
                    // The previous setting is saved here and restored once the clearing loop ends.
                    raiseListChangedEventsEx.RaiseListChangedEventsEx = false;
                }

                var enumerator = GetEnumerator(ds);
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;

                    if (item != null)
                    {
                        if (mSetDataBoundPropertyDelegate == null)
                        {
                            GetSetPropertyDelegate(item);
                        }

                        if (mGetDataBoundPropertyDelegate == null)
                        {
                            GetGetPropertyDelegate(item);
                        }

                        var propertyInfo = GetDataBoundColumnPropertyInfo(item);

                        // For a bool property, every item is cleared whatever its group, which is
                        // why bool cells pass string.Empty as the group name.
                        if (propertyInfo.PropertyType == typeof(bool))
                        {
                            object val = null;
                            if (propertyInfo.PropertyType == typeof(bool))
                            {
                                val = false;
                            }

                            mSetDataBoundPropertyDelegate(item, val);
                        }
                        else
                        {
                            var val = mGetDataBoundPropertyDelegate(item);

                            // The value is unboxed as RadioButtonState, and only items in the
                            // clicked group are cleared. With groups "A" and "B", a click in "A"
                            // leaves the selection in "B" as it is.
                            var groupNameInValue = ((RadioButtonState)val).GroupName;
                            if (propertyInfo.PropertyType == typeof(RadioButtonState)
                                && groupNameInValue == groupName)
                            {
                                var boxedRadioButtonState = new RadioButtonState(false, groupNameInValue);

                                mSetDataBoundPropertyDelegate(item, boxedRadioButtonState);
                            }
                        }
                    }
                }

                if (raiseListChangedEventsEx != null)
                {
                    raiseListChangedEventsEx.RaiseListChangedEventsEx = raiseListChangedEvents;
                }

                // The clicked item is selected only when the source is an IList. rowIndex is used
                // directly as a list index, so grid rows must be in list order.
                var dsAsList = DataGridView.DataSource as IList;
                if (dsAsList != null)
                {
                    if (dsAsList[rowIndex] != null)
                    {
                        // The PropertyInfo cached during the loop is returned here, because the
                        // clicked item was already visited there.
                        var propertyInfo = GetDataBoundColumnPropertyInfo(dsAsList);

                        if (propertyInfo.PropertyType == typeof(bool))
                        {
                            // The clicked row is set last, so it ends up selected even though the
                            // loop cleared it.
                            mSetDataBoundPropertyDelegate(dsAsList[rowIndex], true);
                        }
                        else
                        {
                            mSetDataBoundPropertyDelegate(dsAsList[rowIndex], new RadioButtonState(true, groupName));
                        }
                    }
                }

                // EndEdit commits the change, and Invalidate repaints the whole grid because many
                // rows may have changed.
                DataGridView.EndEdit();
                DataGridView.Invalidate();
            }
        }
        
        /// <summary>
        /// The lookup runs once and is then cached. GetProperty returns null when the type has no
        /// public property named DataPropertyName.
        /// </summary>
        private PropertyInfo GetDataBoundColumnPropertyInfo(object obj)
        {
            if (mPropertyInfo == null)
            {
                mPropertyInfo = obj.GetType().GetProperty(DataPropertyName);
            }

            return mPropertyInfo;
        }

        private  static IEnumerator GetEnumerator(IEnumerable dataSource)
        {
            return dataSource.GetEnumerator();
        }

        private void GetSetPropertyDelegate(object obj)
        {
            mSetDataBoundPropertyDelegate = PropertyAccessor.GetPropertySetDelegate(obj.GetType(), DataPropertyName);
        }

        private void GetGetPropertyDelegate(object obj)
        {
            mGetDataBoundPropertyDelegate = PropertyAccessor.GetPropertyGetDelegate(obj.GetType(), DataPropertyName);
        }
        
    }

    /// <summary>
    /// A mutable value type: the setters change only the copy being held, so HandleCellClick writes
    /// new instances back to the items instead of modifying them in place.
    /// </summary>
    public struct RadioButtonState
    {
        private bool mSelected;
        private string mGroupName;

        public RadioButtonState(bool selected, string groupName)
        {
            mSelected = selected;
            mGroupName = groupName;
        }

        public bool Selected 
        {
            get { return mSelected; }
            set { mSelected = value; }
        }

        public string GroupName
        {
            get { return mGroupName; }
            set { mGroupName = value; }
        }
    }
}
