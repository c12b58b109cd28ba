/*
 * Runs one of five QuickBooks reports into an Excel worksheet and turns any failure into a message
 * box and a false result. Each public Get method stores a new report object in the shared
 * quickbookReport field and then calls Excecute, which passes the same arguments to that object's
 * GetAllRecordsWithDateRange. A failure whose message matches one exact authorizer text triggers a
 * token refresh instead of showing the raw error.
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
    class QuickBookConnect
    {
        /// <summary>
        /// Set by whichever Get method ran last and read by Excecute, so it must be assigned before
        /// Excecute is called.
        /// </summary>
        IQuickbookReport quickbookReport;
        public bool Excecute(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            try
            {
                quickbookReport.GetAllRecordsWithDateRange(quickBook, sheet, startDate, endDate, accountMethod);
            }
            catch (Exception ex)
            {
                // This is an exact string comparison, so any other wording, even one character
                // different, falls to the else branch and is shown as it is.
                if (ex.Message == @"IAuthorizer` cannot be null - use CachingGenericAuthorizer instead if your code lacks an execution context")
                {
                    // When the refresh returns false, no message is shown at all, and in both
                    // cases the report was not written and false is returned.
                    if (quickBook.RefreshToken())
                    {
                        ViewsHelper.ShowMessage("Please try one more time");
                    }
                }
                else
                {
                    ViewsHelper.ShowMessage(ex.Message);
                }
                return false;
            }
            return true;
        }

        public bool GetGeneralLedgerReport(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            quickbookReport = new QuickbookGeneralLedger();
            return Excecute(quickBook, sheet, startDate, endDate, accountMethod);
        }

        public bool GetTrialBalance(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            quickbookReport = new QuickBookTrialBalance();
            return Excecute(quickBook, sheet, startDate, endDate, accountMethod);
        }

        public bool GetTransactionList(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            quickbookReport = new QuickBookTransactionList();
            return Excecute(quickBook, sheet, startDate, endDate, accountMethod);
        }

        public bool GetARAgingDetail(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            quickbookReport = new QuickBookARAgingDetail();
            return Excecute(quickBook, sheet, startDate, endDate, accountMethod);
        }

        public bool GetJournalReport(QuickBook quickBook, Worksheet sheet, DateTime startDate, DateTime endDate, ACCOUNTING_METHOD accountMethod)
        {
            quickbookReport = new QuickBookJournalReport();
            return Excecute(quickBook, sheet, startDate, endDate, accountMethod);
        }
    }
}
