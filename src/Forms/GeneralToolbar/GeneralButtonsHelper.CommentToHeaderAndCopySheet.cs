using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        #region Public Methods
        /// <summary>
        /// Expects cell A1 of the active worksheet to hold a comment of at least three
        /// CRLF-separated lines: auditee, then a date, then the rest as the second auditee. When
        /// the comment matches, it is replaced by a sheet header and footer. Any other case returns
        /// with the sheet unchanged.
        /// </summary>
        public void CommentToHeader()
        {
            try
            {
                if (!Validate())
                {
                    return;
                }
                // Chart sheets have no cell grid, so there is no A1 comment to read.
                if (ActiveSheet is Chart)
                {
                    return;
                }
                if (!model_.CheckNotLite())
                {
                    return;
                }
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.CommentToHeader, true);
                // The using block keeps the Excel change scope open across the header work and
                // disposes it on every return path inside it.
                using (var ppc = new ExcelChanges(excelApplication_))
                {
                    var excelSheet = ActiveSheet;


                    Range screenRange;
                    string comment;
                    string[] data;
                    string auditee1;
                    string auditee2;
                    DateTime date;

                    #region Header
                    screenRange = excelSheet.Cells[1, 1];
                    if (screenRange.Comment == null)
                    {
                        return;
                    }
                    comment = Convert.ToString(screenRange.Comment.Text());
                    if (string.IsNullOrEmpty(comment))
                    {
                        return;
                    }
                    // split around returns
                    data = comment.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    // A comment with only two lines is ignored even if its second line is a valid
                    // date.
                    if (data.Length >= 3)
                    {
                        auditee1 = data[0];
                        // look for date
                        if (TryParseDateTime(data[1], out date))
                        {
                            // rest of string is auditee 2
                            auditee2 = comment.Substring(data[0].Length + data[1].Length + 4/* length of the data plus the two 2-character splits*/);
                            // The comment is removed only once the date has parsed, so a malformed
                            // comment stays in place for the user to correct.
                            screenRange.Comment.Delete();
                            SheetHelper.AddHeader(excelSheet, model_, auditee1, date, auditee2, string.Empty, false);

                            #region Footer
                            SheetHelper.AddFooter(excelSheet, model_, true, false);
                            #endregion
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the active workbook's title and not rethrown, so the
                // caller sees no failure.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
            }
        }


        /// <summary>
        /// Copies the active worksheet's used range into a new single-sheet workbook, named after
        /// the source sheet, after offering to clear filters. Errors are swallowed silently.
        /// </summary>
        public void CopyWorksheetToNewWorkbook()
        {
            ProgressFactory progress;
            // The local copy lets the finally block dispose the progress object, while the field
            // gives SetStep and SetSheetName access to it.
            progress_ = progress = new ProgressFactory(model_, true, true);
            try
            {
                using (ExcelChanges ppc = new ExcelChanges(excelApplication_))
                {
                    Worksheet worksheet = excelApplication_.ActiveSheet as Worksheet;
                    Range sourceRange = worksheet.UsedRange;
                    // Filtered or table sheets need confirmation, because the copy is made only
                    // after all rows are shown. Cancel leaves both sheet and filter untouched.
                    if (worksheet.AutoFilterMode || worksheet.ListObjects.Count > 0)
                    {
                        if (ViewsHelper.ShowMessage(MessagesRes.CopyWorksheetToNewWorkbook_AutoFilter, 
                            MessageBoxButtons.OKCancel, 
                            MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            return;
                        }
                        // Failures from ShowAllData are ignored so the copy still proceeds.
                        try
                        {
                            worksheet.ShowAllData();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    SetStep(MessagesRes.CopyWorksheetToNewWorkbook_Copying, true);
                    EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.CopyWorksheetToNewWorkbook, true);
                    var sourceWorkbook = worksheet.Parent as Workbook;
                    if (sourceWorkbook != null)
                    {
                        // The default save format is set before the new workbook is created.
                        model_.ExcelApplication.DefaultSaveFormat = XlFileFormat.xlOpenXMLWorkbook;
                    }
                    Workbook targetWorkbook = model_.ExcelApplication.Workbooks.Add();
                    TMIntegrationHelper.SetWorkpaper(sourceWorkbook, targetWorkbook);
                    targetWorkbook.Activate();
                    Worksheet targetSheet = targetWorkbook.Worksheets[1];
                    // The copy goes to A1 of the new workbook's first sheet, whatever the source's
                    // used range offset was.
                    BookHelper.CopyRange(sourceRange.Cells, targetSheet.Cells[1, 1], true, true);
                    BookHelper.SetDefaultStyleSheet(targetSheet, false);
                    targetSheet.Cells[1, 1].NumberFormat = MessagesRes.Workpaper_TextFormat;

                    // Index 2 is deleted on each pass because the collection shrinks, leaving only
                    // the target sheet.
                    while (targetWorkbook.Worksheets.Count > 1)
                    {
                        ((Worksheet)targetWorkbook.Worksheets[2]).Delete();
                    }
                    // Renaming comes after the extra sheets are deleted, so their default names
                    // cannot clash with the source name.
                    BookHelper.SetSheetName(targetSheet, model_, worksheet.Name, progress_);

                    SheetHelper.ActivateFirstCell(targetSheet);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every exit, including user cancel and swallowed exceptions.
                if (progress != null)
                    progress.Dispose();
            }

        }

        #endregion
    }
}
