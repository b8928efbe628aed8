/*
 * A meter column that shows the progress of an operation. Cells hold GridViewExProgressData or a
 * bare integer, and GetFormattedValue maps each state to meter data. An unknown percentage or a
 * success becomes a status image with a configurable label. A failure becomes a status image with
 * its error text. A known percentage becomes a meter from 0 to 100. Any other value returns null,
 * and the cell stays blank.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.Presentation.GridViewEx.Painters;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExProgressColumn : GridViewExMeterColumn
    {
        /// <summary>
        /// The labels default to resource strings. The setters accept any value, including null,
        /// and repaint the grid.
        /// </summary>
        private string mInProgressLabel = Resource.GridViewExProgressColumnInProgressLabel;
        private string mSucceedLabel = Resource.GridViewExProgressColumnSucceedLabel;

        [Category("Appearance")]
        public string InProgressLabel
        {
            get
            {
                return mInProgressLabel;
            }
            set
            {
                mInProgressLabel = value;
                InvalidateGridView();
            }
        }

        [Category("Appearance")]
        public string SucceedLabel
        {
            get
            {
                return mSucceedLabel;
            }
            set
            {
                mSucceedLabel = value;
                InvalidateGridView();
            }
        }

        /// <summary>
        /// These values overwrite the defaults on the inherited appearance objects: a 51×13 bar
        /// with corners of radius 3 and a border of half-transparent black.
        /// </summary>
        public GridViewExProgressColumn()
        {
            // default values 
            MeterStringColor = Color.Black;
            MeterStringFormat = "{0}%";
            MeterShape = MeterShape.RectangleWithCurvedCorners;
            MeterCornerCurveRadius = 3;
            MeterBorderColor = Color.FromArgb(128, Color.Black);
            MeterEmptyImage = Resource.ProgressMetterEmpty;
            MeterFullImage = Resource.ProgressMetterFull;
            MeterWidth = 51;
            MeterHeight = 13;
        }

        public override object GetFormattedValue(object value,
                                                 int rowIndex,
                                                 ref DataGridViewCellStyle cellStyle,
                                                 TypeConverter valueTypeConverter,
                                                 TypeConverter formattedValueTypeConverter,
                                                 DataGridViewDataErrorContexts context)
        {
            var progressValue = value as GridViewExProgressData;
            if (progressValue != null)
            {
                // A State outside these four cases falls through to the integer test, which fails
                // for this type, so the method returns null.
                switch (progressValue.State)
                {
                    case GridViewExProgressDataState.InProgressUnknownPercentage:
                        var unknownStateImage = Resource.ProgressInProgressUnknownPercentage;
                        return new GridViewExMeterData(unknownStateImage, mInProgressLabel);

                    case GridViewExProgressDataState.InProgress:
                        // Percent is passed through without clamping, so a Percent of 150 gives
                        // meter data (0, 100, 150).
                        return new GridViewExMeterData(0, 100, progressValue.Percent);

                    case GridViewExProgressDataState.Succeeded:
                        return new GridViewExMeterData(Resource.ProgressSucceed, mSucceedLabel);

                    case GridViewExProgressDataState.Failed:
                        string errorMessage = progressValue.Error;
                        // The error text becomes the label. It is "" unless the string constructor
                        // was used, and it is null if null was passed to that constructor.
                        return new GridViewExMeterData(Resource.ProgressFailed, errorMessage);
                }
            }

            if (value is int || value is short ||
                value is uint || value is ushort)
            {
                // Bare int, short, uint and ushort values are read as percentages, so (ushort)75
                // gives (0, 100, 75) and the label "75%".
                return new GridViewExMeterData(0, 100, Convert.ToInt32(value));
            }

            return null;
        }
    }

    /// <summary>
    /// Represents the value to be assigned to a <see cref="GridViewExProgressColumn"/>.
    /// </summary>
    public class GridViewExProgressData
    {
        /// <summary>
        /// Shared instances for the two states that carry no payload, created once in the static
        /// constructor.
        /// </summary>
        public static readonly GridViewExProgressData Succeeded;
        public static readonly GridViewExProgressData InProgressUnknownPercentage;

        public readonly string Error;
        public readonly int Percent;
        public readonly GridViewExProgressDataState State;

        static GridViewExProgressData()
        {
            Succeeded = new GridViewExProgressData(GridViewExProgressDataState.Succeeded);
            InProgressUnknownPercentage = new GridViewExProgressData(GridViewExProgressDataState.InProgressUnknownPercentage);
        }

        /// <summary>
        /// Any state can be given here: InProgress gets Percent 0, and Failed gets an empty Error.
        /// </summary>
        public GridViewExProgressData(GridViewExProgressDataState state)
        {
            State = state;
            Percent = 0;
            Error = "";
        }

        public GridViewExProgressData(int percent)
        {
            State = GridViewExProgressDataState.InProgress;
            Percent = percent;
            Error = "";
        }

        public GridViewExProgressData(string error)
        {
            State = GridViewExProgressDataState.Failed;
            Percent = 0;
            Error = error;
        }

        /// <summary>
        /// For example, Percent 40 reads "Progress: 40", and an error "timeout" reads "Failed:
        /// timeout".
        /// </summary>
        public override string ToString()
        {
            switch (State)
            {
                case GridViewExProgressDataState.InProgressUnknownPercentage:
                    return "Unknown";

                case GridViewExProgressDataState.InProgress:
                    return "Progress: " + Percent;

                case GridViewExProgressDataState.Failed:
                    return "Failed: " + Error;

                case GridViewExProgressDataState.Succeeded:
                    return "Succeeded";

                default:
                    return string.Empty;
            }
        }
    }
}
