/*
 * Writes test library items to an Excel worksheet as a filtered table, one row per item and eleven
 * columns. The user first reviews wildcard replacements in a ReplaceWildcardsForm dialog and then
 * picks either a new workbook or a new sheet in the current one. Cancelling either dialog ends the
 * export before anything is written. Each cell value passes through ReplaceWildcardsForm before it
 * is stored, and sizing runs only after every row is filled.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    public partial class TestLibraryPane : UserControl
    {
        #region Methods

        /// <summary>
        /// Exports
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Export(bool fullExport = false)
        {
            // Lists stared items instead of all data
            List<TestLibraryItem> tests;
            // When fullExport is true, the library's own list is used as is. Otherwise a new list
            // holds only items whose Star is anything other than NotStarred.
            if (fullExport)
            {
                // We need all items when we are backuping
                tests = testLibrary.TestLibraryItems;
            }
            else
            {
                tests = testLibrary.TestLibraryItems.Where(x => x.Star != StarEnum.NotStarred).ToList();
            }
            ReplaceWildcardsForm replaceForm = new ReplaceWildcardsForm(tests, true);

            // If Init returns false, the dialog is never shown and the export goes on with
            // whatever DicReplace holds.
            if (replaceForm.Init(BaseForm.model_,
                true, true, null))
            {
                if (replaceForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // The replacements are stored in the field before any cell is written.
            wildcardReplacements = replaceForm.DicReplace;

            int selectedMenu = -1;
            // The result is the index of the chosen button in the list below, so 0 means the first
            // entry (new workbook) and 1 the second. The method stops on -1.
            selectedMenu = CustomButtonsDialogForm.ShowCustomButtonsDialog(
                                MessagesRes.TestLibraryPane_create_export,
                                MessagesRes.ImportWizard_Warning,
                                new List<string>
                                {
                                    MessagesRes.TestLibraryPane_New_workbook,
                                    MessagesRes.TestLibraryPane_Current_workbook
                                }, Parent);
            if (selectedMenu == -1)
            {
                return;
            }

            Worksheet sheet;

            Workbook sheetbook;
            if (selectedMenu == 0)
            {
                sheetbook = BaseForm.model_.ExcelApplication.Workbooks.Add();

                sheetbook.Activate();

                // Deleting index 2 again and again removes every sheet but the first. For example,
                // a new book with three sheets deletes twice and stops when Count is 1.
                while (sheetbook.Worksheets.Count > 1)
                {
                    sheetbook.Worksheets[2].Delete();
                }

                // The one sheet that is left gets the export.
                sheet = (Worksheet)sheetbook.Worksheets[1];
            }
            else
            {
                sheet = BookHelper.AddWorksheet(BaseForm.model_.ExcelApplication);
            }

            // Both objects are disposed when the block ends, including when an Excel call throws
            // midway through the export.
            using (ExcelChanges excelchanges = new ExcelChanges(BaseForm.model_.ExcelApplication))
            using (ProgressFactory progress = new ProgressFactory(BaseForm.model_, false, true))
            {
                progress.SetStep(MessagesRes.Preparing, progress.caller, true);

                BookHelper.SetSheetName(sheet, BaseForm.model_, MessagesRes.TestLibraryPane_SheetName);

                sheet.Cells[1, 1].Value2 = MessagesRes.TestLibraryPane_Audit_program;

                sheet.Cells[1, 1].Value = MessagesRes.TestPanel_TestName;
                sheet.Cells[1, 2].Value = MessagesRes.TestPanel_Description;
                sheet.Cells[1, 3].Value = MessagesRes.TestPanel_Category;
                sheet.Cells[1, 4].Value = MessagesRes.TestPanel_Example;
                sheet.Cells[1, 5].Value = MessagesRes.TestPanel_Add_When_why_to_perform_the_test;
                sheet.Cells[1, 6].Value = MessagesRes.TestPanel_Add_Required_fields;
                sheet.Cells[1, 7].Value = MessagesRes.TestPanel_Add_How_to_perform_using_standalone_tools;
                sheet.Cells[1, 8].Value = MessagesRes.TestPanel_Add_How_to_perform_using_a_custom_module;
                sheet.Cells[1, 9].Value = MessagesRes.Panel_Add_Interpreting_the_results;
                sheet.Cells[1, 10].Value = MessagesRes.Panel_Assertions;
                sheet.Cells[1, 11].Value = MessagesRes.Panel_Add_Tips_and_tricks;

                // n is the next free row. Row 1 holds the headers, so the data starts at row 2.
                int n = 2;

                foreach (TestLibraryItem x in tests)
                {
                    sheet.Cells[n, 1].Value = ReplaceWildcardsForm(x.Title);
                    sheet.Cells[n, 2].Value = ReplaceWildcardsForm(x.Details.Description);
                    sheet.Cells[n, 3].Value = ReplaceWildcardsForm(x.Category.ListToString());
                    sheet.Cells[n, 4].Value = ReplaceWildcardsForm(x.Details.Example);
                    sheet.Cells[n, 5].Value = ReplaceWildcardsForm(x.Details.WhenandWhy);

                    // The data requirements are joined into one cell, one formatted line per
                    // requirement.
                    string title = "";

                    foreach (TestDataRequirementsItem xdata in x.DataRequirements)
                    {
                        // The separator is added only before the second and later entries, so the
                        // text has no leading line break. For example, two requirements give
                        // "A\r\nB".
                        if (!string.IsNullOrEmpty(title))
                        {
                            title += "\r\n";
                        }

                        title += string.Format(MessagesRes.DetailsPanelList_Requiremens,
                            xdata.ReportName,
                             xdata.ReportDescription,
                             xdata.RequiredField2,
                             xdata.DesiredFields2,
                             xdata.PeriodCovered);
                    }

                    sheet.Cells[n, 6].Value = ReplaceWildcardsForm(title);
                    sheet.Cells[n, 7].Value = ReplaceWildcardsForm(x.Details.HowToStandalone);
                    sheet.Cells[n, 8].Value = ReplaceWildcardsForm(x.Details.HowToCustomModule);
                    sheet.Cells[n, 9].Value = ReplaceWildcardsForm(x.Details.Interpreting);
                    sheet.Cells[n, 10].Value = ReplaceWildcardsForm(x.Details.Assertion);
                    sheet.Cells[n, 11].Value = ReplaceWildcardsForm(x.Details.Tips);

                    // After the loop, n - 1 is the last written row. For example, three items fill
                    // rows 2 to 4 and leave n at 5.
                    n++;
                }

                // The table covers rows 1 to n - 1 and columns 1 to 11. With no items, n stays 2,
                // so the table spans only the header row.
                ListObject listObject = sheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, sheet.Range[sheet.Cells[1, 1],
                    sheet.Cells[n - 1, 11]]);

                listObject.ShowAutoFilter = true;

                // Wrapping and top alignment cover the whole table, so multi-line values such as
                // the requirements show in full and line up at the top.
                sheet.Range[sheet.Cells[1, 1], sheet.Cells[n - 1, 11]].WrapText = true;

                sheet.Range[sheet.Cells[1, 1], sheet.Cells[n - 1, 11]].VerticalAlignment = XlVAlign.xlVAlignTop;

                // Widths are set before the rows are fitted, because the height of a wrapped row
                // depends on its column width.
                sheet.Columns["A"].ColumnWidth = 15.63;
                sheet.Columns["B"].ColumnWidth = 24.38;
                sheet.Columns["C"].ColumnWidth = 11.88;
                sheet.Columns["D"].ColumnWidth = 30.63;
                sheet.Columns["E"].ColumnWidth = 30.63;
                sheet.Columns["F"].ColumnWidth = 30.63;
                sheet.Columns["G"].ColumnWidth = 30.63;
                sheet.Columns["H"].ColumnWidth = 30.63;
                sheet.Columns["I"].ColumnWidth = 30.63;
                sheet.Columns["J"].ColumnWidth = 30.63;
                sheet.Columns["K"].ColumnWidth = 30.63;

                // Only the data rows from row 2 onward are auto-fitted, so the header row keeps
                // its height.
                sheet.Range[sheet.Cells[2, 1], sheet.Cells[n - 1, 11]].Rows.AutoFit();
            }
        }

        #endregion Methods
    }
}
