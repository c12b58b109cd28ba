/*
 * Finds header cells in row 1, columns 1 through LastColumn, that contain a line feed, and
 * replaces those line feeds with spaces. IsValid stops at the first such cell. Fix walks the same
 * row range and rewrites only the affected cells.
 */
using System;
using System.Linq;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    class LineBreakHeadersSheetCheck : SheetCheckBase
    {
        public LineBreakHeadersSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Break_headers;
        }

        public override bool IsValid(SheetCheckerData data)
        {

            for (int i = 1; i <= data.LastColumn; i++)
            {
                // The "as" cast yields null for numeric or blank cells, so those cells are
                // skipped.
                string val = data.Sheet.Cells[1, i].Value2 as string;
                if (!string.IsNullOrEmpty(val) && val.Contains('\n'))
                {
                    return false;
                }
            }

            return true;
        }


        public override void Fix(SheetCheckerData data)
        {
            foreach (Microsoft.Office.Interop.Excel.Range cell in data.Sheet.Range[data.Sheet.Cells[1, 1], data.Sheet.Cells[1, data.LastColumn]].Cells)
            {
                string s = cell.Value2 as string;
                if (!string.IsNullOrEmpty(s) && s.Contains('\n'))
                {
                    // For example, "Due\nDate" becomes "Due Date"; any '\r' is left in place.
                    s = s.Replace('\n', ' ');
                    cell.Value2 = s;
                }
            }
        }
    }
}
