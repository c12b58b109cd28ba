/*
 * Collects search words and a search area from the user, then produces a values-only copy of the
 * active sheet that keeps only the rows where a word was found, with each match tagged. Words are
 * typed in, taken from stored comment groups through a list dialog, or read from a worksheet
 * range, and each change recolours the list to show whether it is empty. Run copies the sheet and
 * adds a found-words column and an original-row column. It scans the search area cell by cell and
 * marks matching cells red, then sorts, filters and deletes unmatched rows, restores source order
 * and attaches a summary comment. OnInit seeds the range box from the current selection, and the
 * OK handler rejects multi-area ranges before handing over to TryRun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Relies on BaseForm members such as model_, excelApplication_, ActiveSheet and sheetNames_
    /// for the workbook, the settings and the name of the sheet it creates.
    /// </summary>
    public class SpecificCommentsForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private OwnButton cancelButton;
        private OwnButton okButton;
        private System.Windows.Forms.RadioButton entireSheetRadioButton;
        private System.Windows.Forms.RadioButton whereRangeRadioButton;
        /// <summary>
        /// Holds an address string that is resolved against the active sheet while validating and
        /// against the result sheet in Run, so the same address picks out the same cells in the
        /// copy.
        /// </summary>
        private OwnTextBox rangeTextBox;
        private OwnTextBox addWordTextBox;
        private OwnButton addWordButton;
        private OwnButton addSuspButton;
        /// <summary>
        /// The list box is the only store of search words, and Run reads its Items directly;
        /// duplicates are never filtered out.
        /// </summary>
        private System.Windows.Forms.ListBox wordsListBox;
        private OwnButton removeWordButton;
        private OwnButton clearAllButton;
        private OwnButton rangeButton;
        private OwnButton saveListButton;
        private OwnButton importWordsButton;
        private System.Windows.Forms.GroupBox whereGroupBox;
        private System.Windows.Forms.GroupBox wordsGroupBox;
        private OwnTooltipLabel tooltipLabel;
        private System.Windows.Forms.GroupBox searchOptionsGroupBox;
        /// <summary>
        /// The three search modes are checked in a fixed order in Run: exact match wins over whole
        /// word, and contains is the fallback.
        /// </summary>
        private OwnRadioButton wholeWordRadioButton;
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton exactMatchRadioButton;
        private OwnRadioButton containsRadioButton;

        /// <summary>
        /// The dialog lists group names from the user's settings, and for each chosen name the
        /// words are copied from whichever source the dialog reports: user settings, the company
        /// list or the TMA list.
        /// </summary>
        private void OnAddSuspButtonClick(object sender, EventArgs e)
        {
            SelectFromListInputForm form = new SelectFromListInputForm(FormSelectorType.WORDS);
            form.Init(BaseForm.model_, true, true, null);
            form.SetDescription(MessagesRes.OptionForms_select_standart_dates);
            form.SetList(BaseForm.model_.Settings.groupComments.listComments.Select(x => x.GroupName).ToList());
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (string name in form.selectedItems)
                {
                    if (form.isUserDatesSelected)
                    {
                        foreach (PropertyComments fp in BaseForm.model_.Settings.groupComments.listComments.Where(x => x.GroupName == name))
                        {
                            foreach (string i in fp.LstWords)
                            {
                                wordsListBox.Items.Add(i);
                            }
                        }
                    }
                    else if (form.isCompanyDatesSelected)
                    {
                        foreach (PropertyComments fi in form.ListCompanyComments.listComments.Where(x => x.GroupName == name))
                        {
                            foreach (string m in fi.LstWords)
                            {
                                wordsListBox.Items.Add(m);
                            }
                        }
                    }
                    else if (form.isTMADatesSelected)
                    {
                        foreach (PropertyComments ex in form.ListTMAComments.listComments.Where(x => x.GroupName == name))
                        {
                            foreach (string n in ex.LstWords)
                            {
                                wordsListBox.Items.Add(n);
                            }
                        }
                    }
                }
            }
            // This runs even when the dialog is cancelled, so the list colour is refreshed either
            // way.
            ValidateListBox();
        }

        /// <summary>
        /// Leaving the box commits the typed word, so it still counts if the user goes straight to
        /// OK; clicking Add afterwards finds the box already cleared and adds nothing twice.
        /// </summary>
        private void OnAddWordTextBoxLeave(object sender, EventArgs e)
        {
            AddWord();
        }

        private void OnClearAllButtonClick(object sender, EventArgs e)
        {
            wordsListBox.Items.Clear();
            ValidateListBox();
        }

        /// <summary>
        /// With no selection (index -1) nothing is removed, but validation still runs.
        /// </summary>
        private void OnRemoveWordButtonClick(object sender, EventArgs e)
        {
            if (wordsListBox.SelectedIndex != -1)
            {
                wordsListBox.Items.RemoveAt(wordsListBox.SelectedIndex);
            }
            ValidateListBox();
        }

        private void OnAddWordButtonClick(object sender, EventArgs e)
        {
            AddWord();
            addWordTextBox.Focus();
        }

        /// <summary>
        /// IsNullOrEmpty lets whitespace-only text through; clearing the box after adding is what
        /// keeps a second call from repeating the word.
        /// </summary>
        private void AddWord()
        {
            if (!string.IsNullOrEmpty(addWordTextBox.Text))
            {
                wordsListBox.Items.Add(addWordTextBox.Text);
                addWordTextBox.Text = string.Empty;
            }
            ValidateListBox();
        }

        /// <summary>
        /// Both radio buttons sit in one panel, so this handler also fires when the entire-sheet
        /// option is chosen; re-running range validation resets or restores the box colour to suit
        /// the new state.
        /// </summary>
        private void OnWhereRangeRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            bool enabled = whereRangeRadioButton.Checked;
            rangeTextBox.Enabled = enabled;
            rangeButton.Enabled = enabled;
            OnRangeTextBoxTextChanged(null, null);
        }

        private void OnRangeButtonClick(object sender, EventArgs e)
        {
            // A null range means the input box was dismissed, and the existing text is kept.
            Range range = ShowInputBox(MessagesRes.SpecificCommentsForm_Please_specify_range_for_Specific_Comment_Search_tool, true, false, null);
            if (range == null)
            {
                return;
            }
            rangeTextBox.Text = BaseForm.GetAddress(range);
        }

        /// <summary>
        /// Validity means Excel can resolve the text as a range on the active sheet; any exception
        /// marks it invalid, and while disabled the box gets the default colour.
        /// </summary>
        private void OnRangeTextBoxTextChanged(object sender, EventArgs e)
        {
            if (rangeTextBox.Enabled)
            {
                bool valid = false;
                try
                {
                    _ = ActiveSheet.Range[rangeTextBox.Text, Type.Missing];
                    valid = true;
                }
                catch
                {
                }
                rangeTextBox.BackColor = valid ? OwnColors.ValidValue : OwnColors.InvalidValue;
            }
            else
            {
                rangeTextBox.BackColor = System.Drawing.Color.Empty;
            }
        }

        /// <summary>
        /// An empty list is shown in the invalid colour, and UpdateError refreshes the base form's
        /// error state for the list box.
        /// </summary>
        private void ValidateListBox()
        {
            wordsListBox.BackColor = wordsListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            UpdateError(wordsListBox);
        }

        /// <summary>
        /// In range mode an address with several areas, such as "A1:B2,D1:D5" (Areas.Count 2), is
        /// refused; an address Excel cannot resolve throws, which is swallowed, and the run
        /// proceeds.
        /// </summary>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            if (!entireSheetRadioButton.Checked)
            {
                try
                {
                    if (ActiveSheet.Range[rangeTextBox.Text, Type.Missing].Areas.Count > 1)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
            TryRun(null, true);
        }

        /// <summary>
        /// Casting the selection to Range throws when something other than cells is selected; the
        /// exception is logged and false is returned.
        /// </summary>
        protected override bool OnInit()
        {
            bool r;
            try
            {
                rangeTextBox.Text = BaseForm.GetAddress((Range)excelApplication_.Selection);
                OnWhereRangeRadioButtonCheckedChanged(null, null);
                ValidateListBox();
                r = true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
                r = false;
            }
            return r;
        }

        public override void Run()
        {
            // The copy's size comes from the source's last used row and column, and those same
            // bounds place the helper columns and the search area later on.
            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            Worksheet sourceSheet = ActiveSheet;
            int lastRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            int lastColumn = SheetHelper.GetLastColumnIndex(ActiveSheet);
            Worksheet resultSheet = BookHelper.CopySheetValues(sourceSheet, lastRow, lastColumn, sheetNames_[0]);
            if (Cancel(false, true))
            {
                return;
            }

            // The two helper columns go directly right of the data: lastColumn + 1 holds the found
            // words and lastColumn + 2 holds the original row number.
            SetHeader(resultSheet.Cells[1, lastColumn + 1], MessagesRes.SpecificCommentsForm_Column_TC_COMMENT_FOUND);
            SetHeader(resultSheet.Cells[1, lastColumn + 2], MessagesRes.SpecificCommentsForm_Column_Original_Row);
            // Writing =ROW() and then freezing it to values gives each row a fixed number (data
            // row 5 keeps 5) that survives the sorts below.
            dynamic originalRows = resultSheet.Range[resultSheet.Cells[2, lastColumn + 2], resultSheet.Cells[lastRow, lastColumn + 2]];
            originalRows.Formula = "=ROW()";
            if (Cancel(false, true))
            {
                return;
            }
            SheetHelper.ReplaceFormulaByValues(originalRows);
            if (Cancel(false, true))
            {
                return;
            }

            // The entire-sheet area stops at lastColumn, so the helper columns are never searched.
            Range searchRange;
            if (entireSheetRadioButton.Checked)
            {
                searchRange = resultSheet.Range[resultSheet.Cells[1, 1], resultSheet.Cells[lastRow, lastColumn]];
            }
            else
            {
                searchRange = resultSheet.Range[rangeTextBox.Text, Type.Missing];
            }

            SetStep(MessagesRes.ProgressForm_Prepare, true);
            bool anyFound = false;
            // This column starts at sheet row 1, which lets foundValues be indexed by sheet row
            // directly.
            dynamic foundColumn = resultSheet.Range[resultSheet.Cells[1, lastColumn + 1], resultSheet.Cells[lastRow, lastColumn + 1]];
            List<string> words = new List<string>();
            // Words are lowercased here and cell text is lowercased below, so every mode ignores
            // case.
            for (int x = 0; x < wordsListBox.Items.Count; x++)
            {
                words.Add(wordsListBox.Items[x].ToString().ToLower());
            }
            CellValuesByColumn values = new CellValuesByColumn(searchRange, true);
            string stepMessage = MessagesRes.SpecificCommentsForm_Step_Searching_In;
            int firstRow = searchRange.Row;
            bool wholeWord = wholeWordRadioButton.Checked;
            bool exactMatch = exactMatchRadioButton.Checked;

            using (CellValuesByColumn foundValues = new CellValuesByColumn(foundColumn, true))
            {
                for (int column = 1; column <= values.Width; column++)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    for (int row = 1; row <= values.Length; row++)
                    {
                        // Converts a range-relative row to a sheet row; for a range starting at
                        // row 3, row 1 maps to sheet row 3, and sheet row 1 is skipped as the
                        // header.
                        int sheetRow = row + firstRow - 1;
                        if (sheetRow == 1)
                        {
                            continue;
                        }
                        SetStep(string.Format(stepMessage, column, row), true);
                        string cellText = Utils.ToString(values[row, column]).ToLower();
                        for (int k = 0; k < words.Count; k++)
                        {
                            string word = words[k];
                            bool found;
                            if (exactMatch)
                            {
                                // The cell text is trimmed only in this mode, so " Fraud " matches
                                // "fraud"; contains mode would also match "fraud" inside
                                // "defrauded".
                                found = word.ToUpper().Equals(cellText.ToUpper().Trim());
                            }
                            else if (wholeWord)
                            {
                                found = Utils.IsContainWholeString(cellText, word);
                            }
                            else
                            {
                                found = cellText.Contains(word);
                            }
                            if (!found)
                            {
                                continue;
                            }
                            // Each hit appends its word to the row's entry, so row hits on "a" and
                            // then "b" give "a, b", and one word found in two cells of a row is
                            // listed twice.
                            string foundText = Utils.ToString(foundValues[sheetRow, 1]);
                            if (string.IsNullOrEmpty(foundText))
                            {
                                foundText = word;
                                anyFound = true;
                            }
                            else
                            {
                                foundText = foundText + ", " + word;
                            }
                            // The matching cell in the copy is then coloured red.
                            foundValues[sheetRow, 1] = foundText;
                            ((Range)searchRange[row, column]).Interior.ColorIndex = ColorIndex.Red;
                        }
                    }
                    values.DisposeAllCollumn();
                }
            }

            // Excel puts blank cells last in a sort, so this groups the rows with no found words
            // together.
            SetStep(MessagesRes.ProgressForm_Sorting, true);
            resultSheet.UsedRange.Sort(MessagesRes.SpecificCommentsForm_Column_TC_COMMENT_FOUND, XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
            if (Cancel(false, true))
            {
                return;
            }
            ((Range)resultSheet.Cells[1, lastColumn + 1]).AutoFilter(lastColumn + 1, "=", XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
            ((Range)resultSheet.Rows["2:" + (lastRow + 2), Type.Missing]).Delete(XlDeleteShiftDirection.xlShiftUp);
            // The preceding lines filter the found-words column to empty cells and delete rows 2
            // to lastRow + 2 under that filter; filtering is then switched off.
            resultSheet.AutoFilterMode = false;
            // Re-sorting by original row puts matches back into source order, for example rows 9
            // and 4 end up as 4, 9.
            if (anyFound)
            {
                resultSheet.UsedRange.Sort(MessagesRes.SpecificCommentsForm_Column_Original_Row, XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns, XlSortMethod.xlPinYin, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal, XlSortDataOption.xlSortNormal);
            }
            if (Cancel(false, true))
            {
                return;
            }

            SetStep(MessagesRes.ProgressForm_Finalising, true);
            // A line break is inserted before a word when the current line is non-empty and its
            // length plus the word's length exceeds 70; at length 66, "fraud" (5) gives 71 and
            // starts a new line.
            int lineLength = 0;
            string comment = string.Format(MessagesRes.SpecificCommentsForm_Comment, entireSheetRadioButton.Checked ? MessagesRes.SpecificCommentsForm_Entire_sheet : rangeTextBox.Text);
            foreach (string word in wordsListBox.Items)
            {
                string item = string.Format("{0}, ", word);
                if (lineLength > 0 && lineLength + word.Length > 70)
                {
                    lineLength = 0;
                    comment += Environment.NewLine;
                }
                comment += item;
                lineLength += item.Length;
            }
            // Removes the trailing ", " left by the last word.
            comment = comment.Substring(0, comment.Length - 2);
            if (exactMatchRadioButton.Checked)
            {
                comment += string.Format("\n{0}", exactMatchRadioButton.Text);
            }
            else if (wholeWordRadioButton.Checked)
            {
                comment += string.Format("\n{0}", wholeWordRadioButton.Text);
            }
            else
            {
                comment += string.Format("\n{0}", MessagesRes.SpecificCommentsForm_Search_within_words);
            }
            // Counts records as the last used row minus the header row.
            comment += string.Format("\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);
            BaseForm.SetToolComment(resultSheet, sourceSheet, MessagesRes.SpecificCommentsForm_Specific_Comments, comment, true, null);
            SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
            // ShowAllData throws when no filter is active, so that exception is ignored.
            try
            {
                resultSheet.ShowAllData();
            }
            catch (Exception)
            {
            }
            ConvertToTable(resultSheet, false, false, false);
            // Setting DialogResult to OK closes the dialog as successful.
            DialogResult = DialogResult.OK;
        }

        private void OnSaveListButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The input box returns null when cancelled; multi-area selections are refused the same
        /// way as on OK.
        /// </summary>
        private void OnImportWordsButtonClick(object sender, EventArgs e)
        {
            Range range = ShowInputBox(MessagesRes.SpecificCommentsForm_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool, true, false, null);
            if (range == null)
            {
                return;
            }
            if (range.Areas.Count > 1)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
                return;
            }
            // Rows are capped at the sheet's last used row, so selecting A:A with data to row 40
            // reads at most 40 rows.
            int lastRow = SheetHelper.GetLastRowIndex((Worksheet)range.Parent);
            CellValuesByColumn values = new CellValuesByColumn(range, true);
            // BeginUpdate and EndUpdate suspend list repainting during the bulk add.
            wordsListBox.BeginUpdate();
            for (int row = 1; row <= values.Length && row <= lastRow; row++)
            {
                for (int column = 1; column <= values.Width; column++)
                {
                    // Blank cells are skipped and values are added as they are, because Run
                    // lowercases them later.
                    string word = Utils.ToString(values[row, column]);
                    if (!string.IsNullOrEmpty(word))
                    {
                        wordsListBox.Items.Add(word);
                    }
                }
            }
            values.DisposeAllCollumn();
            wordsListBox.EndUpdate();
            ValidateListBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name added here is read by Run as sheetNames_[0] when creating the result sheet.
        /// </summary>
        public SpecificCommentsForm()
        {
            InitializeComponent();
            sheetNames_.Add(MessagesRes.SpecificCommentsForm_Specific_Comments);
        }

        /// <summary>
        /// Lays out the controls and wires their events. The entire-sheet and contains options
        /// start checked, and the list box has no handlers, so its colour changes only through
        /// ValidateListBox.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecificCommentsForm));
            this.cancelButton = new OwnButton();
            this.okButton = new OwnButton();
            this.entireSheetRadioButton = new System.Windows.Forms.RadioButton();
            this.whereRangeRadioButton = new System.Windows.Forms.RadioButton();
            this.rangeTextBox = new OwnTextBox();
            this.addWordTextBox = new OwnTextBox();
            this.addWordButton = new OwnButton();
            this.addSuspButton = new OwnButton();
            this.wordsListBox = new System.Windows.Forms.ListBox();
            this.removeWordButton = new OwnButton();
            this.clearAllButton = new OwnButton();
            this.rangeButton = new OwnButton();
            this.saveListButton = new OwnButton();
            this.importWordsButton = new OwnButton();
            this.whereGroupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wordsGroupBox = new System.Windows.Forms.GroupBox();
            this.tooltipLabel = new OwnTooltipLabel();
            this.searchOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.containsRadioButton = new OwnRadioButton();
            this.exactMatchRadioButton = new OwnRadioButton();
            this.wholeWordRadioButton = new OwnRadioButton();
            this.whereGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.wordsGroupBox.SuspendLayout();
            this.searchOptionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.EnableOnForm = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.VisibleOnForm = false;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.EnableOnForm = false;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.VisibleOnForm = false;
            this.okButton.Click += new EventHandler(this.OnOkButtonClick);
            // 
            // entireSheetRadioButton
            // 
            this.entireSheetRadioButton.Checked = true;
            resources.ApplyResources(this.entireSheetRadioButton, "entireSheetRadioButton");
            this.entireSheetRadioButton.Name = "entireSheetRadioButton";
            this.entireSheetRadioButton.TabStop = true;
            this.entireSheetRadioButton.UseVisualStyleBackColor = true;
            // 
            // whereRangeRadioButton
            // 
            resources.ApplyResources(this.whereRangeRadioButton, "whereRangeRadioButton");
            this.whereRangeRadioButton.Name = "whereRangeRadioButton";
            this.whereRangeRadioButton.TabStop = true;
            this.whereRangeRadioButton.UseVisualStyleBackColor = true;
            this.whereRangeRadioButton.CheckedChanged += new EventHandler(this.OnWhereRangeRadioButtonCheckedChanged);
            // 
            // rangeTextBox
            // 
            resources.ApplyResources(this.rangeTextBox, "rangeTextBox");
            this.rangeTextBox.EnableOnForm = true;
            this.rangeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rangeTextBox.Name = "rangeTextBox";
            this.rangeTextBox.Type = DataType.Text;
            this.rangeTextBox.UseErrorProvider = true;
            this.rangeTextBox.VisibleOnForm = true;
            this.rangeTextBox.TextChanged += new EventHandler(this.OnRangeTextBoxTextChanged);
            // 
            // addWordTextBox
            // 
            resources.ApplyResources(this.addWordTextBox, "addWordTextBox");
            this.addWordTextBox.EnableOnForm = true;
            this.addWordTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.addWordTextBox.Name = "addWordTextBox";
            this.addWordTextBox.Type = DataType.Text;
            this.addWordTextBox.UseErrorProvider = true;
            this.addWordTextBox.VisibleOnForm = true;
            this.addWordTextBox.Leave += new EventHandler(this.OnAddWordTextBoxLeave);
            // 
            // addWordButton
            // 
            this.addWordButton.EnableOnForm = false;
            resources.ApplyResources(this.addWordButton, "addWordButton");
            this.addWordButton.Name = "addWordButton";
            this.addWordButton.UseVisualStyleBackColor = true;
            this.addWordButton.VisibleOnForm = false;
            this.addWordButton.Click += new EventHandler(this.OnAddWordButtonClick);
            // 
            // addSuspButton
            // 
            this.addSuspButton.EnableOnForm = false;
            resources.ApplyResources(this.addSuspButton, "addSuspButton");
            this.addSuspButton.Name = "addSuspButton";
            this.addSuspButton.UseVisualStyleBackColor = true;
            this.addSuspButton.VisibleOnForm = false;
            this.addSuspButton.Click += new EventHandler(this.OnAddSuspButtonClick);
            // 
            // wordsListBox
            // 
            resources.ApplyResources(this.wordsListBox, "wordsListBox");
            this.wordsListBox.FormattingEnabled = true;
            this.wordsListBox.Name = "wordsListBox";
            // 
            // removeWordButton
            // 
            this.removeWordButton.EnableOnForm = false;
            resources.ApplyResources(this.removeWordButton, "removeWordButton");
            this.removeWordButton.Name = "removeWordButton";
            this.removeWordButton.UseVisualStyleBackColor = true;
            this.removeWordButton.VisibleOnForm = false;
            this.removeWordButton.Click += new EventHandler(this.OnRemoveWordButtonClick);
            // 
            // clearAllButton
            // 
            this.clearAllButton.EnableOnForm = false;
            resources.ApplyResources(this.clearAllButton, "clearAllButton");
            this.clearAllButton.Name = "clearAllButton";
            this.clearAllButton.UseVisualStyleBackColor = true;
            this.clearAllButton.VisibleOnForm = false;
            this.clearAllButton.Click += new EventHandler(this.OnClearAllButtonClick);
            // 
            // rangeButton
            // 
            resources.ApplyResources(this.rangeButton, "rangeButton");
            this.rangeButton.EnableOnForm = false;
            this.rangeButton.Name = "rangeButton";
            this.rangeButton.UseVisualStyleBackColor = true;
            this.rangeButton.VisibleOnForm = false;
            this.rangeButton.Click += new EventHandler(this.OnRangeButtonClick);
            // 
            // saveListButton
            // 
            this.saveListButton.EnableOnForm = false;
            resources.ApplyResources(this.saveListButton, "saveListButton");
            this.saveListButton.Name = "saveListButton";
            this.saveListButton.UseVisualStyleBackColor = true;
            this.saveListButton.VisibleOnForm = false;
            this.saveListButton.Click += new EventHandler(this.OnSaveListButtonClick);
            // 
            // importWordsButton
            // 
            this.importWordsButton.EnableOnForm = false;
            resources.ApplyResources(this.importWordsButton, "importWordsButton");
            this.importWordsButton.Name = "importWordsButton";
            this.importWordsButton.UseVisualStyleBackColor = true;
            this.importWordsButton.VisibleOnForm = false;
            this.importWordsButton.Click += new EventHandler(this.OnImportWordsButtonClick);
            // 
            // whereGroupBox
            // 
            this.whereGroupBox.Controls.Add(this.rangeButton);
            this.whereGroupBox.Controls.Add(this.rangeTextBox);
            this.whereGroupBox.Controls.Add(this.panel1);
            resources.ApplyResources(this.whereGroupBox, "whereGroupBox");
            this.whereGroupBox.Name = "whereGroupBox";
            this.whereGroupBox.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.entireSheetRadioButton);
            this.panel1.Controls.Add(this.whereRangeRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // wordsGroupBox
            // 
            this.wordsGroupBox.Controls.Add(this.addWordTextBox);
            this.wordsGroupBox.Controls.Add(this.addWordButton);
            this.wordsGroupBox.Controls.Add(this.wordsListBox);
            this.wordsGroupBox.Controls.Add(this.removeWordButton);
            this.wordsGroupBox.Controls.Add(this.importWordsButton);
            this.wordsGroupBox.Controls.Add(this.saveListButton);
            this.wordsGroupBox.Controls.Add(this.clearAllButton);
            this.wordsGroupBox.Controls.Add(this.addSuspButton);
            resources.ApplyResources(this.wordsGroupBox, "wordsGroupBox");
            this.wordsGroupBox.Name = "wordsGroupBox";
            this.wordsGroupBox.TabStop = false;
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            resources.ApplyResources(this.tooltipLabel, "tooltipLabel");
            this.tooltipLabel.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.tooltipLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.tooltipLabel.Name = "tooltipLabel";
            this.tooltipLabel.TabStop = true;
            // 
            // searchOptionsGroupBox
            // 
            this.searchOptionsGroupBox.Controls.Add(this.containsRadioButton);
            this.searchOptionsGroupBox.Controls.Add(this.exactMatchRadioButton);
            this.searchOptionsGroupBox.Controls.Add(this.wholeWordRadioButton);
            resources.ApplyResources(this.searchOptionsGroupBox, "searchOptionsGroupBox");
            this.searchOptionsGroupBox.Name = "searchOptionsGroupBox";
            this.searchOptionsGroupBox.TabStop = false;
            // 
            // containsRadioButton
            // 
            resources.ApplyResources(this.containsRadioButton, "containsRadioButton");
            this.containsRadioButton.Checked = true;
            this.containsRadioButton.EnableOnForm = false;
            this.containsRadioButton.Name = "containsRadioButton";
            this.containsRadioButton.TabStop = true;
            this.containsRadioButton.UseVisualStyleBackColor = true;
            this.containsRadioButton.VisibleOnForm = false;
            // 
            // exactMatchRadioButton
            // 
            resources.ApplyResources(this.exactMatchRadioButton, "exactMatchRadioButton");
            this.exactMatchRadioButton.EnableOnForm = false;
            this.exactMatchRadioButton.Name = "exactMatchRadioButton";
            this.exactMatchRadioButton.UseVisualStyleBackColor = true;
            this.exactMatchRadioButton.VisibleOnForm = false;
            // 
            // wholeWordRadioButton
            // 
            resources.ApplyResources(this.wholeWordRadioButton, "wholeWordRadioButton");
            this.wholeWordRadioButton.EnableOnForm = false;
            this.wholeWordRadioButton.Name = "wholeWordRadioButton";
            this.wholeWordRadioButton.UseVisualStyleBackColor = true;
            this.wholeWordRadioButton.VisibleOnForm = false;
            // 
            // SpecificCommentsForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.searchOptionsGroupBox);
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.wordsGroupBox);
            this.Controls.Add(this.whereGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "SpecificCommentsForm";
            this.whereGroupBox.ResumeLayout(false);
            this.whereGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.wordsGroupBox.ResumeLayout(false);
            this.wordsGroupBox.PerformLayout();
            this.searchOptionsGroupBox.ResumeLayout(false);
            this.searchOptionsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
