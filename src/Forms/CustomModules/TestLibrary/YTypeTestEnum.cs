using System.ComponentModel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// The function the visualize test applies to its Y axis field, in the order of the stored
    /// values that CreateChart reads.
    /// </summary>
    public enum YTypeTestEnum
    {
        [Description("Count")]
        Count = 0,
        [Description("Average")]
        Average,
        [Description("Maximum")]
        Maximum,
        [Description("Minimum")]
        Minimum,
        [Description("Sum")]
        Sum
    }
}
