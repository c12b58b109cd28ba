using System.ComponentModel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// How the visualize test groups its X axis; the index is the stored value and picks the group
    /// of controls shown (sort order, numeric ranges, date parts, time parts).
    /// </summary>
    public enum XTypeTestEnum
    {
        [Description("Sorted")]
        Sort = 0,
        [Description("Numeric ranges")]
        Numeric,
        [Description("Date parts")]
        Date,
        [Description("Time parts")]
        Time
    }
}
