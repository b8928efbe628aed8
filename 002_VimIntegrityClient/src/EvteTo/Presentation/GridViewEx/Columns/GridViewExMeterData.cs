/*
 * An immutable value painted by the meter cell, in one of two shapes chosen by the constructor:
 * Progress with minimum, maximum and current values, or Status with an image and text. The fields
 * of the shape not chosen keep their defaults (null or 0).
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.Presentation.GridViewEx.Columns
{
    public class GridViewExMeterData
    {
        /// <summary>
        /// Converts load data into progress data, keeping the load's own bounds.
        /// </summary>
        internal GridViewExMeterData(GridViewExLoadMeterData loadMeterData): this(loadMeterData.MinimumLoad, loadMeterData.MaximumLoad, loadMeterData.CurrentLoad)
        {
        }

        public GridViewExMeterData(int minimumValue, int maximumValue, int currentValue)
        {
            State = GridViewExMeterDataState.Progress;
            MinimumValue = minimumValue;
            MaximumValue = maximumValue;
            CurrentValue = currentValue;
        }

        public GridViewExMeterData(Image statusImage, string statusText)
        {
            State = GridViewExMeterDataState.Status;
            StatusImage = statusImage;
            StatusText = statusText;
        }

        /// <summary>
        /// Tells the meter cell which painter group to use and which fields hold meaning.
        /// </summary>
        public readonly GridViewExMeterDataState State;
        public readonly Image StatusImage;
        public readonly string StatusText;
        public readonly int MinimumValue;
        public readonly int MaximumValue;
        public readonly int CurrentValue;
    }
}
