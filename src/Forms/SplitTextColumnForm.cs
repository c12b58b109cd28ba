/*
 * Splits the text of one chosen worksheet column by one or two delimiters and writes the pieces
 * into new columns added after the sheet's last used column. OnInit fills the column and delimiter
 * lists. UpdateControls, also called from the radio-button handlers, enables either the built-in
 * delimiter lists or the custom text boxes, and either the column-count box or the element-number
 * box. Run reads the cells from row 2 down and passes each through SplitInternal. It then writes
 * every piece into its own column, or only the piece at one chosen position into a single column.
 * The field maxColumsCount is shared by Run and SplitInternal and grows as longer rows are found,
 * so the output width is known once the read pass ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using System.Diagnostics.CodeAnalysis;

namespace TeamMateVSTO.Forms
{
    public class SplitTextColumnForm : BaseForm
    {
        /// <summary>
        /// Number of output columns, shared between Run and SplitInternal. Run sets it from a
        /// positive column count, and SplitInternal raises it while searching. Run never resets it
        /// to zero, so a value left by an earlier call on the same instance is where a later search
        /// starts.
        /// </summary>
        private int maxColumsCount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label columnLabel_;
        private TeamMateVSTO.Controls.OwnComboBox ColumnsComboBox;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.Button okButton_;
        private TeamMateVSTO.Controls.OwnTooltipLabel helpLabel_;
        private System.Windows.Forms.GroupBox delimitersGroupBox_;
        private TeamMateVSTO.Controls.OwnComboBox separator2ComboBox;
        private System.Windows.Forms.Label delimiter2Label_;
        private System.Windows.Forms.Label delimiter1Label_;
        private System.Windows.Forms.RadioButton delCustomRadioButton_;
        private System.Windows.Forms.RadioButton delStdRadioButton_;
        private TeamMateVSTO.Controls.OwnComboBox separator1ComboBox;
        private System.Windows.Forms.GroupBox outputGroupBox_;
        private System.Windows.Forms.RadioButton outputSplitIntoRadioButton_;
        private System.Windows.Forms.Button outputButton_;
        private TeamMateVSTO.Controls.OwnTextBox enterColumnsCountTextBox_;
        private System.Windows.Forms.RadioButton outputElementRadioButton_;
        private System.Windows.Forms.Label enterLengthLabel_;
        private TeamMateVSTO.Controls.OwnTextBox enterLengthTextBox_;
        private System.Windows.Forms.Label enterColumnsCountLabel_;
        private TeamMateVSTO.Controls.OwnCheckBox isRemoveSpaces_;
        private TeamMateVSTO.Controls.OwnTextBox separator2TextBox;
        private TeamMateVSTO.Controls.OwnTextBox separator1TextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        #region Methods

        /// <summary>
        /// Logs any failure with the active workbook's title and returns false instead of throwing.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override bool OnInit()
        {
            try
            {
                BindingComboBox(ColumnsComboBox, DataTypeCombo.Any, null, false);
                UpdateControls();

                Utils.SetEnumValues(separator1ComboBox, typeof(DelimiterFullEnum), null);
                Utils.SetEnumValues(separator2ComboBox, typeof(DelimiterFullEnum), null);
                return true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        /// <summary>
        /// Keeps the two pairs of radio buttons in step with their inputs: the built-in delimiter
        /// combos or the custom delimiter text boxes, and the column-count box or the
        /// element-number box.
        /// </summary>
        private void UpdateControls()
        {
            separator1ComboBox.Enabled = delStdRadioButton_.Checked;
            separator2ComboBox.Enabled = delStdRadioButton_.Checked;
            separator1TextBox.Enabled = !delStdRadioButton_.Checked;
            separator2TextBox.Enabled = !delStdRadioButton_.Checked;

            enterColumnsCountLabel_.Enabled =
                enterColumnsCountTextBox_.Enabled = outputSplitIntoRadioButton_.Checked;
            enterLengthLabel_.Enabled = enterLengthTextBox_.Enabled = !outputSplitIntoRadioButton_.Checked;
        }

        /// <summary>
        /// Reads all source cells first, then writes all results, because the number of output
        /// columns (outputColumnsCount) depends on the longest split found in the whole read pass.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.Preparing, true);

            Worksheet sheet;
            int lastRowIndex, lastColumnIndex, nameIndex, elementNumber;
            {
                sheet = ActiveSheet;
                nameIndex = GetColumnIndexByCaptionGeneral(sheet, ColumnsComboBox.SelectedItem,
                    XlFindLookIn.xlValues);
                lastRowIndex = SheetHelper.GetLastRowIndex(sheet);
                lastColumnIndex = SheetHelper.GetLastColumnIndex(sheet);
                elementNumber = Utils.ToInt(enterLengthTextBox_.Text);
            }

            // Data starts at row 2, so the header row holding the column captions is left out of
            // the split.
            Range selection = sheet.Range[sheet.Cells[2, nameIndex], sheet.Cells[lastRowIndex, nameIndex]];

            string delimiter1 = string.Empty;
            string delimiter2 = string.Empty;
            if (delStdRadioButton_.Checked)
            {
                delimiter1 = GetDelimeter((DelimiterFullEnum)Utils.GetEnumValue(separator1ComboBox.SelectedItem));
                // Index 0 of the second combo counts as no second delimiter. An empty delimiter is
                // skipped by SplitInternal, so only one delimiter is then used.
                if (separator2ComboBox.SelectedIndex > 0)
                {
                    delimiter2 = GetDelimeter((DelimiterFullEnum)Utils.GetEnumValue(separator2ComboBox.SelectedItem));
                }
            }
            else
            {
                delimiter1 = separator1TextBox.Text;
                delimiter2 = separator2TextBox.Text;
            }
            string[] delimiters = new string[2];
            delimiters[0] = delimiter1;
            delimiters[1] = delimiter2;

            bool removeSpaces = isRemoveSpaces_.Checked;
            bool isOutputSplitIntoRadioButton = outputSplitIntoRadioButton_.Checked;

            int countColumns = 0;

            // A positive count fixes the width of the split. A count of 0 makes SplitInternal
            // search for the width and grow maxColumsCount row by row.
            if (isOutputSplitIntoRadioButton)
            {
                countColumns = Utils.ToInt(enterColumnsCountTextBox_.Text);

                if (countColumns > 0)
                {
                    maxColumsCount = countColumns;
                }
            }

            List<object> arrSplits = new List<object>();

            int maxSplittedLenght = 0;

            CellValuesByColumn inputCells = new CellValuesByColumn(selection, true);

            // производим разделение значений
            try
            {
                for (int i = 1; i <= inputCells.Length; i++)
                {
                    string cellText = Utils.ToString(inputCells[i, 1]);

                    string[] arrElem = SplitInternal(cellText, delimiters, countColumns, removeSpaces);

                    // длина - количество колонок
                    int notEmptyLength = GetNotEmptyLenght(arrElem);
                    if (maxSplittedLenght < notEmptyLength)
                    {
                        maxSplittedLenght = notEmptyLength;
                    }

                    // In element mode countColumns stays 0, so rows are split in search mode.
                    // elementNumber is 1-based, and a number past the end of the array gives an
                    // empty cell.
                    if (!isOutputSplitIntoRadioButton)
                    {
                        //вывод в одну колонку
                        if (0 < elementNumber &&
                            elementNumber <= arrElem.Length)
                        {
                            arrSplits.Add(arrElem[elementNumber - 1]);
                        }
                        else
                        {
                            arrSplits.Add(string.Empty);
                        }
                    }
                    else
                    {
                        // The string[] is stored as an object, and array covariance lets it be
                        // cast back to object[] when it is written.
                        arrSplits.Add(arrElem);
                    }
                }
            }
            finally
            {
                if (inputCells != null)
                {
                    inputCells.Dispose();
                }
            }

            int outputColumnsCount = 1;
            if (isOutputSplitIntoRadioButton)
            {
                // The width is the smaller of the longest non-blank split and maxColumsCount. For
                // example, if rows split into 3 and 1 pieces with no count given, maxColumsCount
                // ends at 3, and 3 columns are added.
                outputColumnsCount = maxSplittedLenght < maxColumsCount ? maxSplittedLenght : maxColumsCount;
            }

            // добавляет колонки для таблицы
            for (int i = 1; i <= outputColumnsCount; i++)
            {
                // Each new header combines the source caption with its 1-based piece number and
                // sits at lastColumnIndex + i.
                SheetHelper.SetColumnName(sheet, lastColumnIndex + i, string.Format(MessagesRes.SplitTextColumnForm_Split,
                    ColumnsComboBox.SelectedItem, i));
            }

            // The output block covers the same rows as the source, 2 to lastRowIndex, in the newly
            // added columns.
            Range outputRange = sheet.Range[sheet.Cells[2, lastColumnIndex + 1],
                sheet.Cells[lastRowIndex, lastColumnIndex + outputColumnsCount]];
            CellValuesByColumn outputCells = new CellValuesByColumn(outputRange, true);
            try
            {
                for (int i = 1; i <= arrSplits.Count; i++)
                {
                    if (isOutputSplitIntoRadioButton)
                    {
                        object[] row = (object[])arrSplits[i - 1];

                        // A row can hold more slots than outputColumnsCount, for example trailing
                        // blanks or a fixed count larger than the data needs. Extra slots are
                        // dropped.
                        int countValues = Math.Min(row.Length, outputColumnsCount);
                        for (int j = 1; j <= countValues; j++)
                        {
                            outputCells[i, j] = row[j - 1];
                        }
                    }
                    else
                    {
                        outputCells[i, 1] = arrSplits[i - 1];
                    }
                }
            }
            finally
            {
                if (outputCells != null)
                {
                    outputCells.Dispose();
                }
            }

            // Builds a readable summary of the chosen delimiters and output mode for the tool
            // comment added at the end.
            string delimitersText;
            if (delStdRadioButton_.Checked)
            {
                delimitersText = string.Format(" using built-in separators '{0}'", separator1ComboBox.Text);
                if (separator2ComboBox.SelectedIndex >= 0)
                {
                    delimitersText += string.Format(" and '{0}'", separator2ComboBox.Text);
                }
            }
            else
            {
                delimitersText = string.Format(" using '{0}'", separator1TextBox.Text);
                if (!string.IsNullOrEmpty(separator2TextBox.Text))
                {
                    delimitersText += string.Format(" and '{0}'", separator2TextBox.Text);
                }
            }

            string outputText;
            if (outputSplitIntoRadioButton_.Checked)
            {
                outputText = string.Format("{0} {1} {2}", outputSplitIntoRadioButton_.Text,
                    enterColumnsCountLabel_.Text, enterColumnsCountTextBox_.Text);
            }
            else
            {
                outputText = string.Format("{0} {1} {2}", outputElementRadioButton_.Text,
                    enterLengthLabel_.Text, enterLengthTextBox_.Text);
            }

            AddToolComment(model_.ExcelApplication.ActiveSheet, ToolbarsRes.SplitTextColumnForm_Text,
                string.Format(MessagesRes.ManipulateTextHelper_SplitTextColumnForm, delimitersText, outputText));
        }

        /// <summary>
        /// Returns the array length without its trailing null or whitespace-only entries. Blank
        /// entries before the last non-blank one still count. For example, ["", "b", " "] gives 2.
        /// </summary>
        private int GetNotEmptyLenght(string[] obj)
        {
            int retVal = 0;
            for (int i = obj.Length - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(obj[i])
                        || string.IsNullOrEmpty(obj[i].Trim()))
                {
                    retVal++;
                }
                else
                {
                    break;
                }
            }
            return obj.Length - retVal;
        }

        /// <summary>
        /// Splits value at the earliest match of any non-empty separator, left to right. In fixed
        /// mode (countColumn &gt; 0) at most countColumn - 1 cuts are made, and the last element
        /// keeps the rest of the text. For example, "a,b,c,d" with count 3 gives ["a","b","c,d"].
        /// In search mode (countColumn == 0) the arrays start at maxColumsCount - 1 slots and grow
        /// by one for each extra match. Each growth raises maxColumsCount, so every later row
        /// returns an array at least that long, padded with nulls.
        /// </summary>
        internal string[] SplitInternal(string value, string[] separator, int
            countColumn, bool removeSpace)
        {
            int separatorLenghtAll = separator.Length;

            // отображает начальный индекс каждого найденного совпадения в пределах экземпляра
            int[] arrIndexesFound;
            int[] searchedLenght;
            int i, j, k, index, startIndex;
            int position;
            string[] retVal1;
            string temp1;
            bool isSearchColumsCount = false;
            int countSeparators = countColumn - 1;

            if (countColumn == 0)
            {
                isSearchColumsCount = true;
                countSeparators = Math.Max(maxColumsCount - 1, 0);
            }

            // Slots start at -1 so that the cutting loop can tell which slots were never filled by
            // a match.
            arrIndexesFound = new int[countSeparators];
            for (i = 0; i < countSeparators; i++)
            {
                arrIndexesFound[i] = -1;
            }
            searchedLenght = new int[countSeparators];
            startIndex = 0;

            //определяем количество разделенных элементов
            k = 0;
            for (; ; )
            {
                // -2 means no match yet. Among all separators, the one found at the lowest index
                // wins. For example, "a;b,c" with [",",";"] cuts at the ';' first.
                int firstIndex = -2;
                int firstLength = 0;
                //ищем первое вхождение искомой строки
                for (j = 0; j < separatorLenghtAll; j++)
                {
                    if (string.IsNullOrEmpty(separator[j]))
                    {
                        continue;
                    }
                    index = value.IndexOf(separator[j], startIndex);
                    if (index >= 0 &&
                        (firstIndex == -2 || index < firstIndex))
                    {
                        firstIndex = index;
                        firstLength = separator[j].Length;
                    }
                }
                // Stops when no separator remains, or when fixed mode has used all its cuts. The
                // non-short-circuit & still gives the logical AND here.
                if (firstIndex < 0 ||
                    (!isSearchColumsCount & k >= countSeparators))
                {
                    break;
                }
                // In search mode each match beyond the current slots adds one slot. For example,
                // "a,b;c" starting from 0 slots grows to 2 and sets maxColumsCount to 3.
                if (isSearchColumsCount && k >= countSeparators)
                {
                    countSeparators++;
                    Array.Resize(ref searchedLenght, countSeparators);
                    Array.Resize(ref arrIndexesFound, countSeparators);
                    maxColumsCount = countSeparators + 1;
                }
                searchedLenght[k] = firstLength;
                arrIndexesFound[k] = firstIndex;
                // The search resumes after the whole matched separator, so a multi-character
                // separator is not matched twice.
                startIndex = firstIndex + firstLength;
                k++;
            }

            position = 0;
            k = 0;
            retVal1 = new string[countSeparators + 1];
            // Cuts the text into the pieces before each match. A slot still at -1 makes the
            // difference negative and ends the cutting, so shorter rows leave their remaining
            // slots null.
            for (i = 0; i < countSeparators && position < value.Length; i++)
            {
                if (arrIndexesFound[i] - position < 0)
                {
                    break;
                }
                temp1 = value.Substring(position, arrIndexesFound[i] - position);
                retVal1[k++] = removeSpace ? temp1.Trim() : temp1;
                position = arrIndexesFound[i] + searchedLenght[i];
            }

            // Whatever follows the last cut becomes the next element. For example, "a,b;c" gives
            // ["a","b","c"].
            if (position < value.Length && countSeparators >= 0)
            {
                temp1 = value.Substring(position);
                retVal1[k] = removeSpace ? temp1.Trim() : temp1;
            }
            else if (k == countSeparators)
            {
                retVal1[k] = string.Empty;
            }

            return retVal1;
        }

        /// <summary>
        /// Maps a delimiter choice to its text. Any other value gives an empty string, which
        /// SplitInternal skips.
        /// </summary>
        private string GetDelimeter(DelimiterFullEnum df)
        {
            switch (df)
            {
                case DelimiterFullEnum.Colon:
                    return ":";

                case DelimiterFullEnum.Space:
                    return " ";
                case DelimiterFullEnum.Comma:
                    return ",";

                case DelimiterFullEnum.Hyphen:
                    return "-";

                case DelimiterFullEnum.LineBreak:
                    // Excel stores a line break inside a cell as a single line feed character.
                    return "\n";

                case DelimiterFullEnum.Semicolon:
                    return ";";

                default:
                    return string.Empty;
            }
        }

        private void delStdRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateControls();
        }

        private void outputSplitIntoRadioButton__CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateControls();
        }
        #endregion

        #region Handlers

        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "components")]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any delimiter or output choice made in the form is read by Run when it runs through
        /// TryRun.
        /// </summary>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }
        #endregion

        #region Designer

        public SplitTextColumnForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both delStdRadioButton_ and outputSplitIntoRadioButton_ start checked. So the first
        /// UpdateControls call in OnInit enables the built-in delimiter combos and the column-count
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitTextColumnForm));
            this.columnLabel_ = new System.Windows.Forms.Label();
            this.ColumnsComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.cancelButton_ = new System.Windows.Forms.Button();
            this.okButton_ = new System.Windows.Forms.Button();
            this.helpLabel_ = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.delimitersGroupBox_ = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.delStdRadioButton_ = new System.Windows.Forms.RadioButton();
            this.delCustomRadioButton_ = new System.Windows.Forms.RadioButton();
            this.separator2TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.separator1TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.separator2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.separator1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.delimiter1Label_ = new System.Windows.Forms.Label();
            this.delimiter2Label_ = new System.Windows.Forms.Label();
            this.outputGroupBox_ = new System.Windows.Forms.GroupBox();
            this.isRemoveSpaces_ = new TeamMateVSTO.Controls.OwnCheckBox();
            this.enterLengthLabel_ = new System.Windows.Forms.Label();
            this.enterLengthTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.enterColumnsCountLabel_ = new System.Windows.Forms.Label();
            this.outputButton_ = new System.Windows.Forms.Button();
            this.enterColumnsCountTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.outputSplitIntoRadioButton_ = new System.Windows.Forms.RadioButton();
            this.outputElementRadioButton_ = new System.Windows.Forms.RadioButton();
            this.delimitersGroupBox_.SuspendLayout();
            this.panel1.SuspendLayout();
            this.outputGroupBox_.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnLabel_
            // 
            resources.ApplyResources(this.columnLabel_, "columnLabel_");
            this.columnLabel_.Name = "columnLabel_";
            // 
            // ColumnsComboBox
            // 
            resources.ApplyResources(this.ColumnsComboBox, "ColumnsComboBox");
            this.ColumnsComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.ColumnsComboBox.CheckEnableStatus = true;
            this.ColumnsComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ColumnsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnsComboBox.EnableOnForm = true;
            this.ColumnsComboBox.FormattingEnabled = true;
            this.ColumnsComboBox.Name = "ColumnsComboBox";
            this.ColumnsComboBox.NeedApplyFilter = false;
            this.ColumnsComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.ColumnsComboBox.VisibleOnForm = true;
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            // 
            // okButton_
            // 
            resources.ApplyResources(this.okButton_, "okButton_");
            this.okButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton_.Name = "okButton_";
            this.okButton_.UseVisualStyleBackColor = true;
            this.okButton_.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // helpLabel_
            // 
            this.helpLabel_.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.helpLabel_, "helpLabel_");
            this.helpLabel_.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.helpLabel_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpLabel_.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.helpLabel_.Name = "helpLabel_";
            this.helpLabel_.TabStop = true;
            // 
            // delimitersGroupBox_
            // 
            this.delimitersGroupBox_.Controls.Add(this.panel1);
            this.delimitersGroupBox_.Controls.Add(this.separator2TextBox);
            this.delimitersGroupBox_.Controls.Add(this.separator1TextBox);
            this.delimitersGroupBox_.Controls.Add(this.separator2ComboBox);
            this.delimitersGroupBox_.Controls.Add(this.separator1ComboBox);
            this.delimitersGroupBox_.Controls.Add(this.delimiter1Label_);
            this.delimitersGroupBox_.Controls.Add(this.delimiter2Label_);
            resources.ApplyResources(this.delimitersGroupBox_, "delimitersGroupBox_");
            this.delimitersGroupBox_.Name = "delimitersGroupBox_";
            this.delimitersGroupBox_.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.delStdRadioButton_);
            this.panel1.Controls.Add(this.delCustomRadioButton_);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // delStdRadioButton_
            // 
            this.delStdRadioButton_.Checked = true;
            resources.ApplyResources(this.delStdRadioButton_, "delStdRadioButton_");
            this.delStdRadioButton_.Name = "delStdRadioButton_";
            this.delStdRadioButton_.TabStop = true;
            this.delStdRadioButton_.UseVisualStyleBackColor = true;
            this.delStdRadioButton_.CheckedChanged += new System.EventHandler(this.delStdRadioButton_CheckedChanged);
            // 
            // delCustomRadioButton_
            // 
            resources.ApplyResources(this.delCustomRadioButton_, "delCustomRadioButton_");
            this.delCustomRadioButton_.Name = "delCustomRadioButton_";
            this.delCustomRadioButton_.UseVisualStyleBackColor = true;
            // 
            // separator2TextBox
            // 
            resources.ApplyResources(this.separator2TextBox, "separator2TextBox");
            this.separator2TextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.separator2TextBox.EnableOnForm = true;
            this.separator2TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.separator2TextBox.Name = "separator2TextBox";
            this.separator2TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.separator2TextBox.UseErrorProvider = true;
            this.separator2TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.separator2TextBox.VisibleOnForm = true;
            // 
            // separator1TextBox
            // 
            resources.ApplyResources(this.separator1TextBox, "separator1TextBox");
            this.separator1TextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.separator1TextBox.EnableOnForm = true;
            this.separator1TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.separator1TextBox.Name = "separator1TextBox";
            this.separator1TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.separator1TextBox.UseErrorProvider = true;
            this.separator1TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.separator1TextBox.VisibleOnForm = true;
            // 
            // separator2ComboBox
            // 
            resources.ApplyResources(this.separator2ComboBox, "separator2ComboBox");
            this.separator2ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.separator2ComboBox.CheckEnableStatus = true;
            this.separator2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.separator2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.separator2ComboBox.EnableOnForm = true;
            this.separator2ComboBox.FormattingEnabled = true;
            this.separator2ComboBox.Name = "separator2ComboBox";
            this.separator2ComboBox.NeedApplyFilter = false;
            this.separator2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.separator2ComboBox.VisibleOnForm = true;
            // 
            // separator1ComboBox
            // 
            resources.ApplyResources(this.separator1ComboBox, "separator1ComboBox");
            this.separator1ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.separator1ComboBox.CheckEnableStatus = true;
            this.separator1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.separator1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.separator1ComboBox.EnableOnForm = true;
            this.separator1ComboBox.FormattingEnabled = true;
            this.separator1ComboBox.Name = "separator1ComboBox";
            this.separator1ComboBox.NeedApplyFilter = false;
            this.separator1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.separator1ComboBox.VisibleOnForm = true;
            // 
            // delimiter1Label_
            // 
            resources.ApplyResources(this.delimiter1Label_, "delimiter1Label_");
            this.delimiter1Label_.Name = "delimiter1Label_";
            // 
            // delimiter2Label_
            // 
            resources.ApplyResources(this.delimiter2Label_, "delimiter2Label_");
            this.delimiter2Label_.Name = "delimiter2Label_";
            // 
            // outputGroupBox_
            // 
            this.outputGroupBox_.Controls.Add(this.isRemoveSpaces_);
            this.outputGroupBox_.Controls.Add(this.enterLengthLabel_);
            this.outputGroupBox_.Controls.Add(this.enterLengthTextBox_);
            this.outputGroupBox_.Controls.Add(this.enterColumnsCountLabel_);
            this.outputGroupBox_.Controls.Add(this.outputButton_);
            this.outputGroupBox_.Controls.Add(this.enterColumnsCountTextBox_);
            this.outputGroupBox_.Controls.Add(this.panel2);
            resources.ApplyResources(this.outputGroupBox_, "outputGroupBox_");
            this.outputGroupBox_.Name = "outputGroupBox_";
            this.outputGroupBox_.TabStop = false;
            // 
            // isRemoveSpaces_
            // 
            resources.ApplyResources(this.isRemoveSpaces_, "isRemoveSpaces_");
            this.isRemoveSpaces_.EnableOnForm = false;
            this.isRemoveSpaces_.Name = "isRemoveSpaces_";
            this.isRemoveSpaces_.UseVisualStyleBackColor = true;
            this.isRemoveSpaces_.VisibleOnForm = false;
            // 
            // enterLengthLabel_
            // 
            resources.ApplyResources(this.enterLengthLabel_, "enterLengthLabel_");
            this.enterLengthLabel_.Name = "enterLengthLabel_";
            // 
            // enterLengthTextBox_
            // 
            resources.ApplyResources(this.enterLengthTextBox_, "enterLengthTextBox_");
            this.enterLengthTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.enterLengthTextBox_.EnableOnForm = true;
            this.enterLengthTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.enterLengthTextBox_.Name = "enterLengthTextBox_";
            this.enterLengthTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.enterLengthTextBox_.UseErrorProvider = true;
            this.enterLengthTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.enterLengthTextBox_.VisibleOnForm = true;
            // 
            // enterColumnsCountLabel_
            // 
            resources.ApplyResources(this.enterColumnsCountLabel_, "enterColumnsCountLabel_");
            this.enterColumnsCountLabel_.Name = "enterColumnsCountLabel_";
            // 
            // outputButton_
            // 
            resources.ApplyResources(this.outputButton_, "outputButton_");
            this.outputButton_.Name = "outputButton_";
            this.outputButton_.UseVisualStyleBackColor = true;
            // 
            // enterColumnsCountTextBox_
            // 
            resources.ApplyResources(this.enterColumnsCountTextBox_, "enterColumnsCountTextBox_");
            this.enterColumnsCountTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.enterColumnsCountTextBox_.EnableOnForm = true;
            this.enterColumnsCountTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.enterColumnsCountTextBox_.Name = "enterColumnsCountTextBox_";
            this.enterColumnsCountTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.enterColumnsCountTextBox_.UseErrorProvider = true;
            this.enterColumnsCountTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveNotRequired;
            this.enterColumnsCountTextBox_.VisibleOnForm = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.outputSplitIntoRadioButton_);
            this.panel2.Controls.Add(this.outputElementRadioButton_);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // outputSplitIntoRadioButton_
            // 
            this.outputSplitIntoRadioButton_.Checked = true;
            resources.ApplyResources(this.outputSplitIntoRadioButton_, "outputSplitIntoRadioButton_");
            this.outputSplitIntoRadioButton_.Name = "outputSplitIntoRadioButton_";
            this.outputSplitIntoRadioButton_.TabStop = true;
            this.outputSplitIntoRadioButton_.UseVisualStyleBackColor = true;
            this.outputSplitIntoRadioButton_.CheckedChanged += new System.EventHandler(this.outputSplitIntoRadioButton__CheckedChanged);
            // 
            // outputElementRadioButton_
            // 
            resources.ApplyResources(this.outputElementRadioButton_, "outputElementRadioButton_");
            this.outputElementRadioButton_.Name = "outputElementRadioButton_";
            this.outputElementRadioButton_.TabStop = true;
            this.outputElementRadioButton_.UseVisualStyleBackColor = true;
            // 
            // SplitTextColumnForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.outputGroupBox_);
            this.Controls.Add(this.delimitersGroupBox_);
            this.Controls.Add(this.helpLabel_);
            this.Controls.Add(this.columnLabel_);
            this.Controls.Add(this.ColumnsComboBox);
            this.Controls.Add(this.cancelButton_);
            this.Controls.Add(this.okButton_);
            this.Name = "SplitTextColumnForm";
            this.delimitersGroupBox_.ResumeLayout(false);
            this.delimitersGroupBox_.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.outputGroupBox_.ResumeLayout(false);
            this.outputGroupBox_.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
