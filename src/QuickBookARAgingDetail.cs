/*
 * Fetches the aged receivables detail report from the accounting service for a due-date window,
 * aged as of the report date, and writes it into an Excel worksheet through the shared base-class
 * helpers.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Intuit.Ipp.Data;
using Intuit.Ipp.ReportService;
using Intuit.Ipp.OAuth2PlatformClient;

namespace TeamMateVSTO
{
    class QuickBookARAgingDetail : QuickBookReport, IQuickbookReport
    {
        public void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            ReportService reportService = GetReportService();
            reportService.aging_method = "Report_Date";
            // ToString("d") uses the current culture's short date pattern for both due-date
            // bounds.
            reportService.start_duedate = startDate.ToString("d");
            reportService.end_duedate = endDate.ToString("d");
            Report report = reportService.ExecuteReport("AgedReceivablesDetail");
            PrintReport(sheet, report);
        }
    }
}
