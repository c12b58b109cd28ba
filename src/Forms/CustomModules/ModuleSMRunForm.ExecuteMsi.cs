/*
 * Runs a module through its MSI path and lays out result tables in Excel. ExcecuteMSI stops early
 * if the form is closed, the large-file check fails, or no group is checked, and otherwise calls
 * TryRun. In Excel processing mode it first blocks the run when any current-worksheet test reads
 * CSV data and the module's estimated row count is flagged as over one million. In the other mode
 * it deletes the temporary workbook files listed in workbookTemp after the run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Excel = Microsoft.Office.Interop.Excel;
using ButtonTestNode = TeamMateVSTO.SuperModules.ViewModels.ButtonTestNode;
using CommentTestNode = TeamMateVSTO.SuperModules.ViewModels.CommentTestNode;
using CustomLabelTestNode = TeamMateVSTO.SuperModules.ViewModels.CustomLabelTestNode;
using LabelTestNode = TeamMateVSTO.SuperModules.ViewModels.LabelTestNode;
using SheetFindTestNode = TeamMateVSTO.SuperModules.ViewModels.SheetFindTestNode;
using StopwatchTestNode = TeamMateVSTO.SuperModules.ViewModels.StopwatchTestNode;
using TimerTestNode = TeamMateVSTO.SuperModules.ViewModels.TimerTestNode;
using ToggleTestNode = TeamMateVSTO.SuperModules.ViewModels.ToggleTestNode;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        private void AddTable(Worksheet worksheet, int tableStartRow, int rowIndex, int countcolumns)
        {

            // The table starts at column 3 and spans countcolumns columns, so countcolumns 4 gives
            // columns C to F. xlYes makes row tableStartRow the header row.
            worksheet.ListObjects.AddEx(Microsoft.Office.Interop.Excel.XlListObjectSourceType.xlSrcRange, worksheet.Range[worksheet.Cells[tableStartRow, 3], worksheet.Cells[rowIndex, countcolumns + 2]], Type.Missing, Microsoft.Office.Interop.Excel.XlYesNoGuess.xlYes);
            // Fetches the same range again so the table's cells can be aligned left and top.
            Excel.Range data = worksheet.Range[worksheet.Cells[tableStartRow, 3], worksheet.Cells[rowIndex, countcolumns + 2]];
            data.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            data.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
        }
        /// <summary>
        /// Executes file for MSI, if there are csv datatables and EstRows more than 1M, shows message
        /// </summary>
        public void ExcecuteMSI()
        {
            if (closed_)
                return;

            if (!CheckLargeFileModeCM())
                return;

            if (checkedGroupCount_ <= 0)
                return;

            if (module_.processingMethodIsExcel)
            {
                // ToList copies the matching nodes before looping, and the null-conditional check
                // skips null node views.
                foreach (var testNodeView in module_.dataDiagram.NodeViews.Where(t => t?.Frm is CurrentWorksheetTest).ToList())
                {
                    if (((CurrentWorksheetTest)testNodeView.Frm).IsCSV)
                    {
                        if (module_.IsEstRowsMore1M)
                        {

                            // The loop body runs exactly once, so the message appears a single
                            // time.
                            do
                            {
                                TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.ModuleRunForm_Sorry);
                            }
                            while (false);
                            // Returning here skips TryRun, so nothing runs if any CSV test hits
                            // the row limit.
                            return;
                        }
                    }
                }
                TryRun(null, true);
            }
            else
            {
                TryRun(null, true);

                // Runs only after TryRun returns. Empty paths and files that no longer exist are
                // skipped.
                foreach (string filePath in workbookTemp)
                {
                    if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
            }
        }

        private void ResetTests()
        {
            if (CMP != null)
            {
                // Puts currentModule_ back on CMP before each group's form is reset.
                CMP.module_ = currentModule_;
            }

            if (gcList != null)
            {
                foreach (GroupControls curGC in gcList)
                {
                    curGC.frm.Reset();
                }
            }
        }
    }
}
