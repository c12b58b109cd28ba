/*
 * Fails a sheet when any header cell from column 1 to the data's last column is blank.
 */
using System;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// Fails when a used column has no caption in the first row.
    /// </summary>
    internal class MissingHeadersSheetCheck : SheetCheckBase
    {
        public MissingHeadersSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Missing_headers;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // When LastColumn is 0 the loop never runs and the sheet passes.
            for (int column = 1; column <= data.LastColumn; column++)
            {
                // An empty cell converts to an empty string and fails the check. A numeric header
                // such as 5 becomes "5" and passes.
                if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)data.Sheet.Cells[1, column]).Value2) == string.Empty)
                    return false;
            }

            return true;
        }
    }
}
