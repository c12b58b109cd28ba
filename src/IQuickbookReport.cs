using System;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO
{
    /// <summary>
    /// One QuickBooks report: fetches it for the date range and writes it into the sheet.
    /// </summary>
    interface IQuickbookReport
    {
        void GetAllRecordsWithDateRange(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod);
    }
}
