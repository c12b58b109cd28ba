namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// True for a pivot cell that holds no detail to show: an empty cell or the grand total
        /// caption.
        /// </summary>
        public static bool IsPivotValue(string value)
        {
            return string.IsNullOrEmpty(value) || value == TeamMateVSTO.Forms.Common.Strings.xlLastRowDescription;
        }
    }
}
