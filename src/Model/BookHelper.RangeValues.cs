using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// The values of the range's cells, as one fixed set (for example a chart's categories).
        /// </summary>
        public static object GetRangeValues(Range range)
        {
            return range.Value2;
        }
    }
}
