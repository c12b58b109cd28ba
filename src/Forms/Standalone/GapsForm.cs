/*
 * Finds gaps in a numbered sequence stored in one column of the active worksheet and writes the
 * missing values to a new sheet. Choosing a column builds a mask from its first data cell, and the
 * mask marks which characters hold the number. Every change to the column, mask or increment
 * option rebuilds the sorted gapCells_ list through GenerateRecordsRange, which also fills the
 * first and last record boxes. Run then walks gapCells_ between those two bounds and writes either
 * one row per gap range or one row per missing value. recordsRangeKey_ caches the inputs of the
 * last rebuild, so repeated events skip rescanning the sheet.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Standalone
{
    public class GapsForm : BaseForm
    {
        /// <summary>
        /// Parsed values from the chosen column, sorted after each rebuild. Run reads this list by
        /// index, so it must match the current mask and bounds.
        /// </summary>
        public List<GapsCellValue> gapCells_ = new List<GapsCellValue>();

        /// <summary>
        /// Column, mask and increment type joined into one string for the last completed scan. It
        /// is reset to null when a scan is cancelled, so the next event rescans.
        /// </summary>
        string recordsRangeKey_;
        /// <summary>
        /// Mask validation compares only the first character of each symbol, while GetMask appends
        /// the whole string.
        /// </summary>
        private readonly string letterSymbol_ = MessagesRes.GapsForm_Mask_C;
        private readonly string digitSymbol_ = MessagesRes.GapsForm_Mask_N;

        #region INIT
        protected override bool OnInit()
        {
            try
            {
                // The mask stays disabled until a column is selected; the selection handler
                // enables it again.
                maskTextBox.Enabled = maskLabel.Enabled = false;

                BindingComboBox(columnComboBox, DataTypeCombo.Any, null, false);

                // The handlers are called directly with null arguments to bring the mask, radio
                // buttons and record boxes into a consistent starting state. The selection handler
                // returns early when nothing is selected.
                OnColumnComboBoxSelectedIndexChanged(null, null);

                OnMaskTextBoxTextChanged(null, null);

                optionsHidePanel.Init();

                return true;
            }
            catch (Exception ex) { EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null); }

            // Reached only after an exception has been logged against the active workbook's title.
            return false;
        }

        /// <summary>
        /// Builds a mask with one symbol per character of str. A character whose one-character
        /// substring parses as a decimal becomes the digit symbol; any other becomes the letter
        /// symbol. For example, "AB12" gives two letter symbols followed by two digit symbols. Null
        /// or empty input gives an empty string, and the result is upper-cased to match how the
        /// other methods read the mask.
        /// </summary>
        public string GetMask(string str)
        {
            var mask = string.Empty;

            if (string.IsNullOrEmpty(str))
                return mask.ToUpper();

            for (var i = 0; i < str.Length; i++)
            {
                if (TryParseDecimal(str.Substring(i, 1)))
                {
                    mask += digitSymbol_;
                    continue;
                }

                mask += letterSymbol_;
            }

            return mask.ToUpper();
        }
        #endregion

        #region EVENTS
        private void OnColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            maskTextBox.Enabled = maskLabel.Enabled = columnComboBox.SelectedIndex >= 0;

            if (columnComboBox.SelectedIndex == -1)
                return;
            
            using (progress_ = new ProgressFactory(model_, false, true))
            {
                SetStep(MessagesRes.GapsForm_Step_Finding_Gaps, true);

                var columnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, columnComboBox.SelectedItem, XlFindLookIn.xlValues);

                if (Cancel(false, true))
                    return;

                // Row 2 is read as the first value under the header row, and the mask is built
                // from it.
                var val = Convert.ToString(ActiveSheet.Cells[2, columnIndex].Value);

                // Assigning the text raises OnMaskTextBoxTextChanged, which already calls
                // GenerateRecordsRange. The call below then finds the same key and returns, unless
                // the text was unchanged and no event fired.
                maskTextBox.Text = GetMask(val);

                GenerateRecordsRange();
            }
        }

        /// <summary>
        /// Validates the mask. Only the two symbols are allowed, at least one digit symbol is
        /// required, and the digit symbols must form one contiguous block. Letter, digit, digit,
        /// letter passes; digit, letter, digit fails because a digit follows a letter that came
        /// after digits. A valid mask enables the left or right increment option only when a letter
        /// sits on that side. If the checked option becomes disabled, the selection falls back to
        /// no increment.
        /// </summary>
        private void OnMaskTextBoxTextChanged(object sender, EventArgs e)
        {
            var invalidMask = false;
            var hasDigits = false;
            var lettersAfterDigits = false;
            var mask = maskTextBox.Text.ToUpper();

            for (var i = 0; i < mask.Length; i++)
            {
                var ch = mask[i];

                if (ch != digitSymbol_[0] && ch != letterSymbol_[0])
                {
                    invalidMask = true;
                    break;
                }

                if (ch == digitSymbol_[0])
                {
                    if (lettersAfterDigits)
                    {
                        invalidMask = true;
                        break;
                    }

                    hasDigits = true;
                }
                else if (hasDigits)
                    lettersAfterDigits = true;
            }

            // An empty mask never sets hasDigits, so it is shown as invalid.
            if (invalidMask || !hasDigits)
                maskTextBox.BackColor = OwnColors.InvalidValue;
            else 
            {
                maskTextBox.BackColor = OwnColors.ValidValue;

                if (mask.StartsWith(letterSymbol_))
                    incrementLettersToLeftRadioButton.Enabled = true;
                else
                {
                    incrementLettersToLeftRadioButton.Enabled = false;
                    if (incrementLettersToLeftRadioButton.Checked)
                        dontIncrementLettersRadioButton.Checked = true;
                }

                if (mask.EndsWith(letterSymbol_))
                    incrementLettersToRightRadioButton.Enabled = true;
                else
                {
                    incrementLettersToRightRadioButton.Enabled = false;
                    if (incrementLettersToRightRadioButton.Checked)
                        dontIncrementLettersRadioButton.Checked = true;
                }
            }

            // The rebuild runs even for an invalid mask. The record boxes then read the mask
            // colour and mark themselves invalid.
            GenerateRecordsRange();
        }

        /// <summary>
        /// A change of increment type changes StringPart and the cache key, so the list is rebuilt.
        /// </summary>
        private void OnIncrementTypeRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            GenerateRecordsRange();
        }

        /// <summary>
        /// Rescans the selected column and refills gapCells_ and the first and last record boxes.
        /// The number occupies the span from the first to the last digit symbol in the mask.
        /// </summary>
        private void GenerateRecordsRange()
        {
            var updateMask = false;
            var sheet = ActiveSheet;
            var mask = maskTextBox.Text.ToUpper();

            if (string.IsNullOrEmpty(mask))
                return;

            var startIndex = mask.IndexOf(digitSymbol_);
            var endIndex = mask.LastIndexOf(digitSymbol_);

            // True when no character is the digit symbol. The end index is then widened to a fixed
            // 100, and after the scan the mask is rebuilt from the last record.
            if (Regex.Matches(mask, string.Format(@"[^{0}]", digitSymbol_)).Count == mask.Length)
            {
                endIndex = 100;
                updateMask = true;
            }

            var rangeKey = string.Concat((string)columnComboBox.SelectedItem, @" \ ", mask, @" \ ", GetIncrementTypeDescription());

            // The inputs match the last completed scan, so the sheet is not read again.
            if (rangeKey == recordsRangeKey_)
                return;

            recordsRangeKey_ = rangeKey;

            var columnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, columnComboBox.SelectedItem, XlFindLookIn.xlValues);
            var lastRowIndex = SheetHelper.GetLastRowIndex(sheet);

            gapCells_.Clear();

            // Covers the column from row 2 to the last used row; CellValues is indexed from 1.
            var cells = new CellValues(sheet.Range[sheet.Cells[2, columnIndex], sheet.Cells[lastRowIndex, columnIndex]]);

            for (var i = 1; i <= cells.Length; i++)
            {
                if (Cancel(false, true))
                {
                    // Clearing the key on cancel makes the next event rescan instead of relying on
                    // a partial list.
                    recordsRangeKey_ = null;
                    return;
                }

                // Cells whose digit span does not parse as a long are skipped.
                var tag = GetGapsCellValue(Convert.ToString(cells[i, 1]), startIndex, endIndex);

                if (tag == null)
                    continue;

                gapCells_.Add(tag);
            }

            // The order comes from GapsCellValue's own comparison. Run treats neighbours in this
            // list as consecutive candidates.
            gapCells_.Sort();

            if (Cancel(false, true))
            {
                recordsRangeKey_ = null;
                return;
            }
            
            if (gapCells_.Count == 0)
            { 
                firstRecordTextBox.Text = string.Empty;
                lastRecordTextBox.Text = string.Empty;
            }
            else
            {
                // After sorting, the two ends of the list become the default bounds.
                firstRecordTextBox.Text = gapCells_[0].FullValue;
                lastRecordTextBox.Text = gapCells_[gapCells_.Count - 1].FullValue;
            }

            // Setting the mask raises OnMaskTextBoxTextChanged, which runs another rebuild under
            // the new mask.
            if (updateMask)
                maskTextBox.Text = GetMask(lastRecordTextBox.Text);

            // Called directly because assigning unchanged text raises no TextChanged, yet the
            // mask, and with it the validity, may have changed.
            OnFirstRecordTextBoxTextChanged(null, EventArgs.Empty);
            OnLastRecortTextBoxTextChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Splits fullValue around the digit span. With a mask of two letter symbols then three
        /// digit symbols, startIndex is 2 and endIndex is 4, so "AB042" gives number 42, left part
        /// "AB" and an empty right part. Returns null when the span is not a long. StringPart is
        /// the side chosen by the increment option, or empty when letters are not incremented. Run
        /// treats a change in StringPart as a break in the sequence.
        /// </summary>
        private GapsCellValue GetGapsCellValue(string fullValue, int startIndex, int endIndex)
        {
            long num;
            
            if (!TryParseLong(StringHelper.Substring(fullValue, startIndex, endIndex - startIndex + 1), out num))
                return null;

            var leftPart = StringHelper.Substring(fullValue, 0, startIndex);
            var rightPart = StringHelper.Substring(fullValue, endIndex + 1, int.MaxValue);
            string stringPart;

            if (incrementLettersToLeftRadioButton.Checked)
                stringPart = leftPart;
            else if (incrementLettersToRightRadioButton.Checked)
                stringPart = rightPart;
            else
                stringPart = string.Empty;
            
            return new GapsCellValue(num, fullValue, leftPart, rightPart, stringPart);
        }

        /// <summary>
        /// Marks the first bound invalid when the mask is invalid or the text does not parse under
        /// it. OnLastRecortTextBoxTextChanged does the same for the last bound.
        /// </summary>
        private void OnFirstRecordTextBoxTextChanged(object sender, EventArgs e)
        {
            var mask = maskTextBox.Text.ToUpper();
            var startIndex = mask.IndexOf(digitSymbol_);
            var endIndex = mask.LastIndexOf(digitSymbol_);

            if (maskTextBox.BackColor == OwnColors.InvalidValue)
                firstRecordTextBox.BackColor = OwnColors.InvalidValue;
            else
                firstRecordTextBox.BackColor = GetGapsCellValue(firstRecordTextBox.Text, startIndex, endIndex) == null ?
                    OwnColors.InvalidValue :
                    OwnColors.ValidValue;
        }

        private void OnLastRecortTextBoxTextChanged(object sender, EventArgs e)
        {
            var mask = maskTextBox.Text.ToUpper();
            var startIndex = mask.IndexOf(digitSymbol_);
            var endIndex = mask.LastIndexOf(digitSymbol_);

            if (maskTextBox.BackColor == OwnColors.InvalidValue)
                lastRecordTextBox.BackColor = OwnColors.InvalidValue;
            else
                lastRecordTextBox.BackColor = GetGapsCellValue(lastRecordTextBox.Text, startIndex, endIndex) == null ? 
                    OwnColors.InvalidValue : 
                    OwnColors.ValidValue;
        }

        /// <summary>
        /// Hands off to the base form's TryRun.
        /// </summary>
        private void OnDoneButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        /// <summary>
        /// Writes the gaps between the first and last record bounds to a new sheet. A first pass
        /// estimates the output size; a second pass writes either ranges or single records.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Prepare, true);

            var selSheet = ActiveSheet;
            var mask = maskTextBox.Text.ToUpper();
            var startIndex = mask.IndexOf(digitSymbol_);
            var endIndex = mask.LastIndexOf(digitSymbol_);
            // Number of digits in the mask, used to left-pad numbers with zeros.
            var numWidth = endIndex - startIndex + 1;
            int? resultRow = null;
            Worksheet resultSheet = null;

            var firstRecord = GetGapsCellValue(firstRecordTextBox.Text, startIndex, endIndex);
            var lastRecord = GetGapsCellValue(lastRecordTextBox.Text, startIndex, endIndex);

            // The bounds are matched against the sorted list, so the bound texts need not be
            // values from the column. Either index is -1 when no element qualifies, and that skips
            // both loops.
            var firstGapsCellIndex = gapCells_.FindIndex(value => value.CompareByRequiredInfo(firstRecord) >= 0);
            var lastGapsCellIndex = gapCells_.FindLastIndex(value => value.CompareByRequiredInfo(lastRecord) <= 0);

            // Output limit: the sheet's row count minus 100.
            long maxRecordsCount = ActiveSheet.Rows.CountLarge - 100;
            var recordsCount = 0L;
            GapsCellValue previousGapsCellValue = null;

            // Estimates the output rows. A jump within the same string part adds the full
            // difference, and any other step adds one. For example, 41 then 45 adds 4, although
            // only three values are missing.
            for (var i = firstGapsCellIndex; i >= 0 && i <= lastGapsCellIndex; i++)
            {
                if (Cancel(false, true))
                    return;

                var value = gapCells_[i];

                if (previousGapsCellValue != null)
                {
                    if (previousGapsCellValue.StringPart == value.StringPart && value.Number > previousGapsCellValue.Number + 1L)
                        recordsCount += value.Number - previousGapsCellValue.Number;
                    else
                        recordsCount++;
                }

                previousGapsCellValue = value;
            }

            previousGapsCellValue = null;
            // Keeps the user's choice, because range output may be forced below.
            var rangesSelected = rangesRadioButton.Checked;

            if (firstGapsCellIndex != -1 && lastGapsCellIndex != -1 && firstGapsCellIndex <= lastGapsCellIndex)
            {
                previousGapsCellValue = gapCells_[firstGapsCellIndex];

                // Too many single records for one sheet, so output switches to ranges.
                if (recordsCount > maxRecordsCount)
                    rangesRadioButton.Checked = true;

                // Largest number that fits the digit span; a three-digit span gives 999.
                var maxNumber = Convert.ToInt64(Math.Pow(10d, numWidth) - 1d);

                if (rangesRadioButton.Checked)
                {
                    for (var i = firstGapsCellIndex + 1; i <= lastGapsCellIndex; i++)
                    {
                        if (Cancel(false, true))
                            return;

                        var value = gapCells_[i];
                        var stringPartChanged = previousGapsCellValue.StringPart != value.StringPart;

                        // A gap is either a change of string part or a step greater than one.
                        if (stringPartChanged || value.Number > previousGapsCellValue.Number + 1L)
                        {
                            // With previous 41 and next 45 under prefix "AB" and width 3, this
                            // gives "AB042_AB044". With next 43 only "AB042" is written, since one
                            // value is missing. A change of string part always writes both ends.
                            var range = string.Concat(
                                previousGapsCellValue.Prefex,
                                Math.Min(previousGapsCellValue.Number + 1L, maxNumber).ToString().PadLeft(numWidth, '0'),
                                previousGapsCellValue.Suffix,
                                !stringPartChanged && value.Number - previousGapsCellValue.Number <= 2L ?
                                    string.Empty :
                                    string.Concat(@"_", value.Prefex, Math.Max(value.Number - 1L, 0L).ToString().PadLeft(numWidth, '0'), value.Suffix));

                            // The result sheet and its header row are created only at the first
                            // gap, so no sheet appears when there are none.
                            if (!resultRow.HasValue)
                            {
                                resultSheet = BookHelper.AddWorksheet(model_.ExcelApplication);
                                BookHelper.SetSheetName(resultSheet, model_, string.Concat(selSheet.Name, @"_", MessagesRes.GapsForm_Gaps), progress_);
                                resultSheet.Range[@"A1", Type.Missing].Value2 = MessagesRes.GapsForm_Missing_Record;
                                resultSheet.Range[@"", Type.Missing].Value2 = MessagesRes.GapsForm_Number_of_missing_records;
                                resultRow = 2;
                            }

                            resultSheet.Range[string.Concat(@"", resultRow.ToString()), Type.Missing].Value2 = string.Concat(@"", range);
                            // Missing count for the row, for example 3 when 45 follows 41. It is
                            // left blank when the string part changed.
                            resultSheet.Range[string.Concat(@"", resultRow.ToString()), Type.Missing].Value2 = stringPartChanged ?
                                string.Empty :
                                (value.Number - previousGapsCellValue.Number - 1L).ToString();

                            resultRow++;
                        }

                        previousGapsCellValue = value;
                    }
                }
                else
                {
                    CellValuesByColumn cellValues = null;
                    var createSheet = true;
                    var index = 1;

                    for (var i = firstGapsCellIndex + 1; i <= lastGapsCellIndex; i++)
                    {
                        if (Cancel(false, true))
                            return;

                        var value = gapCells_[i];
                        var stringPartChanged = previousGapsCellValue.StringPart != value.StringPart;

                        if (stringPartChanged || value.Number > previousGapsCellValue.Number + 1L)
                        {
                            if (createSheet)
                            {
                                resultSheet = BookHelper.AddWorksheet(model_.ExcelApplication);
                                BookHelper.SetSheetName(resultSheet, model_, string.Concat(selSheet.Name, @"_", MessagesRes.GapsForm_Gaps), progress_);
                                // Buffer for column A from row 2, sized from the estimate
                                // recordsCount.
                                cellValues = new CellValuesByColumn(resultSheet.Range[resultSheet.Cells[2, 1], resultSheet.Cells[recordsCount + 2L, 1]]);
                                resultSheet.Range[@"A1", Type.Missing].Value2 = MessagesRes.SM_Missing_Records;
                                createSheet = false;
                            }

                            // Across a string-part change, a single range entry is written.
                            // Otherwise each missing number gets its own row, so 41 then 45 writes
                            // 042, 043 and 044 with the next value's prefix and suffix.
                            if (stringPartChanged)
                                cellValues[index++, 1] = string.Concat(
                                    @"",
                                    previousGapsCellValue.Prefex,
                                    Math.Min(previousGapsCellValue.Number + 1L, maxNumber).ToString().PadLeft(numWidth, '0'),
                                    previousGapsCellValue.Suffix,
                                    string.Concat(@"_", value.Prefex, Math.Max(value.Number - 1L, 0L).ToString().PadLeft(numWidth, '0'), value.Suffix));
                            else
                                for (var number = previousGapsCellValue.Number + 1L; number < value.Number; number++)
                                    cellValues[index++, 1] = string.Concat(
                                        @"",
                                        value.Prefex,
                                        Math.Min(number, maxNumber).ToString().PadLeft(numWidth, '0'),
                                        value.Suffix);
                        }

                        previousGapsCellValue = value;
                    }

                    if (cellValues != null)
                        cellValues.DisposeAllCollumn();
                }
            }

            if (Cancel(false, true))
                return;

            SetStep(MessagesRes.ProgressForm_Finalising, true);

            if (resultSheet == null)
            {
                // No sheet was created. A null previous value means no element fell within the
                // bounds; otherwise the bounds matched but nothing was missing.
                ViewsHelper.ShowMessage(previousGapsCellValue == null ?
                    MessagesRes.GapsForm_Sorry_no_any_column_value_matches_the_mask :
                    MessagesRes.GapsForm_No_gaps_detected);

                return;
            }

            var sumCommentValue = string.Format(MessagesRes.GapsForm_Comment, columnComboBox.SelectedItem,
                maskTextBox.Text, rangesRadioButton.Checked ? rangesRadioButton.Text : recordsRadioButton.Text,
                gapCells_[firstGapsCellIndex].FullValue,
                gapCells_[lastGapsCellIndex].FullValue,
                GetIncrementTypeDescription()
            );

            // Range output totals the count column with the worksheet Sum function; record output
            // counts the rows below the header.
            if (rangesRadioButton.Checked)
            {
                var lastRow = SheetHelper.GetLastRowIndex(resultSheet);
                Range missingRange = resultSheet.Range[resultSheet.Cells[2, 2], resultSheet.Cells[lastRow, 2]];
                var number = function_.Sum(missingRange);

                sumCommentValue += string.Format(" {0} {1}", MessagesRes.BaseForm_Records, number);
            }
            else
                sumCommentValue += string.Format(" {0} {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);

            BaseForm.SetToolComment(resultSheet, selSheet, MessagesRes.GapsForm_Gap_Detection, 
                sumCommentValue, true, null);

            SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
            
            ConvertToTable(resultSheet, false, false, true);

            // Tells the user that their choice of single records was replaced by range output.
            if (recordsCount > maxRecordsCount && !rangesSelected)
                ViewsHelper.ShowMessage(MessagesRes.GapsTest_more1M);
        }
        #endregion
        
        #region MISC
        /// <summary>
        /// Returns the caption text for the checked increment option. The text also forms part of
        /// recordsRangeKey_, and the method throws when no option is checked.
        /// </summary>
        private string GetIncrementTypeDescription()
        {
            if (dontIncrementLettersRadioButton.Checked || incrementLettersToLeftRadioButton.Checked)
                return dontIncrementLettersRadioButton.Checked ? MessagesRes.GapsForm_Dont_increment_letters :
                    MessagesRes.GapsForm_Increment_letters_to_left;
            else if (incrementLettersToRightRadioButton.Checked)
                return MessagesRes.GapsForm_Increment_letters_to_right;
            else
                throw new Exception(@"Error!!!");
        }
        #endregion

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        public GapsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer layout: wires the mask, column, record and increment handlers, checks
        /// no-increment and range output by default, and starts the options panel collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GapsForm));
            recordsRangeGroupBox = new System.Windows.Forms.GroupBox();
            lastRecordTextBox = new OwnTextBox();
            firstRecordTextBox = new OwnTextBox();
            lastRecordLabel = new System.Windows.Forms.Label();
            firstRecordLabel = new System.Windows.Forms.Label();
            incrementTypeGroupBox = new System.Windows.Forms.GroupBox();
            dontIncrementLettersRadioButton = new System.Windows.Forms.RadioButton();
            incrementLettersToLeftRadioButton = new System.Windows.Forms.RadioButton();
            incrementLettersToRightRadioButton = new System.Windows.Forms.RadioButton();
            maskTextBox = new OwnTextBox();
            columnComboBox = new OwnComboBox();
            maskLabel = new System.Windows.Forms.Label();
            columnLabel = new System.Windows.Forms.Label();
            doneButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            outputGroupBox = new System.Windows.Forms.GroupBox();
            rangesRadioButton = new OwnRadioButton();
            recordsRadioButton = new OwnRadioButton();
            optionsHidePanel = new OwnHidePanel();
            tooltipLabel = new OwnTooltipLabel();
            helpTooltipLabel = new OwnTooltipLabel();
            recordsRangeGroupBox.SuspendLayout();
            incrementTypeGroupBox.SuspendLayout();
            outputGroupBox.SuspendLayout();
            optionsHidePanel.SuspendLayout();
            SuspendLayout();


            // recordsRangeGroupBox
            recordsRangeGroupBox.Controls.Add(lastRecordTextBox);
            recordsRangeGroupBox.Controls.Add(firstRecordTextBox);
            recordsRangeGroupBox.Controls.Add(lastRecordLabel);
            recordsRangeGroupBox.Controls.Add(firstRecordLabel);
            resources.ApplyResources(recordsRangeGroupBox, @"ha7g8uDGBQ");
            recordsRangeGroupBox.Name = @"ha7g8uDGBQ";
            recordsRangeGroupBox.TabStop = false;


            // lastRecordTextBox
            resources.ApplyResources(lastRecordTextBox, @"N5agHXYVnn");
            lastRecordTextBox.EnableOnForm = true;
            lastRecordTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            lastRecordTextBox.Name = @"N5agHXYVnn";
            lastRecordTextBox.Type = DataType.Text;
            lastRecordTextBox.VisibleOnForm = true;
            lastRecordTextBox.TextChanged += new EventHandler(OnLastRecortTextBoxTextChanged);


            // firstRecordTextBox
            resources.ApplyResources(firstRecordTextBox, @"n3vgIWaS0F");
            firstRecordTextBox.EnableOnForm = true;
            firstRecordTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            firstRecordTextBox.Name = @"n3vgIWaS0F";
            firstRecordTextBox.Type = DataType.Text;
            firstRecordTextBox.VisibleOnForm = true;
            firstRecordTextBox.TextChanged += new EventHandler(OnFirstRecordTextBoxTextChanged);


            // lastRecordLabel
            resources.ApplyResources(lastRecordLabel, @"bnpgEdqypw");
            lastRecordLabel.Name = @"bnpgEdqypw";


            // firstRecordLabel
            resources.ApplyResources(firstRecordLabel, @"bQ2g1tUUYS");
            firstRecordLabel.Name = @"bQ2g1tUUYS";


            // incrementTypeGroupBox
            incrementTypeGroupBox.Controls.Add(dontIncrementLettersRadioButton);
            incrementTypeGroupBox.Controls.Add(incrementLettersToLeftRadioButton);
            incrementTypeGroupBox.Controls.Add(incrementLettersToRightRadioButton);
            resources.ApplyResources(incrementTypeGroupBox, @"UjNg0iDGA8");
            incrementTypeGroupBox.Name = @"UjNg0iDGA8";
            incrementTypeGroupBox.TabStop = false;


            // dontIncrementLettersRadioButton
            dontIncrementLettersRadioButton.Checked = true;
            resources.ApplyResources(dontIncrementLettersRadioButton, @"BBHgV3ihg7");
            dontIncrementLettersRadioButton.Name = @"BBHgV3ihg7";
            dontIncrementLettersRadioButton.TabStop = true;
            dontIncrementLettersRadioButton.UseVisualStyleBackColor = true;
            dontIncrementLettersRadioButton.CheckedChanged += new EventHandler(OnIncrementTypeRadioButtonCheckedChanged);


            // incrementLettersToLeftRadioButton
            resources.ApplyResources(incrementLettersToLeftRadioButton, @"duegYSyxGp");
            incrementLettersToLeftRadioButton.Name = @"duegYSyxGp";
            incrementLettersToLeftRadioButton.UseVisualStyleBackColor = true;
            incrementLettersToLeftRadioButton.CheckedChanged += new EventHandler(OnIncrementTypeRadioButtonCheckedChanged);


            // incrementLettersToRightRadioButton
            resources.ApplyResources(incrementLettersToRightRadioButton, @"SPiguvOMeW");
            incrementLettersToRightRadioButton.Name = @"SPiguvOMeW";
            incrementLettersToRightRadioButton.UseVisualStyleBackColor = true;
            incrementLettersToRightRadioButton.CheckedChanged += new EventHandler(OnIncrementTypeRadioButtonCheckedChanged);


            // maskTextBox
            resources.ApplyResources(maskTextBox, @"xw8gxCBLiA");
            maskTextBox.EnableOnForm = true;
            maskTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            maskTextBox.Name = @"xw8gxCBLiA";
            maskTextBox.Type = DataType.Text;
            maskTextBox.VisibleOnForm = true;
            maskTextBox.TextChanged += new EventHandler(OnMaskTextBoxTextChanged);


            // columnComboBox
            resources.ApplyResources(columnComboBox, @"IB5gZMUkpi");
            columnComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            columnComboBox.CheckEnableStatus = true;
            columnComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            columnComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            columnComboBox.EnableOnForm = true;
            columnComboBox.FormattingEnabled = true;
            columnComboBox.Name = @"IB5gZMUkpi";
            columnComboBox.NeedApplyFilter = false;
            columnComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            columnComboBox.VisibleOnForm = true;
            columnComboBox.SelectedIndexChanged += new EventHandler(OnColumnComboBoxSelectedIndexChanged);


            // maskLabel
            resources.ApplyResources(maskLabel, @"QAIgoqKsaD");
            maskLabel.Name = @"QAIgoqKsaD";


            // columnLabel
            resources.ApplyResources(columnLabel, @"Vyrg3qKnKc");
            columnLabel.Name = @"Vyrg3qKnKc";


            // doneButton
            resources.ApplyResources(doneButton, @"TKggNO2Dei");
            doneButton.DialogResult = DialogResult.OK;
            doneButton.Name = @"TKggNO2Dei";
            doneButton.UseVisualStyleBackColor = true;
            doneButton.Click += new EventHandler(OnDoneButtonClick);


            // cancelButton
            resources.ApplyResources(cancelButton, @"TJDghHZx26");
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = @"TJDghHZx26";
            cancelButton.UseVisualStyleBackColor = true;


            // outputGroupBox
            outputGroupBox.Controls.Add(rangesRadioButton);
            outputGroupBox.Controls.Add(recordsRadioButton);
            resources.ApplyResources(outputGroupBox, @"hyjgKfDtkf");
            outputGroupBox.Name = @"hyjgKfDtkf";
            outputGroupBox.TabStop = false;


            // rangesRadioButton
            rangesRadioButton.Checked = true;
            rangesRadioButton.EnableOnForm = true;
            resources.ApplyResources(rangesRadioButton, @"KTVgnHilGZ");
            rangesRadioButton.Name = @"KTVgnHilGZ";
            rangesRadioButton.TabStop = true;
            rangesRadioButton.Tag = @"PrimaryKeyControl";
            rangesRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            rangesRadioButton.UseVisualStyleBackColor = true;
            rangesRadioButton.VisibleOnForm = true;


            // recordsRadioButton
            recordsRadioButton.EnableOnForm = true;
            resources.ApplyResources(recordsRadioButton, @"OsHgLYNtvh");
            recordsRadioButton.Name = @"OsHgLYNtvh";
            recordsRadioButton.Tag = @"PrimaryKeyControl";
            recordsRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            recordsRadioButton.UseVisualStyleBackColor = true;
            recordsRadioButton.VisibleOnForm = true;


            // optionsHidePanel
            optionsHidePanel.CollapseState = true;
            optionsHidePanel.Controls.Add(outputGroupBox);
            optionsHidePanel.Controls.Add(incrementTypeGroupBox);
            optionsHidePanel.Controls.Add(recordsRangeGroupBox);
            resources.ApplyResources(optionsHidePanel, @"F0egS70FRP");
            optionsHidePanel.Name = @"F0egS70FRP";


            // tooltipLabel
            resources.ApplyResources(tooltipLabel, @"RXjgBxGK5L");
            tooltipLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            tooltipLabel.LinkColor = System.Drawing.SystemColors.Highlight;
            tooltipLabel.Name = @"RXjgBxGK5L";


            // helpTooltipLabel
            helpTooltipLabel.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(helpTooltipLabel, @"MHPg743TQ0");
            helpTooltipLabel.ForeColor = OwnColors.Blue;
            helpTooltipLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            helpTooltipLabel.LinkColor = OwnColors.Blue;
            helpTooltipLabel.Name = @"MHPg743TQ0";
            helpTooltipLabel.TabStop = true;


            // GapsForm
            resources.ApplyResources(this, @"$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(helpTooltipLabel);
            Controls.Add(optionsHidePanel);
            Controls.Add(maskTextBox);
            Controls.Add(columnComboBox);
            Controls.Add(maskLabel);
            Controls.Add(columnLabel);
            Controls.Add(doneButton);
            Controls.Add(cancelButton);
            Name = @"GapsForm";
            recordsRangeGroupBox.ResumeLayout(false);
            recordsRangeGroupBox.PerformLayout();
            incrementTypeGroupBox.ResumeLayout(false);
            outputGroupBox.ResumeLayout(false);
            optionsHidePanel.ResumeLayout(false);
            optionsHidePanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OwnComboBox columnComboBox;
        private System.Windows.Forms.Button doneButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.Label maskLabel;
        private OwnTextBox maskTextBox;
        private System.Windows.Forms.GroupBox incrementTypeGroupBox;
        private System.Windows.Forms.RadioButton dontIncrementLettersRadioButton;
        private System.Windows.Forms.RadioButton incrementLettersToLeftRadioButton;
        private System.Windows.Forms.RadioButton incrementLettersToRightRadioButton;
        private System.Windows.Forms.GroupBox recordsRangeGroupBox;
        private OwnTextBox lastRecordTextBox;
        private OwnTextBox firstRecordTextBox;
        private System.Windows.Forms.Label lastRecordLabel;
        private System.Windows.Forms.Label firstRecordLabel;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private OwnRadioButton rangesRadioButton;
        private OwnRadioButton recordsRadioButton;
        private OwnHidePanel optionsHidePanel;
        private OwnTooltipLabel tooltipLabel;
        private OwnTooltipLabel helpTooltipLabel;
    }
}
