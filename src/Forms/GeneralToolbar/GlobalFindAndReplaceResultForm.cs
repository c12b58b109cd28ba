/*
 * Shows the hits of a find run across workbooks in a list and lets the user replace the found
 * value in selected or all hits, or copy the list onto a worksheet. SetOptions must be called
 * first: it stores the search settings that Replace later passes to Excel and decides whether the
 * replace controls appear. ShowData then fills the list, and each row keeps its FindData in Tag so
 * later steps can reach the workbook, sheet, row and column. Replace groups the chosen rows by
 * workbook and then by sheet, can back up each workbook once into the backup folder, replaces
 * within one combined range per sheet and removes the handled rows.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using System.IO;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public class GlobalFindAndReplaceResultForm : BaseForm
    {
        /// <summary>
        /// Text searched for. Replace hands it to Range.Replace as the value to find, not the text
        /// shown in the label.
        /// </summary>
        private string findValue;

        /// <summary>
        /// Set from the lookAt argument of SetOptions and passed as the LookAt argument of
        /// Range.Replace, so whole-cell or part-cell matching follows the original search.
        /// </summary>
        private XlLookAt searchWith;

        private bool matchCase = false;

        /// <summary>
        /// When true, Replace copies each workbook into backupFolder before its first change.
        /// </summary>
        private bool backupFiles;

        /// <summary>
        /// Workbook given to ShowData, or null. Its presence shows the next-file button and label
        /// and enables the option in the export dialog that writes back into this same workbook.
        /// </summary>
        private Workbook workbook_;

        /// <summary>
        /// FullName of every workbook already copied while this form lives. A workbook found here
        /// is not backed up again on later Replace calls.
        /// </summary>
        public List<string> backupedFiles_ = new List<string>();

        /// <summary>
        /// Folder for backup copies. It must be non-null whenever backups are on, since
        /// Path.Combine throws on a null path.
        /// </summary>
        private string backupFolder = null;

        private System.ComponentModel.IContainer components;

        private Label searchLocationLabel_;

        private Label workbookNameLabel;

        private ListView listView_;

        private ColumnHeader BookName;

        private ColumnHeader SheetName;

        private ColumnHeader CellLocator;

        private ColumnHeader Value;

        private ColumnHeader Path;

        private Button replaceSelected;

        private Label textLabel_;

        private OwnTextBox replaceWithTextBox;

        private Button replaceAll;

        private Button closeButton;

        private Button exportToSheetButton;

        private Button nextFileButton;

        public GlobalFindAndReplaceResultForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Stores the search settings and builds the heading from the localized format. lookIn is
        /// not stored. It only decides whether the replace text box, its label and both replace
        /// buttons are visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetOptions(string searchLocationDescription, string findValue, string replaceWithValue,
                               bool backupFiles, XlFindLookIn lookIn, XlLookAt lookAt, bool matchCase, string _backupFolder)
        {
            this.findValue = findValue;
            this.searchWith = lookAt;
            this.matchCase = matchCase;
            this.backupFiles = backupFiles;
            backupFolder = _backupFolder;
            searchLocationLabel_.Text = string.Format(MessagesRes.GlobalFindAndReplaceResultForm_Searching_Items_for_Value, searchLocationDescription, findValue);
            // Replacing is offered only for a formula search. For any other lookIn the controls
            // are hidden, and the text box keeps whatever text it had.
            bool visible = lookIn == XlFindLookIn.xlFormulas;
            if (visible)
            {
                this.replaceWithTextBox.Text = replaceWithValue;
            }
            this.replaceWithTextBox.Visible = visible;
            this.replaceSelected.Visible = visible;
            this.replaceAll.Visible = visible;
            textLabel_.Visible = visible;
        }

        /// <summary>
        /// Fills the list with one row per FindData, after clearing earlier rows. Columns are
        /// filled in the order book, sheet, cell, value, path, matching the column headers. It
        /// returns true on every path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ShowData(List<FindData> findDatas, Workbook workbook)
        {
            this.workbook_ = workbook;
            bool flag = workbook != null;
            // Label and next-file button are shown together, and only when a workbook was passed.
            workbookNameLabel.Visible = (this.nextFileButton.Visible = flag);
            if (flag)
            {
                workbookNameLabel.Text = string.Format(MessagesRes.GlobalFindAndReplaceResultForm_Current_File, workbook.FullName, MessagesRes.GlobalFindAndReplaceResultForm_Current_File);
            }
            listView_.Items.Clear();
            foreach (FindData findData in findDatas)
            {
                ListViewItem listViewItem = listView_.Items.Add(findData.BookName);
                // Replace and export read the FindData back from Tag. Each row must keep it, or
                // the casts there fail.
                listViewItem.Tag = findData;
                listViewItem.SubItems.Add(findData.SheetName);
                listViewItem.SubItems.Add(findData.CellLocator);
                listViewItem.SubItems.Add(findData.CellValue);
                listViewItem.SubItems.Add(findData.FilePath);
            }
            return true;
        }

        /// <summary>
        /// Replaces only the rows the user has selected. With nothing selected, Replace gets an
        /// empty enumerator and changes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReplaceSelectedButtonClick(object sender, EventArgs e)
        {
            this.Replace(listView_.SelectedItems.GetEnumerator());
        }

        /// <summary>
        /// Replaces findValue with the text box value in the cells behind the enumerated rows. The
        /// enumerator is read to the end into the grouping dictionary before any row is removed
        /// from the list, so Replace All can pass the list's own enumerator. Work happens inside
        /// one ExcelChanges scope. Any exception is logged, not rethrown, and stops the remaining
        /// groups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Replace(IEnumerator enumerator)
        {
            // Rows grouped per WorkbookData key, so each workbook is opened, backed up and closed
            // once per call, however many of its cells are chosen.
            Dictionary<WorkbookData, List<ListViewItem>> results = new Dictionary<WorkbookData, List<ListViewItem>>();
            while (enumerator.MoveNext())
            {
                ListViewItem listViewItem = (ListViewItem)enumerator.Current;
                FindData findData = (FindData)listViewItem.Tag;
                List<ListViewItem> entry;
                if (!results.TryGetValue(findData.WorkbookData, out entry))
                {
                    results[findData.WorkbookData] = entry = new List<ListViewItem>();
                }
                entry.Add(listViewItem);
            }
            using (ExcelChanges excelChanges = new ExcelChanges(excelApplication_))
            {
                try
                {
                    foreach (KeyValuePair<WorkbookData, List<ListViewItem>> result in results)
                    {
                        WorkbookData workbookData = result.Key;
                        List<ListViewItem> items = result.Value;
                        // Every path below that leaves this iteration calls
                        // EndWorkWithWorkbook(true) first, pairing with this call.
                        workbookData.BeginWorkWithWorkbook();
                        Workbook workbook = workbookData.Workbook;
                        // Each workbook is backed up at most once while this form is open, keyed
                        // by FullName.
                        if (backupFiles && !backupedFiles_.Contains(workbook.FullName))
                        {
                            string bookName = workbook.Name;
                            int index = 0;
                            string backupPath;
                            do
                            {
                                // Finds a free backup file name by prefixing a counter. For
                                // "Book.xlsx", it tries "Book.xlsx", then "(1)Book.xlsx", then
                                // "(2)Book.xlsx", and stops at the first name that does not exist.
                                backupPath = System.IO.Path.Combine(backupFolder, string.Format("{0}{1}", index == 0 ? string.Empty : string.Concat("(", index.ToString(), ")"), bookName));
                                index++;
                            }
                            while (File.Exists(backupPath));
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = MessagesRes.GlobalFindAndReplaceResultForm_ExcelFilter;
                            bool skipBackup = false;
                            if (!workbook.Saved)
                            {
                                // TopMost is dropped while the question is shown and set again
                                // after, so the form does not sit above the prompt.
                                TopMost = false;
                                DialogResult saveResult = ViewsHelper.ShowMessage(string.Format(MessagesRes.GlobalFindAndReplaceResultForm_SaveDialog, workbook.Name), MessagesRes.GlobalFindAndReplaceResultForm_SaveDialogCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                                TopMost = true;
                                if (saveResult == DialogResult.Yes)
                                {
                                    // Yes offers a Save As, seeded with the current path. If that
                                    // dialog is dismissed, the workbook stays unsaved and is
                                    // skipped below with a message.
                                    saveFileDialog.FileName = workbook.FullName;
                                    saveFileDialog.InitialDirectory = Utils.GetFolderFromFilePath(workbook.FullName);
                                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        workbook.SaveAs(saveFileDialog.FileName, XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange);
                                    }
                                }
                                else if (saveResult == DialogResult.No)
                                {
                                    // No means: replace without a backup. Cancel ends the whole
                                    // call, and workbooks not yet reached are left untouched.
                                    skipBackup = true;
                                }
                                else if (saveResult == DialogResult.Cancel)
                                {
                                    workbookData.EndWorkWithWorkbook(true);
                                    return;
                                }
                            }
                            // A missing backup folder can be created (Yes), skipped for this
                            // workbook's backup (No), or Cancel can end the whole call.
                            DirectoryInfo directory = new DirectoryInfo(backupFolder);
                            if (!directory.Exists)
                            {
                                DialogResult folderResult = ViewsHelper.ShowMessage(string.Format(MessagesRes.GlobalFindAndReplaceResultForm_FolderDialog, backupFolder), MessagesRes.GlobalFindAndReplaceResultForm_FolderDialogCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (folderResult == DialogResult.Yes)
                                {
                                    directory.Create();
                                }
                                else if (folderResult == DialogResult.No)
                                {
                                    skipBackup = true;
                                }
                                else if (folderResult == DialogResult.Cancel)
                                {
                                    workbookData.EndWorkWithWorkbook(true);
                                    return;
                                }
                            }
                            // A copy is made only from a saved file on disk. An unsaved workbook
                            // whose backup was not skipped is left unchanged, with a message, and
                            // the loop moves to the next workbook.
                            if (!skipBackup && workbook.Saved)
                            {
                                File.Copy(workbook.FullName, backupPath);
                                backupedFiles_.Add(workbook.FullName);
                            }
                            else
                            {
                                if (!skipBackup)
                                {
                                    ViewsHelper.ShowMessage(string.Format(MessagesRes.GlobalFindAndReplaceResultForm_CannotContinue, workbook.Name));
                                }
                                workbookData.EndWorkWithWorkbook(true);
                                continue;
                            }
                        }
                        // Rows of this workbook are split by sheet name, so each sheet gets a
                        // single Replace over one combined range.
                        Dictionary<string, List<ListViewItem>> splits = new Dictionary<string, List<ListViewItem>>();
                        foreach (ListViewItem listViewItem in items)
                        {
                            FindData findData = (FindData)listViewItem.Tag;
                            List<ListViewItem> sheetItems;
                            if (!splits.TryGetValue(findData.SheetName, out sheetItems))
                            {
                                splits[findData.SheetName] = sheetItems = new List<ListViewItem>();
                            }
                            sheetItems.Add(listViewItem);
                        }
                        foreach (KeyValuePair<string, List<ListViewItem>> item in splits)
                        {
                            string sheetName = item.Key;
                            // The sheet is looked up by the name stored at search time. If that
                            // sheet was renamed or deleted since, the lookup throws and the catch
                            // below ends the run.
                            Worksheet worksheet = (Worksheet)workbook.Sheets[sheetName];
                            SheetHelper.SetActiveSheet(worksheet);
                            List<ListViewItem> value = item.Value;
                            Range range = null;
                            foreach (ListViewItem listViewItem in value)
                            {
                                FindData findData = (FindData)listViewItem.Tag;
                                Range cell = (Range)worksheet.Cells[findData.RowIndex, findData.ColumnIndex];
                                // Union builds one Range holding every target cell. For cells B2
                                // and D5 on one sheet, the range covers both cells and nothing
                                // between them.
                                range = (range == null) ? cell : excelApplication_.Union(range, cell);
                            }
                            // A lone target cell is joined with the cell at row 255, column 255,
                            // so Range.Replace always receives a range of more than one cell.
                            if (value.Count == 1)
                            {
                                range = excelApplication_.Union(range, (Range)worksheet.Cells[255, 255]);
                            }
                            range.Select();
                            // Uses the stored find value, match mode and case flag. The
                            // replacement text is read from the text box at click time, not from
                            // the value given to SetOptions.
                            range.Replace(this.findValue, this.replaceWithTextBox.Text, this.searchWith, XlSearchOrder.xlByRows, this.matchCase);
                            // Rows whose sheet was processed leave the list, so what remains shows
                            // the hits not yet replaced.
                            foreach (ListViewItem listViewItem in value)
                            {
                                this.listView_.Items.Remove(listViewItem);
                            }
                        }
                        workbookData.EndWorkWithWorkbook(true);
                    }
                }
                catch (Exception ex)
                {
                    EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
                }
            }
        }

        /// <summary>
        /// Replaces in every row still in the list, across all workbooks shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReplaceAllButtonClick(object sender, EventArgs e)
        {
            this.Replace(listView_.Items.GetEnumerator());
        }

        /// <summary>
        /// Writes the current list to a new sheet. The choice dialog decides the target: OK uses
        /// the active workbook, Yes a newly added workbook, Retry the workbook from ShowData (saved
        /// afterwards), and Cancel does nothing. Any other result throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnExportToSheetButtonClick(object sender, EventArgs e)
        {
            excelApplication_.ScreenUpdating = true;
            ChooseWorkbookForm chooseWorkbookForm = new ChooseWorkbookForm();
            chooseWorkbookForm.Init(BaseForm.model_, true, true, null);
            excelApplication_.ScreenUpdating = true;
            // The option to write into the ShowData workbook is offered only when one was passed.
            chooseWorkbookForm.InitButtons(workbook_ != null);
            DialogResult dialogResult = chooseWorkbookForm.ShowDialog();
            bool saveWorkbook = false;
            Workbook workbook;
            switch (dialogResult)
            {
                case DialogResult.OK:
                    workbook = excelApplication_.ActiveWorkbook;
                    break;
                case DialogResult.Cancel:
                    return;
                case DialogResult.Yes:
                    workbook = excelApplication_.Workbooks.Add(Type.Missing);
                    break;
                case DialogResult.Retry:
                    workbook = workbook_;
                    saveWorkbook = true;
                    break;
                default:
                    throw new Exception();
            }
            workbook.Activate();
            sheetNames_.Clear();
            sheetNames_.Add(MessagesRes.GlobalFindAndReplaceResultForm_Sheet_TC_Global_Found);
            // The first entry of sheetNames_, after BookHelper.CheckSheetNames has seen the list,
            // becomes the new sheet's name.
            BookHelper.CheckSheetNames(workbook, sheetNames_, new List<string>());
            // With no position given, Excel adds the sheet before the active one and makes it
            // active, so ActiveSheet below is the new sheet.
            workbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Worksheet worksheet = ActiveSheet;
            worksheet.Name = sheetNames_[0];
            // The block spans one header row plus one row per list item, by five columns, one for
            // each list column.
            using (CellValues cellValues = new CellValues(worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[listView_.Items.Count + 1, 5]]))
            {
                for (int column = 0; column < listView_.Columns.Count; column++)
                {
                    // Row 1 holds the column captions, and data starts in row 2. Three items, for
                    // example, fill rows 2 to 4.
                    cellValues[1, column + 1] = listView_.Columns[column].Text;
                }
                for (int column = 0; column < listView_.Columns.Count; column++)
                {
                    for (int row = 0; row < listView_.Items.Count; row++)
                    {
                        ListViewItem listViewItem = listView_.Items[row];
                        cellValues[row + 2, column + 1] = listViewItem.SubItems[column].Text;
                    }
                }
            }
            // In a new workbook, the exported sheet sits at index 1, so deleting index 2 until one
            // sheet is left removes only the default sheets.
            if (dialogResult == DialogResult.Yes)
            {
                while (workbook.Worksheets.Count > 1)
                {
                    ((Worksheet)workbook.Worksheets[2]).Delete();
                }
            }
            if (saveWorkbook)
            {
                workbook.Save();
            }
            excelApplication_.ScreenUpdating = true;
        }

        /// <summary>
        /// The button's DialogResult is OK, set in InitializeComponent, so when the form is shown
        /// modally, a click closes it with OK without code here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nextFileButton__Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form. As the CancelButton with DialogResult Cancel, the close button also
        /// answers the Escape key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cloaseButton__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies localized layout from the form's resources. It wires
        /// each button to its handler and starts the form as TopMost, which Replace lowers only
        /// while its prompts are shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GlobalFindAndReplaceResultForm));
            this.searchLocationLabel_ = new Label();
            this.workbookNameLabel = new Label();
            this.listView_ = new ListView();
            this.BookName = new ColumnHeader();
            this.SheetName = new ColumnHeader();
            this.CellLocator = new ColumnHeader();
            this.Value = new ColumnHeader();
            this.Path = new ColumnHeader();
            this.replaceSelected = new Button();
            this.textLabel_ = new Label();
            this.replaceWithTextBox = new OwnTextBox();
            this.replaceAll = new Button();
            this.closeButton = new Button();
            this.exportToSheetButton = new Button();
            this.nextFileButton = new Button();
            this.SuspendLayout();
            resources.ApplyResources(this.searchLocationLabel_, "searchLocationLabel_");
            this.searchLocationLabel_.Name = "searchLocationLabel_";
            resources.ApplyResources(this.workbookNameLabel, "workbookNameLabel");
            this.workbookNameLabel.Name = "workbookNameLabel";
            resources.ApplyResources(this.listView_, "listView_");
            this.listView_.Columns.AddRange(new ColumnHeader[]
            {
                this.BookName,
                this.SheetName,
                this.CellLocator,
                this.Value,
                this.Path
            });
            this.listView_.FullRowSelect = true;
            this.listView_.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView_.HideSelection = false;
            this.listView_.Name = "listView_";
            this.listView_.UseCompatibleStateImageBehavior = false;
            this.listView_.View = View.Details;
            resources.ApplyResources(this.BookName, "BookName");
            resources.ApplyResources(this.SheetName, "SheetName");
            resources.ApplyResources(this.CellLocator, "CellLocator");
            resources.ApplyResources(this.Value, "Value");
            resources.ApplyResources(this.Path, "Path");
            resources.ApplyResources(this.replaceSelected, "replaceSelected");
            this.replaceSelected.Name = "replaceSelected";
            this.replaceSelected.UseVisualStyleBackColor = true;
            this.replaceSelected.Click += new EventHandler(this.OnReplaceSelectedButtonClick);
            resources.ApplyResources(this.textLabel_, "textLabel_");
            this.textLabel_.Name = "textLabel_";
            resources.ApplyResources(this.replaceWithTextBox, "replaceWithTextBox");
            this.replaceWithTextBox.EnableOnForm = true;
            this.replaceWithTextBox.ForeColor = SystemColors.WindowText;
            this.replaceWithTextBox.Name = "replaceWithTextBox";
            this.replaceWithTextBox.Type = DataType.Text;
            this.replaceWithTextBox.VisibleOnForm = true;
            resources.ApplyResources(this.replaceAll, "replaceAll");
            this.replaceAll.Name = "replaceAll";
            this.replaceAll.UseVisualStyleBackColor = true;
            this.replaceAll.Click += new EventHandler(this.OnReplaceAllButtonClick);
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.cloaseButton__Click);
            resources.ApplyResources(this.exportToSheetButton, "exportToSheetButton");
            this.exportToSheetButton.Name = "exportToSheetButton";
            this.exportToSheetButton.UseVisualStyleBackColor = true;
            this.exportToSheetButton.Click += new EventHandler(this.OnExportToSheetButtonClick);
            resources.ApplyResources(this.nextFileButton, "nextFileButton");
            this.nextFileButton.DialogResult = DialogResult.OK;
            this.nextFileButton.Name = "nextFileButton";
            this.nextFileButton.UseVisualStyleBackColor = true;
            this.nextFileButton.Click += new EventHandler(this.nextFileButton__Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.Controls.Add(this.replaceWithTextBox);
            this.Controls.Add(this.textLabel_);
            this.Controls.Add(this.nextFileButton);
            this.Controls.Add(this.exportToSheetButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.replaceAll);
            this.Controls.Add(this.replaceSelected);
            this.Controls.Add(this.listView_);
            this.Controls.Add(this.workbookNameLabel);
            this.Controls.Add(this.searchLocationLabel_);
            this.Name = "GlobalFindAndReplaceResultForm";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
