/*
 * Combines rows from several worksheets, chosen from the open workbooks or from files the user
 * adds, into one new sheet in the workbook that was active when the form opened. OnInit fills a
 * multi-select list with one SheetInfo header per workbook followed by one SheetInfo per sheet,
 * and sets the option check boxes. Run then makes three passes over the selected items: it checks
 * column counts and headers, warns once about hidden cells before unhiding them, and then copies
 * the rows below each other. Workbook header items carry no worksheet, and every pass skips them.
 * The check box handlers keep the options consistent with each other, and Run only reads their
 * Checked state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class AppendSheetsForm : BaseForm
    {
        /// <summary>
        /// Destination workbook, captured in OnInit before any files are opened through the
        /// add-files button.
        /// </summary>
        private Excel.Workbook completeSheetWorkbook_;

        private IContainer components;
        private Button closeButton_;
        private Button applyButton_;
        private GroupBox sheetsGroupBox_;
        private Button addFilesButton_;
        private ListBox sheetsListBox_;
        private CheckBox recordSourceCheckBox_;
        private CheckBox formatAsTableCheckBox_;
        private CheckBox checkColumnNamesCheckBox_;
        private CheckBox checkEqualityCheckBox_;
        private CheckBox copyAllColumnsCheckBox_;
        private GroupBox optionsGroupBox_;
        private TeamMateVSTO.Controls.OwnHidePanel headerPanel_;
        private TeamMateVSTO.Controls.OwnTooltipLabel hideLinkLabel_;

        /// <summary>
        /// Each CheckedChanged handler fires here only when a value actually changes, so setting
        /// copyAllColumnsCheckBox_ to true also runs AllSourceCheckBox_CheckedChanged, which
        /// enables and checks formatAsTableCheckBox_.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                completeSheetWorkbook_ = model_.ExcelApplication.ActiveWorkbook;

                foreach (Excel.Workbook workbook in model_.ExcelApplication.Workbooks)
                {
                    // Windows is 1-based, so this tests the workbook's first window; workbooks
                    // whose first window is hidden are left out of the list.
                    if (workbook.Windows[1].Visible)
                    {
                        AddWorkbookSheetsToListBox(workbook);
                    }
                }
                copyAllColumnsCheckBox_.Checked = true;
                checkEqualityCheckBox_.Checked = false;
                checkColumnNamesCheckBox_.Checked = false;
                formatAsTableCheckBox_.Checked = true;
                recordSourceCheckBox_.Checked = true;

                // The handler ignores its arguments, so it is called with nulls to colour the list
                // box for the initial, empty selection.
                OnSheetsListBoxSelectedIndexChanged(null, null);
                headerPanel_.Init();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged against the active workbook's title, and returning false
                // reports that initialisation failed.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
        }

        /// <summary>
        /// Adds a header item for the workbook, which ToString shows unindented and which has no
        /// worksheet, then one indented item per sheet.
        /// </summary>
        private void AddWorkbookSheetsToListBox(Excel.Workbook workbook)
        {
            sheetsListBox_.Items.Add(new SheetInfo(workbook));
            foreach (Excel.Worksheet sheet in BookHelper.GetBookSheets(model_, workbook))
            {
                sheetsListBox_.Items.Add(new SheetInfo(workbook, sheet));
            }
        }

        /// <summary>
        /// Wired to applyButton_, which is also the form's AcceptButton, so pressing Enter does the
        /// same.
        /// </summary>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Prepare, true);
            base.Run();
            // Opening files from the add-files button makes them active, so the destination
            // workbook is reactivated before the new sheet is added.
            completeSheetWorkbook_.Activate();

            int curRow = 0;
            int maxColumns = 0;
            List<string> columnCaptions = null;
            bool isFirstSheet = true;

            // First pass, validation only: the first non-empty selected sheet sets the reference
            // column count and captions, and each later sheet is compared against it.
            foreach (SheetInfo item in sheetsListBox_.SelectedItems)
            {
                Excel.Worksheet sheet = item.Worksheet;
                if (sheet == null)
                {
                    continue;
                }
                int columns = SheetHelper.GetLastColumnIndex(sheet);
                // Empty sheets are skipped before isFirstSheet changes, so an empty sheet never
                // becomes the reference.
                if (SheetHelper.GetLastRowIndex(sheet) == 0)
                {
                    continue;
                }
                if (isFirstSheet)
                {
                    maxColumns = columns;
                    columnCaptions = SheetHelper.GetColumnCaptions(sheet);
                }
                else
                {
                    if (checkEqualityCheckBox_.Checked && columns != maxColumns)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.AppendSheetsForm_There_are_different_numbers_of_columns_in_the_source_worksheets);
                        return;
                    }
                    if (checkColumnNamesCheckBox_.Checked)
                    {
                        // Compare columns captions
                        if (!IsListsEqual(SheetHelper.GetColumnCaptions(sheet), columnCaptions))
                        {
                            ViewsHelper.ShowMessage(MessagesRes.AppendSheetsForm_The_columns_in_the_source_worksheets_have_different_headers);
                            return;
                        }
                    }
                }
                isFirstSheet = false;
            }

            // Second pass: looks for hidden cells and unhides them on every selected sheet before
            // anything is copied.
            isFirstSheet = true;
            Excel.Worksheet destSheet = null;
            List<string> lines = new List<string>();
            bool hiddenDataAccepted = false;

            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            foreach (SheetInfo item in sheetsListBox_.SelectedItems)
            {
                Excel.Worksheet sheet = item.Worksheet;
                if (sheet != null)
                {
                    // After the user accepts once, later sheets are not checked again, but
                    // ShowAllData still runs on each of them.
                    if (!hiddenDataAccepted)
                    {
                        int columns = SheetHelper.GetLastColumnIndex(sheet);
                        int rows = SheetHelper.GetLastRowIndex(sheet);
                        // An empty sheet reports 0, so both bounds are raised to 1 to keep the
                        // range a valid A1:A1.
                        if (columns == 0)
                        {
                            columns++;
                        }
                        if (rows == 0)
                        {
                            rows++;
                        }
                        var usedRange = sheet.Range[sheet.Cells[1, 1], sheet.Cells[rows, columns]];
                        // Hidden rows or columns make the visible-cell count smaller than the
                        // range's total count.
                        if (usedRange.SpecialCells(Excel.XlCellType.xlCellTypeVisible).Count != usedRange.Count)
                        {
                            if (ViewsHelper.ShowMessage(MessagesRes.BaseForm_HiddenDataDetected, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            {
                                // Cancelling stops the whole run before the copy pass, and no
                                // destination sheet is created.
                                SetCancelToken(false);
                                Dispose();
                                return;
                            }
                            hiddenDataAccepted = true;
                        }
                    }
                    // Unhide data
                    SheetHelper.ShowAllData(sheet);
                }
            }

            // Third pass: copies each sheet below the previous one, with curRow holding the number
            // of destination rows already filled.
            foreach (SheetInfo item in sheetsListBox_.SelectedItems)
            {
                Excel.Worksheet sheet = item.Worksheet;
                if (sheet == null)
                {
                    continue;
                }
                int columns = SheetHelper.GetLastColumnIndex(sheet);
                int rows = SheetHelper.GetLastRowIndex(sheet);
                // The check uses the full row count, header included, even when the header row is
                // dropped later.
                if (curRow + rows >= Utils.MaxRow(sheet))
                {
                    ViewsHelper.ShowMessage(MessagesRes.FuzzForm_LimitRow);
                    return;
                }
                if (rows == 0)
                {
                    continue;
                }

                Excel.Range copyRange;
                if (isFirstSheet)
                {
                    // The new sheet is added after the sheet returned by GetWorksheet for the
                    // current sheet count, and it is named from sheetNames_[0], which the
                    // constructor fills.
                    destSheet = (Excel.Worksheet)completeSheetWorkbook_.Worksheets.Add(Type.Missing, BaseForm.GetWorksheet(completeSheetWorkbook_.Sheets.Count), Type.Missing, Type.Missing);
                    destSheet.Name = sheetNames_[0];

                    // The first sheet is always copied with its first row, which becomes the
                    // header row of the result.
                    copyRange = GetCopyRange(sheet, columns, rows, false);
                }
                else
                {
                    copyRange = GetCopyRange(sheet, columns, rows, formatAsTableCheckBox_.Checked);
                    if (formatAsTableCheckBox_.Checked)
                    {
                        // Drops the header row of a later sheet. For example, with curRow = 10 and
                        // a 6-row sheet, rows 2–6 land on destination rows 11–15. A sheet holding
                        // only a header gets a null range here and is skipped before that range is
                        // used.
                        rows--;
                        if (rows == 0)
                            continue;
                    }
                }

                // With the source recorded, the data starts in column B, and column A gets
                // "[workbook]sheet" on each copied row. For example, curRow = 10 and rows = 5 fill
                // A11:A15.
                if (recordSourceCheckBox_.Checked)
                {
                    if (!BookHelper.CopyRange(copyRange, destSheet.Cells[curRow + 1, 2]))
                    {
                        ViewsHelper.ShowMessage(MessagesRes.AppendSheetsForm_RunTooManyRows);
                        return;
                    }
                    destSheet.Range[destSheet.Cells[curRow + 1, 1], destSheet.Cells[curRow + rows, 1]].Value = item.FullName;
                    // On the first sheet, A1 is then relabelled as the source column caption, but
                    // only when copyAllColumnsCheckBox_ is checked; otherwise A1 keeps the sheet
                    // name.
                    if (copyAllColumnsCheckBox_.Checked && isFirstSheet)
                    {
                        SetColumnCaption(destSheet.Cells[curRow + 1, 1], MessagesRes.AppendSheetsForm_Column_Source);
                    }
                }
                else
                {
                    // Without the source column the data starts in column A, and CopyRange's
                    // result is not checked on this branch.
                    BookHelper.CopyRange(copyRange, destSheet.Cells[curRow + 1, 1]);
                }
                lines.Add(item.FullName);
                // Uses rows after the header decrement, so curRow stays equal to the last filled
                // destination row.
                curRow += rows;
                isFirstSheet = false;
            }

            // Collects the text of each checked option, one per line, for the tool comment.
            string details = string.Empty;
            if (copyAllColumnsCheckBox_.Checked)
            {
                details += copyAllColumnsCheckBox_.Text + Environment.NewLine;
            }
            if (checkEqualityCheckBox_.Checked)
            {
                details += checkEqualityCheckBox_.Text + Environment.NewLine;
            }
            if (checkColumnNamesCheckBox_.Checked)
            {
                details += checkColumnNamesCheckBox_.Text + Environment.NewLine;
            }
            if (formatAsTableCheckBox_.Checked)
            {
                details += formatAsTableCheckBox_.Text + Environment.NewLine;
            }
            if (recordSourceCheckBox_.Checked)
            {
                details += recordSourceCheckBox_.Text + Environment.NewLine;
            }

            SetStep(MessagesRes.ProgressForm_Finalising, true);
            // destSheet stays null when no selected sheet had rows, and then nothing is finalised
            // even though DialogResult is still set to OK.
            if (destSheet != null)
            {
                string title = MessagesRes.AppendSheetsForm;
                string comment = string.Format(MessagesRes.AppendSheetsForm_Details, string.Join(Environment.NewLine, lines.ToArray()), details);
                // The record count leaves out the header row; for example, a last row of 15 gives
                // 14 records.
                comment += string.Format(" {0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(destSheet) - 1);
                SetToolComment(destSheet, null, title, comment, true);
                SheetHelper.ActivateFirstCellAndFillTab(destSheet, false);
                ConvertToTable(destSheet, false, false, true);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns rows 1 or 2 through rowsCount and columns 1 through columnsCount, or null when
        /// too few rows remain. For example, rowsCount = 1 with ignoreFirstRow gives null.
        /// </summary>
        private Excel.Range GetCopyRange(Excel.Worksheet sheet, int columnsCount, int rowsCount, bool ignoreFirstRow)
        {
            return rowsCount >= (ignoreFirstRow ? 2 : 1) ? sheet.Range[sheet.Cells[ignoreFirstRow ? 2 : 1, 1], sheet.Cells[rowsCount, columnsCount]] : null;
        }

        /// <summary>
        /// Order-sensitive, case-sensitive comparison: the counts must match, then each position
        /// must hold an equal string.
        /// </summary>
        private static bool IsListsEqual(IList<string> list1, IList<string> list2)
        {
            if (list1.Count != list2.Count)
            {
                return false;
            }

            for (int i = 0; i < list1.Count; ++i)
            {
                string sCurFile = list1[i];
                string sExistingFile = list2[i];
                if (sCurFile != sExistingFile)
                {
                    return false;
                }
            }
            return true;
        }

        #region UI Handlers

        /// <summary>
        /// Each chosen file is opened in Excel and listed whether or not its window is visible. A
        /// file that fails to open is skipped silently, and the rest are still processed.
        /// </summary>
        private void OnAddFileButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Title = MessagesRes.AppendSheetsForm_Add_files,
                Filter = string.Format("{0}|*.xlsx;*.xlsm", MessagesRes.AppendSheetsForm_Excel_Files),
                Multiselect = true
            };

            if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (String sFile in openFileDialog.FileNames)
                {
                    Excel.Workbook wb;
                    try
                    {
                        wb = model_.ExcelApplication.Workbooks.Open(sFile);
                        AddWorkbookSheetsToListBox(wb);
                    } catch { }
                }
            }
        }

        /// <summary>
        /// Counts only selected items that have a worksheet, so selected workbook header items do
        /// not help reach the two-sheet minimum needed for the valid colour.
        /// </summary>
        private void OnSheetsListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            int num = 0;
            foreach (SheetInfo item in sheetsListBox_.SelectedItems)
            {
                if (item.Worksheet != null)
                {
                    num++;
                }
            }
            
            sheetsListBox_.BackColor = (num >= 2) ? OwnColors.ValidValue : OwnColors.InvalidValue;
            UpdateError(sheetsListBox_);
        }

        /// <summary>
        /// While captions are compared, formatAsTableCheckBox_ is forced on and locked, so Run
        /// drops the first row of each later sheet.
        /// </summary>
        private void OnCheckColumnNamesCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (checkColumnNamesCheckBox_.Checked)
            {
                formatAsTableCheckBox_.Checked = true;
                formatAsTableCheckBox_.Enabled = false;
            }
            else
            {
                formatAsTableCheckBox_.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking copyAllColumnsCheckBox_ clears and disables both the column-name check and
        /// the table format. The order matters: clearing checkColumnNamesCheckBox_ fires its
        /// handler, which re-enables formatAsTableCheckBox_, and the lines after it disable it
        /// again.
        /// </summary>
        private void AllSourceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (copyAllColumnsCheckBox_.Checked)
            {
                copyAllColumnsCheckBox_.Enabled = true;
                checkEqualityCheckBox_.Enabled = true;
                checkColumnNamesCheckBox_.Enabled = true;
                formatAsTableCheckBox_.Enabled = true;
                formatAsTableCheckBox_.Checked = true;
                recordSourceCheckBox_.Enabled = true;
            }
            else
            {
                copyAllColumnsCheckBox_.Enabled = true;
                checkEqualityCheckBox_.Enabled = true;

                checkColumnNamesCheckBox_.Enabled = false;
                checkColumnNamesCheckBox_.Checked = false;

                formatAsTableCheckBox_.Enabled = false;
                formatAsTableCheckBox_.Checked = false;

                recordSourceCheckBox_.Enabled = true;
            }
        }
        #endregion UI Handlers

        #region Dispose and InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public AppendSheetsForm()
        {
            // Adds the destination sheet name that Run reads as sheetNames_[0].
            InitializeComponent();
            sheetNames_.Add(MessagesRes.AppendSheetsForm_Sheet_Appended);
        }

        /// <summary>
        /// Wires the apply, add-files, list-selection and check box events to the handlers above.
        /// It sets the list to MultiExtended selection, gives closeButton_ the Cancel result, and
        /// places the options group inside headerPanel_.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppendSheetsForm));
            this.applyButton_ = new System.Windows.Forms.Button();
            this.closeButton_ = new System.Windows.Forms.Button();
            this.sheetsGroupBox_ = new System.Windows.Forms.GroupBox();
            this.addFilesButton_ = new System.Windows.Forms.Button();
            this.sheetsListBox_ = new System.Windows.Forms.ListBox();
            this.optionsGroupBox_ = new System.Windows.Forms.GroupBox();
            this.recordSourceCheckBox_ = new System.Windows.Forms.CheckBox();
            this.formatAsTableCheckBox_ = new System.Windows.Forms.CheckBox();
            this.checkColumnNamesCheckBox_ = new System.Windows.Forms.CheckBox();
            this.checkEqualityCheckBox_ = new System.Windows.Forms.CheckBox();
            this.copyAllColumnsCheckBox_ = new System.Windows.Forms.CheckBox();
            this.headerPanel_ = new TeamMateVSTO.Controls.OwnHidePanel();
            this.hideLinkLabel_ = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.sheetsGroupBox_.SuspendLayout();
            this.optionsGroupBox_.SuspendLayout();
            this.headerPanel_.SuspendLayout();
            this.SuspendLayout();
            // 
            // applyButton_
            // 
            resources.ApplyResources(this.applyButton_, "applyButton_");
            this.applyButton_.Name = "applyButton_";
            this.applyButton_.UseVisualStyleBackColor = true;
            this.applyButton_.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // closeButton_
            // 
            resources.ApplyResources(this.closeButton_, "closeButton_");
            this.closeButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton_.Name = "closeButton_";
            this.closeButton_.UseVisualStyleBackColor = true;
            // 
            // sheetsGroupBox_
            // 
            this.sheetsGroupBox_.Controls.Add(this.addFilesButton_);
            this.sheetsGroupBox_.Controls.Add(this.sheetsListBox_);
            resources.ApplyResources(this.sheetsGroupBox_, "sheetsGroupBox_");
            this.sheetsGroupBox_.Name = "sheetsGroupBox_";
            this.sheetsGroupBox_.TabStop = false;
            // 
            // addFilesButton_
            // 
            resources.ApplyResources(this.addFilesButton_, "addFilesButton_");
            this.addFilesButton_.Name = "addFilesButton_";
            this.addFilesButton_.UseVisualStyleBackColor = true;
            this.addFilesButton_.Click += new System.EventHandler(this.OnAddFileButtonClick);
            // 
            // sheetsListBox_
            // 
            this.sheetsListBox_.FormattingEnabled = true;
            resources.ApplyResources(this.sheetsListBox_, "sheetsListBox_");
            this.sheetsListBox_.Name = "sheetsListBox_";
            this.sheetsListBox_.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.sheetsListBox_.SelectedIndexChanged += new System.EventHandler(this.OnSheetsListBoxSelectedIndexChanged);
            // 
            // optionsGroupBox_
            // 
            this.optionsGroupBox_.Controls.Add(this.recordSourceCheckBox_);
            this.optionsGroupBox_.Controls.Add(this.formatAsTableCheckBox_);
            this.optionsGroupBox_.Controls.Add(this.checkColumnNamesCheckBox_);
            this.optionsGroupBox_.Controls.Add(this.checkEqualityCheckBox_);
            this.optionsGroupBox_.Controls.Add(this.copyAllColumnsCheckBox_);
            resources.ApplyResources(this.optionsGroupBox_, "optionsGroupBox_");
            this.optionsGroupBox_.Name = "optionsGroupBox_";
            this.optionsGroupBox_.TabStop = false;
            // 
            // recordSourceCheckBox_
            // 
            resources.ApplyResources(this.recordSourceCheckBox_, "recordSourceCheckBox_");
            this.recordSourceCheckBox_.Name = "recordSourceCheckBox_";
            this.recordSourceCheckBox_.UseVisualStyleBackColor = true;
            // 
            // formatAsTableCheckBox_
            // 
            resources.ApplyResources(this.formatAsTableCheckBox_, "formatAsTableCheckBox_");
            this.formatAsTableCheckBox_.Name = "formatAsTableCheckBox_";
            this.formatAsTableCheckBox_.UseVisualStyleBackColor = true;
            // 
            // checkColumnNamesCheckBox_
            // 
            resources.ApplyResources(this.checkColumnNamesCheckBox_, "checkColumnNamesCheckBox_");
            this.checkColumnNamesCheckBox_.Name = "checkColumnNamesCheckBox_";
            this.checkColumnNamesCheckBox_.UseVisualStyleBackColor = true;
            this.checkColumnNamesCheckBox_.CheckedChanged += new System.EventHandler(this.OnCheckColumnNamesCheckBoxCheckedChanged);
            // 
            // checkEqualityCheckBox_
            // 
            resources.ApplyResources(this.checkEqualityCheckBox_, "checkEqualityCheckBox_");
            this.checkEqualityCheckBox_.Name = "checkEqualityCheckBox_";
            this.checkEqualityCheckBox_.UseVisualStyleBackColor = true;
            // 
            // copyAllColumnsCheckBox_
            // 
            resources.ApplyResources(this.copyAllColumnsCheckBox_, "copyAllColumnsCheckBox_");
            this.copyAllColumnsCheckBox_.Name = "copyAllColumnsCheckBox_";
            this.copyAllColumnsCheckBox_.UseVisualStyleBackColor = true;
            this.copyAllColumnsCheckBox_.CheckedChanged += new System.EventHandler(this.AllSourceCheckBox_CheckedChanged);
            // 
            // headerPanel_
            // 
            this.headerPanel_.CollapseState = true;
            this.headerPanel_.Controls.Add(this.optionsGroupBox_);
            resources.ApplyResources(this.headerPanel_, "headerPanel_");
            this.headerPanel_.Name = "headerPanel_";
            // 
            // hideLinkLabel_
            // 
            this.hideLinkLabel_.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.hideLinkLabel_, "hideLinkLabel_");
            this.hideLinkLabel_.ForeColor = OwnColors.Blue;
            this.hideLinkLabel_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.hideLinkLabel_.LinkColor = OwnColors.Blue;
            this.hideLinkLabel_.Name = "hideLinkLabel_";
            this.hideLinkLabel_.TabStop = true;
            // 
            // AppendSheetsForm
            // 
            this.AcceptButton = this.applyButton_;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton_;
            this.Controls.Add(this.hideLinkLabel_);
            this.Controls.Add(this.headerPanel_);
            this.Controls.Add(this.sheetsGroupBox_);
            this.Controls.Add(this.closeButton_);
            this.Controls.Add(this.applyButton_);
            this.Name = "AppendSheetsForm";
            this.sheetsGroupBox_.ResumeLayout(false);
            this.optionsGroupBox_.ResumeLayout(false);
            this.headerPanel_.ResumeLayout(false);
            this.headerPanel_.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Dispose and InitializeComponent

        private partial class SheetInfo
        {
            /// <summary>
            /// A null worksheet_ marks a workbook header item, which Run and the selection handler
            /// skip.
            /// </summary>
            private Excel.Workbook workbook_;
            private Excel.Worksheet worksheet_;

            public SheetInfo(Excel.Workbook workbook, Excel.Worksheet worksheet = null)
            {
                workbook_ = workbook;
                worksheet_ = worksheet;
            }

            private Excel.Workbook Workbook
            {
                get
                {
                    return workbook_;
                }
                set
                {
                    workbook_ = value;
                }
            }

            public Excel.Worksheet Worksheet
            {
                get
                {
                    return worksheet_;
                }
                set
                {
                    worksheet_ = value;
                }
            }

            /// <summary>
            /// Dereferences Worksheet, so it is used only for items that have a worksheet; Run
            /// reads it only after its null checks.
            /// </summary>
            public string FullName
            {
                get
                {
                    return string.Format("[{0}]{1}", Workbook.Name, Worksheet.Name);
                }
            }

            /// <summary>
            /// The list box displays items through this text: workbook names unindented and sheet
            /// names indented by four spaces beneath them.
            /// </summary>
            public override string ToString()
            {
                if (Worksheet == null)
                {
                    return Workbook.Name;
                }
                return "    " + Worksheet.Name;
            }
        }
    }
}
