/*
 * Fetches a trial balance for a date range and accounting method through the report service, then
 * writes it into an Excel worksheet with PrintReport. Afterwards it places a beta notice in the
 * top-left cell.
 */
using System;
using Intuit.Ipp.ReportService;
using Microsoft.Office.Interop.Excel;
using Intuit.Ipp.Data;

namespace TeamMateVSTO
{
    class QuickBookTrialBalance : QuickBookReport, IQuickbookReport
    {
        public void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            Report trialBalance;

            ReportService service = GetReportService();
            // Any accounting method other than Cash is sent as Accrual.
            service.accounting_method = (accountMethod == ACCOUNTING_METHOD.Cash) ? "Cash" : "Accrual";
            service.start_date = startDate.ToString("yyyy-MM-dd");
            service.end_date = endDate.ToString("yyyy-MM-dd");
            trialBalance = service.ExecuteReport("TrialBalance");

            PrintReport(sheet, trialBalance);

            // This runs after PrintReport, so the notice replaces whatever the report put in cell
            // A1.
            sheet.Cells[1, 1].Value = "*** Beta - A version of the report has not been rolled-out yet***\n\nThis beta version has the following logical restrictions:\n\n1 - AccrualMethod is only supported\n2 - Columns A-F for each row have been filled at this time\n3 - Background and line colors are included\n4 - Hidden rows and columns are automatically included\n5 - Formulas are not populated,All values will because hard coded or links to cells with that formula\n\n\n\n\n\nPlease Reach out to help@integration.example with any questions/concerns";
        }
    }
}
