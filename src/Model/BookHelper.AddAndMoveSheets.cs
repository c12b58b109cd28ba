/*
 * Moves existing sheets to the end of a workbook's tab order and appends new worksheets, relying
 * on Excel's 1-based collections, where index Count is the last item. Overloads taking the
 * Application act on its active workbook.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveToEnd(Microsoft.Office.Interop.Excel.Application excelApplication_, Worksheet sheet)
        {
            // Sheets includes chart sheets, so this lands after the very last tab.
            sheet.Move(After: excelApplication_.Sheets[excelApplication_.Sheets.Count]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveToEnd(Worksheet sheet)
        {
            Workbook parent = (Workbook)sheet.Parent;
            string name = sheet.Name;
            // Returns early when the sheet is already last; the type check guards the cast, since
            // the last tab may be a chart sheet.
            if (parent.Sheets[parent.Sheets.Count] is Worksheet && name == ((Worksheet)parent.Sheets[parent.Sheets.Count]).Name)
                return;
            sheet.Move(After: parent.Sheets[parent.Sheets.Count]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MoveToEnd(Microsoft.Office.Interop.Excel.Application excelApplication_, Chart sheet) => sheet.Move(After: excelApplication_.Sheets[excelApplication_.Sheets.Count]);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet AddWorksheet(Workbook workbook) => (Worksheet)workbook.Worksheets.Add(After: workbook.Worksheets[workbook.Worksheets.Count]);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet AddWorksheet(Microsoft.Office.Interop.Excel.Application excelApplication_) => (Worksheet)excelApplication_.Worksheets.Add(After: excelApplication_.Worksheets[excelApplication_.Worksheets.Count]);
    }
}
