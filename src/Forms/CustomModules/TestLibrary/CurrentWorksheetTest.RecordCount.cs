/*
 * Estimates and stores how many data rows the test's source holds, writing the count to
 * SourceData, DestinationData and the saved config value. UpdaterRecordCount picks a branch by
 * source kind: CSV files are counted by lines, Excel sheets by their last used row, and
 * import-wizard sources go through UpdateEstRows, which extrapolates from a parsed preview.
 * UpdateEstRows keeps state across calls in IsCheckedPDF and IsEstRow. Its first call opens and
 * loads the import model and then estimates; later calls return early once IsEstRow is set.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Test Excel
    /// </summary>
    public partial class CurrentWorksheetTest : TestForm
    {
        /// <summary>
        /// Update Estimate records count
        /// </summary>
        private void UpdateEstRows()
        {
            if (!Inited)
            {
                return;
            }

            if (!IsImportWizard)
            {
                return;
            }

            // The using block disposes progress_ when it ends; the PDF branch uses it to show a
            // counting step.
            using (progress_ = new ProgressFactory(BaseForm.model_, false, true))
            {
                if (!IsCheckedPDF)
                {
                    var preview = importModel.Preview;

                    // The flags are set before the model is opened. If opening or loading fails,
                    // IsEstRow stays true and IsCheckedPDF blocks a reopen, so later calls return
                    // at the next check without estimating.
                    IsCheckedPDF = true;
                    IsEstRow = true;
                    EstRows = 0;

                    if (!importModel.OpenIWModel(test, true))
                    {
                        return;
                    }

                    if (!importModel.Lines.Load())
                    {
                        if (module_.IsLoaded)
                        {
                            ViewsHelper.ShowMessage(MessagesRes.ImportWizard_CantOpenFile);
                        }
                        return;
                    }

                    IsEstRow = false;
                }

                if (IsEstRow)
                {
                    return;
                }

                importModel.ReadMarkerRows(true);

                // The file type comes from the combo box value cast to SourceFileType. Types not
                // listed leave EstRows at its previous value.
                switch ((SourceFileType)Utils.ToInt(test.GetValue(IWFileTypeComboBox_T)))
                {
                    case SourceFileType.Excel:
                        // The parsed count is scaled by total lines over preview size, plus a 10%
                        // margin. For example, 9 parsed rows, 1000 lines and a preview of 100 give
                        // 1.1 * 10 * 10 = 110.
                        EstRows = Utils.ToLong(1.1 * (importModel.CountParsedRows + 1) * (importModel.Lines.TotalLines * 1.0 / importModel.PrevieSizeRows));
                        break;

                    case SourceFileType.PDF:
                        progress_.SetStep(MessagesRes.CurrentWorksheetTest_CountingPages, this, true);

                        int all_rows = Utils.GetCountPagesPDF(importModel.SourceFile);
                        int parsed_rows = importModel.CountParsedPages;

                        // Clamping keeps the ratio all_rows / parsed_rows at 1 or more.
                        if (parsed_rows > all_rows) { parsed_rows = all_rows; }

                        if (all_rows > 0)
                        {
                            // For example, 20 parsed rows, 500 lines, a preview of 100, 10 pages
                            // and 2 parsed pages give 1.1 * 20 * 5 * 5 = 550.
                            EstRows = Utils.ToLong(1.1 * importModel.CountParsedRows * (importModel.Lines.TotalLines * 1.0 / importModel.PrevieSizeRows) * (all_rows * 1.0 / parsed_rows));
                        }
                        else
                        {
                            EstRows = 0;
                        }
                        break;

                    case SourceFileType.Fixed:
                    case SourceFileType.Delimited:
                        // For example, 50 parsed rows, 1000 lines and a preview of 100 give 1.1 *
                        // 50 * 10 = 550.
                        EstRows = Utils.ToLong(1.1 * importModel.CountParsedRows * (importModel.Lines.TotalLines * 1.0 / importModel.PrevieSizeRows));
                        break;
                }

                // A zero estimate only raises an informational message; IsEstRow is still set
                // below, so the estimate is not repeated.
                if (EstRows == 0)
                {
                    ViewsHelper.ShowMessage(MessagesRes.CurrentWorksheetTest_EstRowsIsZero, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                IsEstRow = true;
            }
        }

        /// <summary>
        /// Update count rows
        /// </summary>
        public void UpdaterRecordCount()
        {
            if (IsCSV)
            {
                string file = test.GetValue(FilenameTextBox_T);
                if (File.Exists(file))
                {
                    // The hash is compared with the sourceFileHash field, so an unchanged file is
                    // not re-read on later calls.
                    string hash = Utils.GetHashCodeFile(file);

                    if (hash != sourceFileHash)
                    {
                        sourceFileHash = hash;
                        int count = File.ReadAllLines(file).Length;
                        // An empty file is counted as one line, so taking off the header gives 0
                        // rather than -1.
                        if (count == 0)
                        {
                            count = 1;
                        }

                        // One line is taken off for the header, in the config as well.
                        test.SourceData.CountRows = count - 1;
                        test.DestinationData.CountRows = count - 1;
                        test.SetValue(SQLite.config.CountRows, Utils.ToString(count - 1));
                    }
                }
            }
            else if (IsImportWizard)
            {
                // The estimate runs only when the database back end can't be used or the ForceDb
                // setting is off.
                if(!Utils.IsDbBackEndCanUse() || !BaseForm.model_.Settings.ForceDb)
                {
                    UpdateEstRows();
                }
            }
            else if (IsExcel)
            {
                using (HiddenWorkbook book = new HiddenWorkbook(test))
                {
                    // Rows are counted only when the hidden workbook's file is reported as open;
                    // otherwise the stored counts stay as they were.
                    if (BookHelper.IsOpened(book.FileName))
                    {
                        Worksheet sheet;

                        sheet = book.ActiveSheet;

                        if (sheet != null)
                        {
                            int rows = SheetHelper.GetLastRowIndex(sheet);
                            int cols = SheetHelper.GetLastColumnIndex(sheet);

                            // As in the CSV branch, one row is taken off for the header.
                            test.DestinationData.CountRows = rows - 1;
                            test.SourceData.CountRows = rows - 1;
                            test.SourceData.LastCol = cols;
                            test.SetValue(SQLite.config.CountRows, Utils.ToString(rows - 1));
                        }
                    }
                }
            }
        }

        public override void UpdateToolTip(ToolTip tp)
        {
            tp.SetToolTip(IWFileSetButton_T, MessagesRes.CurrentWorksheetTest_UpdateToolTip_File_settings);
            tp.SetToolTip(IWPreviewButton_T, MessagesRes.CurrentWorksheetTest_UpdateToolTip_Preview);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit Dispose call,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
