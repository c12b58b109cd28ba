using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class SheetHelper
    {
        /// <summary>
        /// Gives the destination workbook the cell styles of the source workbook, so results
        /// written there look as they do in the source.
        /// </summary>
        public static void CopyWorkbookStyles(Workbook source, Workbook destination)
        {
            destination.Styles.Merge(source);
        }
    }
}
