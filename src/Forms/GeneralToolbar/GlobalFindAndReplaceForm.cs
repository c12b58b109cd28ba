/*
 * Collects search text, a scope and options, then searches Excel workbooks with Excel's own Find
 * and FindNext and passes every match to a separate result form for review. The scope can be the
 * active workbook, every open workbook, or the .xlsx and .xlsm files in a chosen folder,
 * optionally including subfolders. Run first builds a list of WorkbookData for that scope. It then
 * opens each workbook in turn with BeginWorkWithWorkbook, scans the used range of each sheet and
 * releases the workbook with EndWorkWithWorkbook. Matches go to GlobalFindAndReplaceResultForm
 * after each workbook or once at the end, depending on the review option. The event handlers keep
 * dependent controls enabled only while the choice they depend on is active.
 */
#region Using Directives

using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

#endregion Using Directives

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GlobalFindAndReplaceForm : BaseForm
    {
        #region Private Fields

        /// <summary>
        /// A new result form is created on every Run, and Init and SetOptions must be called on it
        /// before ShowData and ShowDialog.
        /// </summary>
        private GlobalFindAndReplaceResultForm globalFindAndReplaceResultForm;
        /// <summary>
        /// Index order is tied to lookInComboBox_: 0 is formulas (the only look-in that replaces), 1 is values, 2 is comments.
        /// </summary>
        private readonly XlFindLookIn[] searchTypes = { XlFindLookIn.xlFormulas, XlFindLookIn.xlValues, XlFindLookIn.xlComments };

        private IContainer components;
        private System.Windows.Forms.GroupBox searchInGroupBox_;
        private System.Windows.Forms.CheckBox includeSubfoldersCheckBox_;
        private System.Windows.Forms.Button folderButton_;
        private OwnTextBox folderTextBox_;
        private System.Windows.Forms.RadioButton folderRadioButton_;
        private System.Windows.Forms.RadioButton openWorkbooksRadioButton_;
        private System.Windows.Forms.RadioButton currentWorkbookRadioButton_;
        private System.Windows.Forms.GroupBox findGroupBox_;
        private OwnComboBox lookInComboBox_;
        private OwnTextBox replaceTextBox_;
        private OwnTextBox findTextBox_;
        private System.Windows.Forms.Label replaceLabel_;
        private System.Windows.Forms.Label lookInLabel_;
        private System.Windows.Forms.Label findLabel_;
        private System.Windows.Forms.GroupBox optionsGroupBox_;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.Button nextButton_;
        private System.Windows.Forms.CheckBox matchCaseCheckBox_;
        private System.Windows.Forms.CheckBox backupFilesCheckBox_;
        private System.Windows.Forms.CheckBox reviewEachWorkbookCheckBox_;
        private System.Windows.Forms.CheckBox matchEntireCellCheckBox_;
        private System.Windows.Forms.Label backupFolderLabel_;
        private System.Windows.Forms.Button backupFolderButton_;
        private OwnTextBox backupFolderTextBox_;
        private OwnHidePanel optionsHidePanel_;
        private OwnTooltipLabel helpTooltipLabel_;
        private System.Windows.Forms.Panel panel1;

        #endregion Private Fields

        #region Protected Methods

        /// <summary>
        /// If no workbook is active, the two workbook scopes are disabled and folder scope is
        /// forced. Returns the base result, or false after logging if any step throws.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                if (excelApplication_.ActiveWorkbook == null)
                {
                    currentWorkbookRadioButton_.Enabled = openWorkbooksRadioButton_.Enabled = false;
                    // Checking this radio button raises OnFolderRadioButtonCheckedChanged, which
                    // enables the folder controls.
                    folderRadioButton_.Checked = true;
                }
                // Keeps the form above the Excel window while the user works in Excel.
                TopMost = true;
                optionsHidePanel_.Init();
                return base.OnInit();
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
            }
            return false;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Because OnFolderTextBoxCustomValidation ignores a disabled box, this toggle also decides
        /// whether the folder path is validated at all.
        /// </summary>
        private void OnFolderRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            folderTextBox_.Enabled = folderButton_.Enabled = includeSubfoldersCheckBox_.Enabled = folderRadioButton_.Checked;
        }

        /// <summary>
        /// Only an enabled box whose path does not exist is colored invalid; the color is not reset
        /// here otherwise.
        /// </summary>
        private void OnFolderTextBoxCustomValidation(object sender, EventArgs e)
        {
            if (!folderTextBox_.Enabled || Directory.Exists(folderTextBox_.Text))
                return;
            folderTextBox_.BackColor = OwnColors.InvalidValue;
        }

        /// <summary>
        /// The browser opens at the current path when there is one; cancelling the dialog leaves
        /// the text unchanged.
        /// </summary>
        private void OnFolderButtonClick(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()
            {
                Description = MessagesRes.GlobalFindAndReplaceForm_Choose_folder_location,
                RootFolder = Environment.SpecialFolder.MyComputer,
                ShowNewFolderButton = false
            };
            if (!string.IsNullOrEmpty(folderTextBox_.Text))
                folderBrowserDialog.SelectedPath = folderTextBox_.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            folderTextBox_.Text = folderBrowserDialog.SelectedPath;
        }

        private void OnNextButtonClick(object sender, EventArgs e)
            => TryRun(null, true);

        /// <summary>
        /// Gathers the workbooks for the chosen scope, searches every sheet of each one, and
        /// collects matches into FindData records. Cancelling between workbooks, between sheets or
        /// after the first find returns at once. That early return skips the summary messages,
        /// ResetSearch and Focus, although ExcelChanges is still disposed.
        /// </summary>
        public override void Run()
        {
            Worksheet firstWorksheet = null;
            var searchWorkbookData = new List<WorkbookData>();
            string scopeDescription = null;
            if (currentWorkbookRadioButton_.Checked)
            {
                scopeDescription = MessagesRes.GlobalFindAndReplaceForm_current_workbook;
                searchWorkbookData.Add(new WorkbookData(excelApplication_.ActiveWorkbook));
            }
            else
            {
                // Open workbooks are keyed by FullName so that a folder file that is already open
                // is reused instead of being opened a second time.
                Dictionary<string, Workbook> openWorkbooks = new Dictionary<string, Workbook>();
                // Reached when neither the current-workbook nor the open-workbooks option is
                // checked, so this branch handles the folder scope.
                if (!openWorkbooksRadioButton_.Checked)
                {
                    foreach (Workbook openWorkbook in excelApplication_.Workbooks)
                        openWorkbooks[openWorkbook.FullName] = openWorkbook;
                    scopeDescription = string.Format(MessagesRes.GlobalFindAndReplaceForm_in_Folder, folderTextBox_.Text);
                    var searchOption = includeSubfoldersCheckBox_.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    // Each pattern is searched separately, so a folder holding a.xlsx and b.xlsm
                    // adds a.xlsx first and then b.xlsm; other extensions are never picked up.
                    foreach (var searchPattern in new[] { "*.xlsx", "*.xlsm" })
                    {
                        string[] files = Directory.GetFiles(folderTextBox_.Text, searchPattern, searchOption);
                        for (int index = 0; index < files.Length; ++index)
                        {
                            string filePath = files[index];
                            var fileInfo = new FileInfo(filePath);
                            // A file is left out only when it is both hidden and its name starts
                            // with "~$"; every other file is added.
                            if ((fileInfo.Attributes & FileAttributes.Hidden) == 0 || !fileInfo.Name.StartsWith("~$"))
                                searchWorkbookData.Add(openWorkbooks.ContainsKey(filePath) ? new WorkbookData(openWorkbooks[filePath]) : new WorkbookData(excelApplication_, filePath, fileInfo.Name));
                        }
                    }
                }
                else
                {
                    scopeDescription = MessagesRes.GlobalFindAndReplaceForm_open_workbooks;
                    foreach (Workbook openWorkbook in excelApplication_.Workbooks)
                        searchWorkbookData.Add(new WorkbookData(openWorkbook));
                }
            }
            // The combo box index selects an entry of searchTypes, so it must stay within 0 to 2
            // and in the same order.
            var xlFindLookIn = searchTypes[lookInComboBox_.SelectedIndex];
            var xlLookAt = matchEntireCellCheckBox_.Checked ? XlLookAt.xlWhole : XlLookAt.xlPart;
            bool matchCase = matchCaseCheckBox_.Checked;
            globalFindAndReplaceResultForm = new GlobalFindAndReplaceResultForm();
            globalFindAndReplaceResultForm.Init(model_, true, true, null);
            globalFindAndReplaceResultForm.SetOptions(scopeDescription, findTextBox_.Text, replaceTextBox_.Text, backupFilesCheckBox_.Checked, xlFindLookIn, xlLookAt, matchCase, backupFolderTextBox_.Text);
            // Records whether any result dialog appeared; if none did, the no-matches message is
            // shown at the end.
            bool resultsShown = false;
            var findResults = new List<FindData>();
            bool hasHiddenCells = false;
            var skippedFiles = new List<string>();
            // Created before the loop and disposed in the finally block, so it is released even
            // when a cancel returns early.
            var excelChanges = new ExcelChanges(excelApplication_);
            try
            {
                using (progress_ = new ProgressFactory(model_, false, true))
                {
                    foreach (var wbData in searchWorkbookData)
                    {
                        if (Cancel(false, true))
                            return;
                        // A workbook that cannot be started is recorded and skipped, and its path
                        // is listed in one message after the loop.
                        if (!wbData.BeginWorkWithWorkbook())
                        {
                            skippedFiles.Add(wbData.FilePath);
                            continue;
                        }
                        var workbook = wbData.Workbook;
                        var workbookName = workbook.Name;
                        foreach (Worksheet worksheet in BookHelper.GetBookSheets(model_, workbook))
                        {
                            try
                            {
                                if (Cancel(false, true))
                                {
                                    // The workbook is released before returning so that a cancel
                                    // does not leave it held.
                                    wbData.EndWorkWithWorkbook(false);
                                    return;
                                }
                                SetStep(string.Format("{2} {0} - {1}", (object)wbData.FileName, (object)worksheet.Name, (object)MessagesRes.GlobalFindAndReplaceForm_Step_Analysing), true);
                                // Only the first sheet processed is kept, for the ResetSearch call
                                // at the end.
                                if (firstWorksheet == null)
                                    firstWorksheet = worksheet;
                                var sheetName = worksheet.Name;
                                var lastRow = SheetHelper.GetLastRowIndex(worksheet);
                                var lastColumn = SheetHelper.GetLastColumnIndex(worksheet);
                                // A last row or last column of 0 means the sheet is empty, so
                                // nothing is searched.
                                if (lastRow == 0 || lastColumn == 0)
                                    continue;
                                // The search covers A1 through the last used row and column, for
                                // example A1:D20 when the last row is 20 and the last column is 4.
                                Range searchRange = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[lastRow, lastColumn]];
                                // Fewer visible cells than total cells means some rows or columns
                                // are hidden. The flag stays set until the hidden-cells warning is
                                // shown.
                                if (searchRange.SpecialCells(XlCellType.xlCellTypeVisible).Count != searchRange.Count)
                                    hasHiddenCells = true;
                                var foundRange = searchRange.Find(findTextBox_.Text, Type.Missing, xlFindLookIn, xlLookAt, XlSearchOrder.xlByColumns, XlSearchDirection.xlNext, matchCase);
                                if (foundRange == null)
                                    continue;
                                if (Cancel(false, true))
                                {
                                    wbData.EndWorkWithWorkbook(false);
                                    return;
                                }
                                // FindNext wraps back to the first match, so the loop stops when
                                // that address comes round again. With matches in A1 and B3 the
                                // loop reads A1 and then B3, and stops when A1 is returned again.
                                var firstAddress = GetAddress(foundRange);
                                do
                                {
                                    string cellText;
                                    // The stored text comes from the same source that was
                                    // searched: the value, the comment text or the formula.
                                    if (xlFindLookIn == XlFindLookIn.xlValues)
                                        cellText = Convert.ToString(foundRange.Value2);
                                    else if (xlFindLookIn == XlFindLookIn.xlComments)
                                        cellText = Convert.ToString(foundRange.Comment.Text(Type.Missing, Type.Missing, Type.Missing));
                                    else if (xlFindLookIn == XlFindLookIn.xlFormulas)
                                        cellText = Convert.ToString(foundRange.Formula);
                                    else
                                        throw new InvalidEnumArgumentException();
                                    findResults.Add(new FindData(wbData, workbookName, sheetName, foundRange, workbook.Path, cellText));
                                    foundRange = searchRange.FindNext(foundRange);
                                }
                                while (foundRange != null && GetAddress(foundRange) != firstAddress);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // In review mode each workbook with matches gets its own dialog. The
                        // results and the hidden flag are cleared so the next workbook starts
                        // empty, and any answer other than OK ends the run.
                        if (reviewEachWorkbookCheckBox_.Checked && findResults.Count > 0)
                        {
                            resultsShown = true;
                            progress_.Stop();
                            if (hasHiddenCells)
                                ViewsHelper.ShowMessage(MessagesRes.GlobalFindAndReplaceForm_Hidden);
                            hasHiddenCells = false;
                            globalFindAndReplaceResultForm.ShowData(findResults, workbook);
                            findResults.Clear();
                            if (globalFindAndReplaceResultForm.ShowDialog() != DialogResult.OK)
                            {
                                wbData.EndWorkWithWorkbook(false);
                                return;
                            }
                        }
                        // Every workbook that was started is released here once its sheets and any
                        // review are done.
                        wbData.EndWorkWithWorkbook(false);
                    }
                }
            }
            finally
            {
                excelChanges.Dispose();
            }
            if (skippedFiles.Count > 0)
                ViewsHelper.ShowMessage(this, MessagesRes.GlobalFindAndReplaceForm_files_skipped + Environment.NewLine + string.Join(Environment.NewLine, skippedFiles.ToArray()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Without per-workbook review, all matches from every workbook appear in one dialog,
            // with no single workbook passed.
            if (!reviewEachWorkbookCheckBox_.Checked && findResults.Count > 0)
            {
                resultsShown = true;
                if (hasHiddenCells)
                    ViewsHelper.ShowMessage(MessagesRes.GlobalFindAndReplaceForm_Hidden);
                hasHiddenCells = false;
                globalFindAndReplaceResultForm.ShowData(findResults, null);
                globalFindAndReplaceResultForm.ShowDialog();
            }
            // The hidden-cells warning is still shown even when nothing was found, because matches
            // may sit in hidden cells.
            if (!resultsShown)
            {
                if (hasHiddenCells)
                    ViewsHelper.ShowMessage(MessagesRes.GlobalFindAndReplaceForm_Hidden);
                ViewsHelper.ShowMessage(MessagesRes.GlobalFindAndReplaceForm_No_matches_found);
            }
            // Skipped for folder scope; firstWorksheet stays null if no sheet was reached.
            if (!folderRadioButton_.Checked)
                AddInModel.ResetSearch(firstWorksheet);
            Focus();
        }

        /// <summary>
        /// Per-workbook review is disabled when only the current workbook is searched.
        /// </summary>
        private void OnCurrentWorkbookRadioButtonCheckedChanged(object sender, EventArgs e)
            => reviewEachWorkbookCheckBox_.Enabled = !currentWorkbookRadioButton_.Checked;

        /// <summary>
        /// Replace is enabled only for index 0, which is formulas; values and comments are
        /// search-only.
        /// </summary>
        private void OnLookInComboBoxSelectedIndexChanged(object sender, EventArgs e)
            => replaceLabel_.Enabled = replaceTextBox_.Enabled = lookInComboBox_.SelectedIndex == 0;

        private void cancelButton__Click(object sender, EventArgs e)
            => Close();

        /// <summary>
        /// Works like OnFolderButtonClick but fills the backup folder box.
        /// </summary>
        private void backupFolderButton__Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()
            {
                Description = MessagesRes.GlobalFindAndReplaceForm_Choose_folder_location,
                RootFolder = Environment.SpecialFolder.MyComputer,
                ShowNewFolderButton = false
            };
            if (!string.IsNullOrEmpty(backupFolderTextBox_.Text))
                folderBrowserDialog.SelectedPath = backupFolderTextBox_.Text;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            backupFolderTextBox_.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Uses the same rule as the folder box: only an enabled box whose path does not exist is
        /// marked invalid.
        /// </summary>
        private void OnBackupFolderTextBoxCustomValidation(object sender, EventArgs e)
        {
            if (!backupFolderTextBox_.Enabled || Directory.Exists(backupFolderTextBox_.Text))
                return;
            backupFolderTextBox_.BackColor = OwnColors.InvalidValue;
        }

        /// <summary>
        /// Enables the backup controls to match the check box. When the search folder is set and
        /// the backup folder is empty, the backup folder is filled with the search folder, and this
        /// happens on unchecking as well as checking.
        /// </summary>
        private void backupFilesCheckBox__CheckStateChanged(object sender, EventArgs e)
        {
            backupFolderTextBox_.Enabled = backupFilesCheckBox_.Checked;
            backupFolderButton_.Enabled = backupFilesCheckBox_.Checked;
            if (folderTextBox_.Text.Length <= 0 || backupFolderTextBox_.Text.Length != 0)
                return;
            backupFolderTextBox_.Text = folderTextBox_.Text;
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Private Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// The order of the look-in combo box items must match searchTypes, and SelectedIndex 0
        /// starts the form on formulas with replace enabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GlobalFindAndReplaceForm));
            searchInGroupBox_ = new System.Windows.Forms.GroupBox();
            includeSubfoldersCheckBox_ = new System.Windows.Forms.CheckBox();
            folderButton_ = new System.Windows.Forms.Button();
            folderTextBox_ = new OwnTextBox();
            panel1 = new System.Windows.Forms.Panel();
            currentWorkbookRadioButton_ = new System.Windows.Forms.RadioButton();
            openWorkbooksRadioButton_ = new System.Windows.Forms.RadioButton();
            folderRadioButton_ = new System.Windows.Forms.RadioButton();
            findGroupBox_ = new System.Windows.Forms.GroupBox();
            replaceTextBox_ = new OwnTextBox();
            findTextBox_ = new OwnTextBox();
            replaceLabel_ = new System.Windows.Forms.Label();
            findLabel_ = new System.Windows.Forms.Label();
            lookInComboBox_ = new OwnComboBox();
            lookInLabel_ = new System.Windows.Forms.Label();
            optionsGroupBox_ = new System.Windows.Forms.GroupBox();
            backupFolderLabel_ = new System.Windows.Forms.Label();
            backupFolderButton_ = new System.Windows.Forms.Button();
            backupFilesCheckBox_ = new System.Windows.Forms.CheckBox();
            backupFolderTextBox_ = new OwnTextBox();
            reviewEachWorkbookCheckBox_ = new System.Windows.Forms.CheckBox();
            matchEntireCellCheckBox_ = new System.Windows.Forms.CheckBox();
            matchCaseCheckBox_ = new System.Windows.Forms.CheckBox();
            cancelButton_ = new System.Windows.Forms.Button();
            nextButton_ = new System.Windows.Forms.Button();
            optionsHidePanel_ = new OwnHidePanel();
            helpTooltipLabel_ = new OwnTooltipLabel();
            searchInGroupBox_.SuspendLayout();
            panel1.SuspendLayout();
            findGroupBox_.SuspendLayout();
            optionsGroupBox_.SuspendLayout();
            optionsHidePanel_.SuspendLayout();
            SuspendLayout();
            // 
            // searchInGroupBox_
            // 
            searchInGroupBox_.Controls.Add(includeSubfoldersCheckBox_);
            searchInGroupBox_.Controls.Add(folderButton_);
            searchInGroupBox_.Controls.Add(folderTextBox_);
            searchInGroupBox_.Controls.Add(panel1);
            resources.ApplyResources(searchInGroupBox_, "searchInGroupBox_");
            searchInGroupBox_.Name = "searchInGroupBox_";
            searchInGroupBox_.TabStop = false;
            // 
            // includeSubfoldersCheckBox_
            // 
            resources.ApplyResources(includeSubfoldersCheckBox_, "includeSubfoldersCheckBox_");
            includeSubfoldersCheckBox_.Name = "includeSubfoldersCheckBox_";
            includeSubfoldersCheckBox_.UseVisualStyleBackColor = true;
            // 
            // folderButton_
            // 
            resources.ApplyResources(folderButton_, "folderButton_");
            folderButton_.Name = "folderButton_";
            folderButton_.UseVisualStyleBackColor = true;
            folderButton_.Click += new EventHandler(OnFolderButtonClick);
            // 
            // folderTextBox_
            // 
            resources.ApplyResources(folderTextBox_, "folderTextBox_");
            folderTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            folderTextBox_.EnableOnForm = true;
            folderTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            folderTextBox_.Name = "folderTextBox_";
            folderTextBox_.ReadOnly = true;
            folderTextBox_.Type = DataType.Text;
            folderTextBox_.UseErrorProvider = true;
            folderTextBox_.ValidationType = OwnTextBoxValidationType.TextRequired;
            folderTextBox_.VisibleOnForm = true;
            folderTextBox_.CustomValidation += new EventHandler(OnFolderTextBoxCustomValidation);
            // 
            // panel1
            // 
            panel1.Controls.Add(currentWorkbookRadioButton_);
            panel1.Controls.Add(openWorkbooksRadioButton_);
            panel1.Controls.Add(folderRadioButton_);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // currentWorkbookRadioButton_
            // 
            currentWorkbookRadioButton_.Checked = true;
            resources.ApplyResources(currentWorkbookRadioButton_, "currentWorkbookRadioButton_");
            currentWorkbookRadioButton_.Name = "currentWorkbookRadioButton_";
            currentWorkbookRadioButton_.TabStop = true;
            currentWorkbookRadioButton_.UseVisualStyleBackColor = true;
            currentWorkbookRadioButton_.CheckedChanged += new EventHandler(OnCurrentWorkbookRadioButtonCheckedChanged);
            // 
            // openWorkbooksRadioButton_
            // 
            resources.ApplyResources(openWorkbooksRadioButton_, "openWorkbooksRadioButton_");
            openWorkbooksRadioButton_.Name = "openWorkbooksRadioButton_";
            openWorkbooksRadioButton_.UseVisualStyleBackColor = true;
            // 
            // folderRadioButton_
            // 
            resources.ApplyResources(folderRadioButton_, "folderRadioButton_");
            folderRadioButton_.Name = "folderRadioButton_";
            folderRadioButton_.UseVisualStyleBackColor = true;
            folderRadioButton_.CheckedChanged += new EventHandler(OnFolderRadioButtonCheckedChanged);
            // 
            // findGroupBox_
            // 
            findGroupBox_.Controls.Add(replaceTextBox_);
            findGroupBox_.Controls.Add(findTextBox_);
            findGroupBox_.Controls.Add(replaceLabel_);
            findGroupBox_.Controls.Add(findLabel_);
            resources.ApplyResources(findGroupBox_, "findGroupBox_");
            findGroupBox_.Name = "findGroupBox_";
            findGroupBox_.TabStop = false;
            // 
            // replaceTextBox_
            // 
            resources.ApplyResources(replaceTextBox_, "replaceTextBox_");
            replaceTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            replaceTextBox_.EnableOnForm = true;
            replaceTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            replaceTextBox_.Name = "replaceTextBox_";
            replaceTextBox_.Type = DataType.Text;
            replaceTextBox_.UseErrorProvider = true;
            replaceTextBox_.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            replaceTextBox_.VisibleOnForm = true;
            // 
            // findTextBox_
            // 
            resources.ApplyResources(findTextBox_, "findTextBox_");
            findTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            findTextBox_.EnableOnForm = true;
            findTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            findTextBox_.Name = "findTextBox_";
            findTextBox_.Type = DataType.Text;
            findTextBox_.UseErrorProvider = true;
            findTextBox_.ValidationType = OwnTextBoxValidationType.TextRequired;
            findTextBox_.VisibleOnForm = true;
            // 
            // replaceLabel_
            // 
            resources.ApplyResources(replaceLabel_, "replaceLabel_");
            replaceLabel_.Name = "replaceLabel_";
            // 
            // findLabel_
            // 
            resources.ApplyResources(findLabel_, "findLabel_");
            findLabel_.Name = "findLabel_";
            // 
            // lookInComboBox_
            // 
            resources.ApplyResources(lookInComboBox_, "lookInComboBox_");
            lookInComboBox_.CheckEnableStatus = true;
            lookInComboBox_.DrawMode = DrawMode.OwnerDrawFixed;
            lookInComboBox_.DropDownStyle = ComboBoxStyle.DropDownList;
            lookInComboBox_.EnableOnForm = true;
            lookInComboBox_.FormattingEnabled = true;
            lookInComboBox_.Items.AddRange(new object[] { resources.GetString("lookInComboBox_.Items"), resources.GetString("lookInComboBox_.Items1"), resources.GetString("lookInComboBox_.Items2") });
            lookInComboBox_.SelectedIndex = 0;
            lookInComboBox_.Name = "lookInComboBox_";
            lookInComboBox_.NeedApplyFilter = false;
            lookInComboBox_.VisibleOnForm = true;
            lookInComboBox_.SelectedIndexChanged += new EventHandler(OnLookInComboBoxSelectedIndexChanged);
            // 
            // lookInLabel_
            // 
            resources.ApplyResources(lookInLabel_, "lookInLabel_");
            lookInLabel_.Name = "lookInLabel_";
            // 
            // optionsGroupBox_
            // 
            optionsGroupBox_.Controls.Add(lookInComboBox_);
            optionsGroupBox_.Controls.Add(backupFolderLabel_);
            optionsGroupBox_.Controls.Add(backupFolderButton_);
            optionsGroupBox_.Controls.Add(backupFilesCheckBox_);
            optionsGroupBox_.Controls.Add(lookInLabel_);
            optionsGroupBox_.Controls.Add(backupFolderTextBox_);
            optionsGroupBox_.Controls.Add(reviewEachWorkbookCheckBox_);
            optionsGroupBox_.Controls.Add(matchEntireCellCheckBox_);
            optionsGroupBox_.Controls.Add(matchCaseCheckBox_);
            resources.ApplyResources(optionsGroupBox_, "optionsGroupBox_");
            optionsGroupBox_.Name = "optionsGroupBox_";
            optionsGroupBox_.TabStop = false;
            // 
            // backupFolderLabel_
            // 
            resources.ApplyResources(backupFolderLabel_, "backupFolderLabel_");
            backupFolderLabel_.Name = "backupFolderLabel_";
            // 
            // backupFolderButton_
            // 
            resources.ApplyResources(backupFolderButton_, "backupFolderButton_");
            backupFolderButton_.Name = "backupFolderButton_";
            backupFolderButton_.UseVisualStyleBackColor = true;
            backupFolderButton_.Click += new EventHandler(backupFolderButton__Click);
            // 
            // backupFilesCheckBox_
            // 
            resources.ApplyResources(backupFilesCheckBox_, "backupFilesCheckBox_");
            backupFilesCheckBox_.Name = "backupFilesCheckBox_";
            backupFilesCheckBox_.UseVisualStyleBackColor = true;
            backupFilesCheckBox_.CheckStateChanged += new EventHandler(backupFilesCheckBox__CheckStateChanged);
            // 
            // backupFolderTextBox_
            // 
            resources.ApplyResources(backupFolderTextBox_, "backupFolderTextBox_");
            backupFolderTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            backupFolderTextBox_.EnableOnForm = true;
            backupFolderTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            backupFolderTextBox_.Name = "backupFolderTextBox_";
            backupFolderTextBox_.ReadOnly = true;
            backupFolderTextBox_.Type = DataType.Text;
            backupFolderTextBox_.UseErrorProvider = true;
            backupFolderTextBox_.ValidationType = OwnTextBoxValidationType.TextRequired;
            backupFolderTextBox_.VisibleOnForm = true;
            backupFolderTextBox_.CustomValidation += new EventHandler(OnBackupFolderTextBoxCustomValidation);
            // 
            // reviewEachWorkbookCheckBox_
            // 
            resources.ApplyResources(reviewEachWorkbookCheckBox_, "reviewEachWorkbookCheckBox_");
            reviewEachWorkbookCheckBox_.Name = "reviewEachWorkbookCheckBox_";
            reviewEachWorkbookCheckBox_.UseVisualStyleBackColor = true;
            // 
            // matchEntireCellCheckBox_
            // 
            resources.ApplyResources(matchEntireCellCheckBox_, "matchEntireCellCheckBox_");
            matchEntireCellCheckBox_.Name = "matchEntireCellCheckBox_";
            matchEntireCellCheckBox_.UseVisualStyleBackColor = true;
            // 
            // matchCaseCheckBox_
            // 
            resources.ApplyResources(matchCaseCheckBox_, "matchCaseCheckBox_");
            matchCaseCheckBox_.Name = "matchCaseCheckBox_";
            matchCaseCheckBox_.UseVisualStyleBackColor = true;
            // 
            // cancelButton_
            // 
            resources.ApplyResources(cancelButton_, "cancelButton_");
            cancelButton_.DialogResult = DialogResult.Cancel;
            cancelButton_.Name = "cancelButton_";
            cancelButton_.UseVisualStyleBackColor = true;
            cancelButton_.Click += new EventHandler(cancelButton__Click);
            // 
            // nextButton_
            // 
            resources.ApplyResources(nextButton_, "nextButton_");
            nextButton_.Name = "nextButton_";
            nextButton_.UseVisualStyleBackColor = true;
            nextButton_.Click += new EventHandler(OnNextButtonClick);
            // 
            // optionsHidePanel_
            // 
            optionsHidePanel_.CollapseState = true;
            optionsHidePanel_.Controls.Add(optionsGroupBox_);
            resources.ApplyResources(optionsHidePanel_, "optionsHidePanel_");
            optionsHidePanel_.Name = "optionsHidePanel_";
            // 
            // helpTooltipLabel_
            // 
            helpTooltipLabel_.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            resources.ApplyResources(helpTooltipLabel_, "helpTooltipLabel_");
            helpTooltipLabel_.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            helpTooltipLabel_.LinkBehavior = LinkBehavior.NeverUnderline;
            helpTooltipLabel_.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            helpTooltipLabel_.Name = "helpTooltipLabel_";
            helpTooltipLabel_.TabStop = true;
            // 
            // GlobalFindAndReplaceForm
            // 
            AcceptButton = nextButton_;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton_;
            Controls.Add(helpTooltipLabel_);
            Controls.Add(optionsHidePanel_);
            Controls.Add(cancelButton_);
            Controls.Add(nextButton_);
            Controls.Add(findGroupBox_);
            Controls.Add(searchInGroupBox_);
            Name = "GlobalFindAndReplaceForm";
            searchInGroupBox_.ResumeLayout(false);
            searchInGroupBox_.PerformLayout();
            panel1.ResumeLayout(false);
            findGroupBox_.ResumeLayout(false);
            findGroupBox_.PerformLayout();
            optionsGroupBox_.ResumeLayout(false);
            optionsGroupBox_.PerformLayout();
            optionsHidePanel_.ResumeLayout(false);
            optionsHidePanel_.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
