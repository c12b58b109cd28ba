namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// Text that the sheet checks put into a sheet name in place of a character Excel refuses.
    /// </summary>
    internal static class lang
    {
        public static string Space => " ";
    }

    /// <summary>
    /// Labels that the sheet checks look for in a sheet.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The label Excel's subtotals write on the last row of a list.
        /// </summary>
        public const string xlLastRowDescription = "Grand Total";
    }
}
