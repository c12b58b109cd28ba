// Stands in for the report service of Intuit's QuickBooks SDK: no sign-in is ever granted, so a report request fails as not connected.
using System;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;

namespace Intuit.Ipp.ReportService
{
    public class ReportService
    {
        public ReportService(ServiceContext serviceContext)
        {
        }

        public string start_date { get; set; }
        public string end_date { get; set; }
        public string accounting_method { get; set; }
        public string aging_method { get; set; }
        public string start_duedate { get; set; }
        public string end_duedate { get; set; }

        public Report ExecuteReport(string reportName)
        {
            throw new InvalidOperationException("QuickBooks is not connected.");
        }
    }
}
