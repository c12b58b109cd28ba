namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Options the tests read by name.
    /// </summary>
    public enum OptionsItem
    {
        /// <summary>Text put between several results written into one calculated cell.</summary>
        CalcDelimiterControl,
    }

    /// <summary>
    /// Reads the value of an option; the options keep no stored value for these, so each has its
    /// default.
    /// </summary>
    public static class OptionsParser
    {
        public static string GetValue(OptionsItem item)
        {
            switch (item)
            {
                case OptionsItem.CalcDelimiterControl:
                    return Constants.ShiftID;
            }
            return string.Empty;
        }
    }
}
