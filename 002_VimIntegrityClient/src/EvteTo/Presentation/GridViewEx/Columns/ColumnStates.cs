namespace EvteTo.Presentation.GridViewEx.Columns
{
    /// <summary>
    /// How the header check box of a GridViewExCheckBoxColumn follows the rows. Automatic keeps it
    /// in step with the rows and writes a header click to every row; in Manual mode the code that
    /// owns the column does both.
    /// </summary>
    public enum HeaderCheckBoxBehavior
    {
        Automatic,
        Manual
    }

    /// <summary>
    /// Which fields of a GridViewExMeterData are shown: the meter values or a status image and
    /// text.
    /// </summary>
    public enum GridViewExMeterDataState
    {
        Progress,
        Status
    }

    /// <summary>
    /// State of a GridViewExProgressData value.
    /// </summary>
    public enum GridViewExProgressDataState
    {
        InProgress,
        InProgressUnknownPercentage,
        Succeeded,
        Failed
    }

    /// <summary>
    /// Value of a GridViewExTrafficLightCell; Nothing shows no image.
    /// </summary>
    public enum TrafficLightState
    {
        Nothing,
        Green,
        Yellow,
        Red,
        Unknown
    }
}
