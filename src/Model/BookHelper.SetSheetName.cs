using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// Renames the sheet as SetSheetName does, with no progress to pause while the rename form
        /// is shown.
        /// </summary>
        public static void SetSheetName(_Worksheet sheet, AddInModel model, string sheetName)
        {
            SetSheetName(sheet, model, sheetName, null);
        }
    }
}
