namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Which part of a date a piece of a date mask stands for; None for the parts that are not
    /// read (day of week, delimiters).
    /// </summary>
    public enum FixDateFormatType
    {
        None = 0,
        Day,
        Months,
        Year,
    }
}
