using Intuit.Ipp.ReportService;
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;

namespace TeamMateVSTO
{
    class QuickBookTransactionList : QuickBookReport, IQuickbookReport
    {
        /// <summary>
        /// This method calls the REST API to get an XML report from QBO server.
        /// </summary>
        /// <param name="quickBook">instance of QuickBook which has the methods to get the data from QBO</param>
        public void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            // This is null when authentication data is missing, and the next line then throws.
            ReportService reportService = GetReportService();
            reportService.accounting_method = accountMethod == ACCOUNTING_METHOD.Accrual ? "Accrual" : "Cash";

            // The report service takes dates as ISO yyyy-MM-dd strings. Any time part of startDate
            // and endDate is dropped.
            reportService.start_date = startDate.ToString("yyyy-MM-dd");
            reportService.end_date = endDate.ToString("yyyy-MM-dd");

            // Runs the transaction list report for the range, then writes it into the given sheet.
            var report = reportService.ExecuteReport("TransactionList");

            PrintReport(sheet, report);
        }    
    }
}
