/*
 * Glues Excel worksheet events and toolbar actions to checks and sheet operations. Init or OnInit
 * subscribes the double-click handler, which validates the workbook and then tries the
 * show-details action before column sorting. ExtractSelection copies the visible cells of a single
 * multi-cell selection onto a new worksheet, asking whether to keep formulas. Validate,
 * HiddenCheckRange and checkForEmpty are guards that show a message and return false when the
 * workbook, selection or sheet is unsuitable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        private bool needUpdateSheets;
        // Read by TrySortColumn; nothing sets it, so the handler is refreshed on every sort.
        private object sort1;

        /// <summary>
        /// Subscribes the double-click handler to Excel once: it is taken off first, so calling
        /// this again (as the options form does) does not add it twice.
        /// </summary>
        public void RefreshHandleOnSheetBeforeDoubleClick()
        {
            excelApplication_.SheetBeforeDoubleClick -= OnSheetBeforeDoubleClick;
            excelApplication_.SheetBeforeDoubleClick += OnSheetBeforeDoubleClick;
        }

        protected override bool OnInit()
        {
            RefreshHandleOnSheetBeforeDoubleClick();
            // The handler is subscribed before the base initialisation runs.
            return base.OnInit();
        }

        /// <summary>
        /// Stores the model and Excel application, then builds the function and pivot wrappers over
        /// that application. It reports true even when a step throws; failures are only logged.
        /// </summary>
        public bool Init(AddInModel model)
        {
            try
            {
                model_ = model;
                excelApplication_ = model.ExcelApplication;
                RefreshHandleOnSheetBeforeDoubleClick();
                function_ = new FunctionsWrap(excelApplication_);
                pivot_ = new PivotWrap(excelApplication_);
            }
            catch (Exception err)
            {
                EventLogHelper.LogException(err, model_.ExcelApplication.ActiveWorkbook.Title, null);
            }

            return true;
        }

        public Excel.Worksheet ExtractSelection()
        {
            try
            {
                // A sheet with no non-empty cells makes the method return null without any
                // message.
                if (function_.CountA(ActiveSheet.Cells) > 0.0)
                {
                    var numRows = SheetHelper.GetLastRowIndex2(ActiveSheet);
                    var numColumns = SheetHelper.GetLastColumnIndex(ActiveSheet);

                    // Selections of several areas and of one cell are rejected before anything is
                    // copied.
                    if ((model_.ExcelApplication.Selection as Excel.Range).Areas.Count > 1)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.GeneralButtonsHelper_Multi_ranges);
                        return null;
                    }

                    if ((model_.ExcelApplication.Selection as Excel.Range).Cells.CountLarge == 1)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.GeneralButtonsHelper_Single_cells);
                        return null;
                    }

                    Excel.Range r = model_.ExcelApplication.Selection as Excel.Range;
                    var questionForm = new QuestionForm();
                    questionForm.Init(model_, true, true, null);

                    // HasFormula is not a bool when the range mixes formula and constant cells, so
                    // the mixed case keeps true and the user is still asked.
                    bool hasFormula = true;
                    if (r.HasFormula is bool)
                    {
                        hasFormula = (bool)r.HasFormula;
                    }

                    if (hasFormula)
                    {
                        questionForm.ShowDialog();
                    }
                    else
                    {
                        // With no formulas there is nothing to preserve, so the answer is preset
                        // to Yes and the dialog is skipped.
                        questionForm.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    }

                    // Only visible cells are copied, so rows or columns hidden by filtering or
                    // hiding do not reach the new sheet.
                    r = r.SpecialCells(Excel.XlCellType.xlCellTypeVisible, Type.Missing);
                    r.Copy(Type.Missing);

                    Excel.Worksheet currentSheet = excelApplication_.ActiveWorkbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Yes pastes everything, including formulas and formats; any other answer
                    // pastes values only.
                    if (questionForm.DialogResult == DialogResult.Yes)
                    {
                        currentSheet.Cells[1, Type.Missing].PasteSpecial(Excel.XlPasteType.xlPasteAll, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                    }
                    else
                    {
                        currentSheet.Cells[1, Type.Missing].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                    }

                    // The clipboard is cleared once the paste is done.
                    Model.Utils.ClipboardClear();

                    SheetHelper.ActivateFirstCell(currentSheet);

                    return currentSheet;
                }

                return null;
            }
            catch (Exception err)
            {
                EventLogHelper.LogException(err, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the empty-sheet and rejected-selection
                // returns.
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ExtractSelection, true);
            }
        }

        /// <summary>
        /// Checks in this order: no workbooks, no active workbook, a filter with the selection
        /// starting in row 1, then protected contents. The first failure shows its message and
        /// returns false.
        /// </summary>
        public bool Validate()
        {
            if (excelApplication_.Workbooks.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_Not_any_workbook_opened);
                return false;
            }

            if (excelApplication_.ActiveWorkbook == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_Not_any_workbook_opened);
                return false;
            }

            try
            {
                // Any exception from reading the selection or the filter state is ignored, and the
                // protection check still runs.
                Excel.Range r = model_.ExcelApplication.Selection as Excel.Range;
                if (FilterOn() && r.Row == 1)
                {
                    ViewsHelper.ShowMessage(MessagesRes.BaseForm_Filter_on);
                    return false;
                }
            }
            catch (Exception)
            {
            }

            if (ActiveSheet.ProtectContents)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_protected);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false, with a message, when the selection has fewer visible cells than cells in
        /// total. For example, a 10-row selection with 2 hidden rows fails. An exception from the
        /// check is ignored and gives true.
        /// </summary>
        public bool HiddenCheckRange()
        {
            try
            {
                Excel.Range r = model_.ExcelApplication.Selection as Excel.Range;
                if (r.SpecialCells(Excel.XlCellType.xlCellTypeVisible, Type.Missing).Count != r.Count)
                {
                    ViewsHelper.ShowMessage(MessagesRes.BaseForm_RangeHiddenDataDetected);
                    return false;
                }
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Treats the active sheet as empty only when its used range is one row by one column and
        /// that cell's Value2 converts to a null or empty string.
        /// </summary>
        private bool isEmptySheet()
        {
            if (excelApplication_.ActiveSheet != null)
            {
                Excel.Worksheet ws = excelApplication_.ActiveSheet;
                int indexFirstRow = ws.UsedRange.Rows.Count;
                int indexFirstCol = ws.UsedRange.Columns.Count;
                Excel.Range firstCell = ws.UsedRange;
                if (indexFirstRow == 1 &&
                    indexFirstCol == 1 &&
                    String.IsNullOrEmpty(Convert.ToString((object)firstCell.Cells[1, 1].Value2)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Failing for zero workbooks or a blank sheet shows a message. A protected sheet returns
        /// false silently.
        /// </summary>
        public bool checkForEmpty(bool checkForBlankWorkBook = true)
        {
            if (excelApplication_.Workbooks.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_empty);
                return false;
            }

            if (checkForBlankWorkBook)
            {
                if (isEmptySheet())
                {
                    ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_empty);
                    return false;
                }
            }

            if (ActiveSheet.ProtectContents)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// cancelDefault is set only when details were actually shown, so Excel's own command still
        /// runs otherwise.
        /// </summary>
        public void OnShowDetailsButtonClick(Office.CommandBarButton control, ref bool cancelDefault)
        {
            if (Validate())
            {
                if (TryShowDetails(ActiveSheet, excelApplication_.Selection as Excel.Range))
                {
                    cancelDefault = true;
                }
            }
        }

        private void OnSheetBeforeDoubleClick(object sheet, Excel.Range range, ref bool cancel)
        {
            // Validation runs only when the double-click could start a feature: a pivot cell with
            // the details setting on, or a row-1 cell with the sorting setting on. An ordinary
            // double-click keeps Excel's default in-cell editing without any messages.
            bool needValidation;
            if (model_.Settings.RenameShowDetailsReport && Utils.GetPivotCellType(range).HasValue)
            {
                needValidation = true;
            }
            else
            {
                needValidation = model_.Settings.SortColumnOnDoubleClick && range.Row == 1;
            }

            if (needValidation && !Validate())
            {
                // Cancelling stops Excel's default double-click action after the validation
                // message.
                cancel = true;
                return;
            }

            var ws = sheet as Excel.Worksheet;

            // Show-details is tried before sorting, and a handled double-click returns, so one
            // double-click never does both.
            if (model_.Settings.RenameShowDetailsReport && TryShowDetails(ws, range))
            {
                cancel = true;
                return;
            }

            if (model_.Settings.SortColumnOnDoubleClick && TrySortColumn(ws, range))
            {
                cancel = true;
            }
        }
    }
}
