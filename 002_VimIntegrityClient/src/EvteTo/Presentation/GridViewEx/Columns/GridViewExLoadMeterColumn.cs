/*
 * A meter column whose cells show an integer load between a lower and an upper bound.
 * GetFormattedValue turns the raw cell value into GridViewExMeterData in the Progress state, which
 * the meter cell paints as a label and a bar. A GridViewExLoadMeterData value carries its own
 * bounds, while a bare integer uses the column's MinValue and MaxValue. Any other value yields
 * null, and the cell then paints nothing.
 */
using System;
using EvteTo.Presentation.GridViewEx.Painters;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExLoadMeterColumn : GridViewExMeterColumn
    {
        private int mMinValue;
        private int mMaxValue;

        /// <summary>
        /// The label shows the bare number: "{0}" replaces the base default "{0}%", so a load of 7
        /// reads "7".
        /// </summary>
        public GridViewExLoadMeterColumn()
        {
            // default values 
            MeterStringFormat = "{0}";
            MeterShape = MeterShape.Rectangle;
            MeterEmptyImage = Resource.LoadMeterEmpty;
            MeterFullImage = Resource.LoadMeterFull;
        }

        [Category("Behavior")]
        public int MaxValue
        {
            get
            {
                return mMaxValue;
            }
            set
            {
                // The equality check skips a repaint when the same bound is assigned again.
                if (mMaxValue != value)
                {
                    mMaxValue = value;
                    InvalidateGridView();
                }
            }
        }

        [Category("Behavior")]
        public int MinValue
        {
            get
            {
                return mMinValue;
            }
            set
            {
                if (mMinValue != value)
                {
                    mMinValue = value;
                    InvalidateGridView();
                }
            }
        }

        /// <summary>
        /// The base Clone copies the appearances and builds a new template for the copy; only the
        /// bounds are copied here.
        /// </summary>
        public override object Clone()
        {
            var result = (GridViewExLoadMeterColumn)base.Clone();
            result.MinValue = MinValue;
            result.MaxValue = MaxValue;
            return result;
        }

        #region IDataGridViewColumn Members

        public override object GetFormattedValue(object value,
                                                 int rowIndex,
                                                 ref DataGridViewCellStyle cellStyle,
                                                 TypeConverter valueTypeConverter,
                                                 TypeConverter formattedValueTypeConverter,
                                                 DataGridViewDataErrorContexts context)
        {
            // Load data is tested first, so its own bounds win over MinValue and MaxValue.
            var loadMeterData = value as GridViewExLoadMeterData;
            if (loadMeterData != null)
            {
                return new GridViewExMeterData(loadMeterData);
            }
            //else
            if (value is int || value is short || 
                value is uint || value is ushort)
            {
                // With MinValue 0 and MaxValue 200, a value of (short)50 gives meter data (0, 200,
                // 50). A uint above Int32.MaxValue makes Convert.ToInt32 throw OverflowException.
                // Other numeric types such as long or byte fall through to null.
                return new GridViewExMeterData(MinValue, MaxValue, Convert.ToInt32(value));
            }
            //else
            return null;
        }

        #endregion IDataGridViewColumn Members
    }

    /// <summary>
    /// Holds a fixed minimum, maximum and current load. The values are stored as given, with no
    /// check that current lies between the bounds.
    /// </summary>
    public class GridViewExLoadMeterData
    {
        private readonly int mCurrentLoad;
        private readonly int mMaximumLoad;
        private readonly int mMinimumLoad;

        public GridViewExLoadMeterData(int minimumLoad, int maximumLoad, int currentLoad)
        {
            mMinimumLoad = minimumLoad;
            mMaximumLoad = maximumLoad;
            mCurrentLoad = currentLoad;
        }

        public int MinimumLoad 
        { 
            get 
            { 
                return mMinimumLoad; 
            } 
        }

        public int MaximumLoad
        {
            get
            {
                return mMaximumLoad;
            }
        }

        public int CurrentLoad
        {
            get
            {
                return mCurrentLoad;
            }
        }
    }
}
