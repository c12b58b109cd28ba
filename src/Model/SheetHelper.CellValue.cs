using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class SheetHelper
    {
        /// <summary>The text of the cell's value; an empty cell gives an empty string.</summary>
        public static string GetCellValue(Range cell)
        {
            return Utils.ToString(cell.Value2);
        }
    }
}
