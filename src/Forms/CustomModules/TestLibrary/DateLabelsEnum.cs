namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Where a chart's data labels stand; saved by name in FormatChartSerialize and picked by index
    /// in the format chart form.
    /// </summary>
    public enum DateLabelsEnum
    {
        Centre = 0,
        InsideEnd,
        InsideBase,
        OutsideEnd
    }
}
