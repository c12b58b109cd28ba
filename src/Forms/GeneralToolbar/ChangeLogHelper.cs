using System;
using System.IO;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// Keeps the log of the changes the toolbar makes to the user's sheets: one line per change
    /// (time, workbook, sheet, what was done, where) in ChangeLog.txt in the add-in's data folder.
    /// </summary>
    public static class ChangeLogHelper
    {
        public const string ChangeLogFileName = "ChangeLog.txt";

        public static void LogChange(object sheet, string action, string details)
        {
            var worksheet = sheet as Worksheet;
            string workbookName = worksheet == null ? string.Empty : ((Workbook)worksheet.Parent).Name;
            string sheetName = worksheet == null ? string.Empty : worksheet.Name;
            File.AppendAllText(Path.Combine(AddInModel.GetAppDataPath(), ChangeLogFileName),
                string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}\t{4}{5}", DateTime.Now, workbookName, sheetName, action, details, Environment.NewLine));
        }
    }
}
