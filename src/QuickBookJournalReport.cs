/*
 * Writes the QuickBooks journal report for a date range to a worksheet and then numbers its
 * transactions. After PrintReport fills the sheet, a new column A is inserted. For each data row,
 * blank cells in columns B to E are filled from the row above, and column A gets a counter that
 * grows whenever one of those four values changes.
 */
using Intuit.Ipp.ReportService;
using Intuit.Ipp.Data;
using System;
using System.Linq;
using System.Web.Services.Protocols;
using Intuit.Ipp.OAuth2PlatformClient;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO
{
    class QuickBookJournalReport : QuickBookReport, IQuickbookReport
    {
        public void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            ReportService service = GetReportService();
            service.start_date = startDate.ToString("yyyy-MM-dd");
            service.end_date = endDate.ToString("yyyy-MM-dd");
            var report = service.ExecuteReport("JournalReport");
            object[] transactionValues = new object[4];

            PrintReport(sheet, report); // report

            sheet.Columns["A"].Insert(XlDirection.xlToRight); // move the report to the right 1 column to add a new column for read more
            sheet.Cells[1, 1].Value = "Date Transaction";         // add header for more
            int columns = SheetHelper.GetLastColumnIndex(sheet);
            int rows = SheetHelper.GetLastRowIndex(sheet);
            int parentLevel = 0;

            if (rows < 2) // if there is no transactions in the report, stop
            {
                return;
            }

            // The range starts at sheet row 2, so index i = 1 is the first row under the header
            // and column index 1 is the inserted column A.
            using (CellValuesByColumn cells = new CellValuesByColumn(sheet.Range[sheet.Cells[2, 1], sheet.Cells[rows, columns]]))
            {
                for (int i = 1; i <= cells.Length; i++)
                {
                    bool transactionChanged = false;
                    foreach (int currentCol in Enumerable.Range(1, transactionValues.Length))
                    {
                        if (string.IsNullOrEmpty(Utils.ToString(cells[i, currentCol + 1])))
                        {
                            cells[i, currentCol + 1] = transactionValues[currentCol - 1];
                            continue;
                        }
                        if (Utils.ToString(transactionValues[currentCol - 1]).Equals(Utils.ToString(cells[i, currentCol + 1])))
                        {
                            continue;
                        }
                        // A new value in one column clears the carried values of the columns to
                        // its right, so a later blank there is filled with null rather than with
                        // an older transaction's value.
                        transactionChanged = true;
                        transactionValues[currentCol - 1] = cells[i, currentCol + 1];

                        int next = currentCol + 1;
                        while (next <= transactionValues.Length)
                        {
                            transactionValues[next - 1] = null;
                            next++;
                        }
                    }
                    // For example, rows with B = D1, then all blanks, then B = D2 get levels 1, 1,
                    // 2, and the i == 1 check gives the first row level 1 even when its four cells
                    // are blank.
                    if (transactionChanged || i == 1)
                    {
                        parentLevel++;
                    }
                    cells[i, 1] = parentLevel;
                }
            }
        }
    }
}
