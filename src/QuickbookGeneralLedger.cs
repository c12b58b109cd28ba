/*
 * Fetches the QuickBooks general ledger for a date range and accounting method and writes it to
 * the worksheet through PrintReport, with the dates sent as year-month-day text.
 */
using Intuit.Ipp.ReportService;
using Intuit.Ipp.Data;
using System;
using System.Web.Services.Protocols;
using Intuit.Ipp.OAuth2PlatformClient;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO
{
    class QuickbookGeneralLedger : QuickBookReport, IQuickbookReport
    {
        public void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            ReportService service = GetReportService();
            // Any method other than Accrual is sent as Cash.
            service.accounting_method = accountMethod == ACCOUNTING_METHOD.Accrual ? "Accrual" : "Cash";
            service.start_date = startDate.ToString("yyyy-MM-dd");
            service.end_date = endDate.ToString("yyyy-MM-dd");
            var report = service.ExecuteReport("GeneralLedger");

            PrintReport(sheet, report);
        }
    }
}
