/*
 * Finds gaps in a sequence of numbered values in one column of the destination data and writes
 * them to a new worksheet. The reference field is picked in a combo box and the mask in a text
 * box. At run time an empty mask is filled in from the first 20 values of the selected column, and
 * the mask text is checked for one unbroken run of number symbols. PrepareRun keeps the values
 * that match the mask, orders them by prefix and number, and records each jump of more than one
 * between neighbours that share a prefix. It then writes either one row per gap or one row per
 * missing value. Run formats the sheet that PrepareRun created, and UpdateAuditLog reports the
 * first and last matching values and the gap figures left in fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using XlFindLookIn = Microsoft.Office.Interop.Excel.XlFindLookIn;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class GapsTest: TestForm
    {
        #region Private Data Members
        /// <summary>
        /// Sheet created by PrepareRun in the destination workbook; when it is set, Run removes its
        /// name from exitSheets.
        /// </summary>
        private Worksheet resultWorksheet;
        /// <summary>
        /// Total of missing values from the last PrepareRun, returned by GetCountResultRow; it
        /// keeps its old value when PrepareRun returns before writing a sheet.
        /// </summary>
        private double _resultRow = 0;
        /// <summary>
        /// Size of the most recent gap found in PrepareRun, not the sum of all gaps; UpdateAuditLog
        /// compares it with _lastRow.
        /// </summary>
        private long _differenceRecords = 0;
        /// <summary>
        /// Text of the first value that matched the mask, in prefix-then-number order; it stays
        /// null when no value matched.
        /// </summary>
        private string _firstRecord = null;
        /// <summary>
        /// Text of the last matching value visited; when it and _firstRecord are both null,
        /// UpdateAuditLog logs that no value matches the mask.
        /// </summary>
        private string _lastRecord = null;
        /// <summary>
        /// Row count of the result sheet less 100; totals above it force the gap-per-row output.
        /// </summary>
        private long _lastRow;
        #endregion

        protected override bool OnInit()
        {
            // Rebinds the field list on every init, so the combo box reflects the current
            // AnyFields.
            BindCombobox(RefComboBox_T, AnyFields, true);
            // Handlers are attached only on the first init; attaching them on every call would run
            // them more than once per event.
            if (!IsInit)
            {
                RefComboBox_T.SelectedIndexChanged += RefComboBox_T_SelectedIndexChanged;
                gapsMaskTextBox_T.CustomValidation += gapsMaskTextBox_T_CustomValidation;
            }
            return true;
        }

        /// <summary>
        /// Suggests a mask from the selected column only when the form is loaded, runs in run-time
        /// mode, has an empty mask and reads an Excel source; in every other case it leaves the
        /// text unchanged.
        /// </summary>
        private void RefComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loaded)
            {
                // With no source data there is no sheet to read, so nothing is suggested.
                if (module_.GetSourceData(test) == null)
                    return;

                if (runTimeMode && String.IsNullOrEmpty(gapsMaskTextBox_T.Text) && module_.GetSourceData(test).TypeSource == SuperModules.Model.TypeSourceEnum.Excel)
                {
                    Worksheet ws = activeSourceSheet;
                    var temp = new SortedList<string, string>();
                    // -1 means the selected caption was not found among the sheet values; the mask
                    // is then cleared.
                    int j = GetColumnIndexByCaptionGeneralTest(ws, RefComboBox_T.SelectedItem, XlFindLookIn.xlValues);
                    if (j == -1)
                    {
                        gapsMaskTextBox_T.Text = string.Empty;
                        return;
                    }
                    LastRow = SheetHelper.GetLastRowIndex(ws);
                    // Row 1 is skipped as the caption row, so data is read from row 2 down to the
                    // sheet's last used row.
                    CellValuesByColumn cellValues = new CellValuesByColumn(ws.Range[ws.Cells[2, j], ws.Cells[LastRow, j]]);
                    // Only the first 20 data values are sampled, and fewer if the column is
                    // shorter; cellValues is indexed from 1.
                    for (var i = 1; i <= Math.Min(cellValues.Length, 20); i++)
                    {
                        string mask = GetMask(Convert.ToString(cellValues[i, 1]));
                        // Keeps distinct masks only; the SortedList orders them with the default
                        // string comparer.
                        if (!temp.ContainsKey(mask))
                        {
                            temp.Add(mask, "");
                        }
                    }
                    var list = temp.Select(x => x.Key).ToList();
                    if (list.Count > 0)
                    {
                        // The mask that sorts last is chosen, not the most frequent one: with two
                        // masks sampled, the one later in string order wins.
                        gapsMaskTextBox_T.Text = list[list.Count - 1];
                    }
                    else
                    {
                        gapsMaskTextBox_T.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Marks the mask valid or invalid by colour only. Every character must be an SM_MASK_C or
        /// an SM_Mask_N symbol, the SM_Mask_N symbols must form one unbroken run, and at least one
        /// of them must be present.
        /// </summary>
        private void gapsMaskTextBox_T_CustomValidation(object sender, EventArgs e)
        {
            bool _isInvalidValue = false;
            bool hasMask = false;
            bool afterMask = false;
            // Upper-casing the text lets lower-case symbols pass.
            string s = gapsMaskTextBox_T.Text.ToUpper();
            for (int j = 0; j < s.Length; j++)
            {
                var tmp = s[j];
                var t = tmp.ToString();

                // Any character other than the two symbols stops the scan and marks the mask
                // invalid.
                if ((t != MessagesRes.SM_MASK_C) && (t != MessagesRes.SM_Mask_N))
                {
                    _isInvalidValue = true;
                    break;
                }

                if (t == MessagesRes.SM_Mask_N)
                {
                    // An N symbol after a C that followed earlier N symbols starts a second run,
                    // so a pattern like N C N is rejected.
                    if (afterMask)
                    {
                        _isInvalidValue = true;
                        break;
                    }
                    hasMask = true;
                }
                else if (hasMask)
                {
                    // Records that the run of N symbols has ended; later C symbols are still
                    // accepted, but a later N is not.
                    afterMask = true;
                }
            }

            // An empty mask has no N symbol, so it is coloured invalid.
            gapsMaskTextBox_T.BackColor = (_isInvalidValue || !hasMask) ? OwnColors.InvalidValue : OwnColors.ValidValue;
        }

        public override void UpdateForm()
        {
            // Runs the suggestion again whenever the form is refreshed at run time while the mask
            // is still empty.
            if (runTimeMode && string.IsNullOrEmpty(gapsMaskTextBox_T.Text))
            {
                RefComboBox_T_SelectedIndexChanged(null, null);
            }
        }

        public override void UpdateAuditLog()
        {
            string comment = string.Empty;
            // Logs the chosen reference field, then the mask text under labelOutput's caption.
            AuditLog(labelRep, GetTextValueControl(refComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
            AuditLog(labelOutput, GetTextValueControl(tbAllOnly, null, false, false, ""), DelimiterLogEnum.CR, null);
            // The output line names the checked radio button: Summary when rbSummary is checked,
            // otherwise List of Gaps.
            AuditLog(rbSummary, MessagesRes.GapsTest_Output, GetBoolValueControl(rbSummary) ? rbSummary.Text : rbList.Text, DelimiterLogEnum.CR, "");
            AuditLog(null, MessagesRes.GapsTest_FirstRecord, _firstRecord, DelimiterLogEnum.CR, "");
            AuditLog(null, MessagesRes.GapsTest_LastRecord, _lastRecord, DelimiterLogEnum.CR, "");
            // Both values are null when PrepareRun found no value matching the mask, or has not
            // yet set them.
            if (_firstRecord == null && _lastRecord == null)
            {
                comment = string.Format(TestRes.TwoColumnMatch + CR + TestRes.GapsExcludes, MessagesRes.GapsForm_Sorry_no_any_column_value_matches_the_mask);
                AuditLog(null, string.Empty, comment, DelimiterLogEnum.CR, "");
            }
            // _differenceRecords holds only the latest gap, so this note appears when that single
            // gap is larger than the sheet's row limit.
            if (_differenceRecords > _lastRow)
            {
                comment = string.Format(MessagesRes.GapsTest_more1M, _lastRecord);
                AuditLog(null, string.Empty, comment, DelimiterLogEnum.CR, "");
            }
        }

        /// <summary>
        /// Maps each character to one mask symbol. A digit becomes GapsForm_Mask_N and anything
        /// else becomes GapsForm_Mask_C; Char.IsDigit also counts digits from other Unicode
        /// scripts. A null or empty string gives an empty mask. The result is upper-cased so it can
        /// be compared with the upper-cased mask from the text box.
        /// </summary>
        public string GetMask(string str)
        {
            string mask="";
            if (!String.IsNullOrEmpty(str))
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsDigit(str[i]))
                        mask += MessagesRes.GapsForm_Mask_N;
                    else
                        mask += MessagesRes.GapsForm_Mask_C;
                }
            }
            return mask.ToUpper();
        }

        /// <summary>
        /// Splits a value into prefix, number and suffix according to the mask, and returns null
        /// when the value does not fit. With onlyNumber the whole value must parse as a long, and
        /// the prefix and suffix are empty.
        /// </summary>
        private GapsCellValue GetNumericFromValueUsingMask(string fullValue, string mask, string MR_SM_Mask_N, bool onlyNumber = false)
        {
            long number;
            if (onlyNumber)
            {
                if (BaseForm.TryParseLong(fullValue, out number))
                {
                    return new GapsCellValue(number, fullValue, string.Empty, string.Empty, string.Empty);
                }
                else
                {
                    return null;
                }
            }
            // The value's own mask must equal the given mask exactly, so values of a different
            // length or shape are dropped.
            if (GetMask(fullValue) != mask)
            {
                return null;
            }
            // The number runs from the first to the last N symbol of the mask. For example, N
            // symbols at positions 2 to 5 of the value AB0123X give the number 123, the prefix AB
            // and the suffix X.
            int indMask1 = mask.IndexOf(MR_SM_Mask_N);
            int indMask2 = mask.LastIndexOf(MR_SM_Mask_N);

            if (fullValue.Length < indMask2 - indMask1 + 1)
            {
                return null;
            }
            // A run that does not parse as a long, for example one too long to fit, drops the
            // value.
            if (!(BaseForm.TryParseLong(StringHelper.Substring(fullValue, indMask1, indMask2 - indMask1 + 1), out number)))
            {
                return null;
            }
            string prefix = StringHelper.Substring(fullValue, 0, indMask1);
            string suffix = StringHelper.Substring(fullValue, indMask2 + 1, int.MaxValue);
            return new GapsCellValue(number, fullValue, prefix, suffix, string.Empty);
        }

        public override void PrepareRun() {
            var refColumn = test.GetValue(this.refComboBox);

            // Reads from the destination data; the using block disposes the reader whenever
            // PrepareRun returns, including on cancel.
            using (AnyValuesCM source = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false)) {

                this.LastColumn = source.SourceData.LastCol;

                int num = source.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == refColumn));
                string mask = test.GetValue(this.tbAllOnly).ToUpper();
                // firstIndickMask is where the number starts, so the text before it is the prefix;
                // maskLength is the width of the number run and is used for zero padding. N
                // symbols at positions 2 to 5 give 2 and 4.
                int firstIndickMask = mask.IndexOf(MessagesRes.SM_Mask_N);
                int maskLength = mask.LastIndexOf(MessagesRes.SM_Mask_N) - firstIndickMask + 1;

                // Cancel is checked between stages and every 1000 rows. A true result ends
                // PrepareRun at once, before the sheet exists or after it has been partly written.
                if (Cancel(false, true)) {
                    return;
                }

                // Groups row indexes by cell text, ordered by text; each list holds its rows in
                // ascending order.
                SortedList<string, List<int>> sortedIndexValies = new SortedList<string, List<int>>();

                source.SetReadingMethod(num, true);

                for (int index = 1; index <= source.Lenght; ++index) {

                    if (index % 1000 == 0 && Cancel(false, true))
                        return;

                    string str = Convert.ToString(source[index, num]);

                    if (!sortedIndexValies.ContainsKey(str))
                        sortedIndexValies.Add(str, new List<int>());

                    sortedIndexValies[str].Add(index);
                }

                string MR_SM_Mask_N = MessagesRes.SM_Mask_N;

                bool onlyNumber = false;

                // onlyNumber decides whether values are parsed whole, with no prefix or suffix.
                if (Regex.Matches(mask, string.Format(MessagesRes.GapsTest_Numeric, MR_SM_Mask_N)).Count == mask.Length) {
                    onlyNumber = true;
                }

                bool isFirstTime = true;
                long differenceRecords = 0L;
                // Next row of the list output; while it has no value, the first gap goes to row 2.
                int? _rowResultSheet = new int?();

                if (Cancel(false, true))
                    return;

                // The key is prefix and number, and the value is the first row found for that key.
                // Sorting orders values by prefix and then numerically, whatever their text order.
                SortedList<Tuple<string, long>, int> sortedIndexJnlN = new SortedList<Tuple<string, long>, int>();

                if (Cancel(false, true))
                    return;

                int numberIndex = 0;

                foreach (KeyValuePair<string, List<int>> pair in sortedIndexValies)
                {
                    foreach (int index in pair.Value)
                    {
                        GapsCellValue numberItem = this.GetNumericFromValueUsingMask(Convert.ToString(source[index, num]), mask, MR_SM_Mask_N, onlyNumber);
                        if (numberItem == null)
                        {
                            continue;
                        }
                        // Row indexes start at 1, so 0 means no value has matched yet; the first
                        // match is the one whose text sorts first.
                        if (numberIndex == 0)
                        {
                            numberIndex = index;
                        }
                        // With onlyNumber the prefix is empty, so all values fall into one
                        // sequence.
                        var jnlKey = Tuple.Create(onlyNumber ? string.Empty : Convert.ToString(source[index, num]).Substring(0, firstIndickMask), numberItem.Number);
                        if (!sortedIndexJnlN.ContainsKey(jnlKey))
                        {
                            sortedIndexJnlN.Add(jnlKey, index);
                        }
                    }
                }

                sortedIndexValies.Clear();

                if (Cancel(false, true))
                    return;

                // Nothing matched the mask: no sheet is created and the result count keeps its
                // previous value.
                if (numberIndex == 0)
                    return;

                // The first matching value seeds the previous item, so the first key in the loop
                // is compared against it.
                string prevJnl = Convert.ToString(source[numberIndex, num]);
                GapsCellValue firstItem = GetNumericFromValueUsingMask(prevJnl, mask, MR_SM_Mask_N, onlyNumber);
                long indexPrevJnlN = 0L;
                string prevJnlSuf = string.Empty;
                if (firstItem != null)
                {
                    indexPrevJnlN = firstItem.Number;
                    prevJnlSuf = firstItem.Suffix;
                }
                _differenceRecords = 0L;

                var gapsItems = new List<GapsListItem>();
                bool isNewPrefix = false;

                if (Cancel(false, true))
                    return;

                // Iterating sortedIndexJnlN visits each distinct prefix and number once, by prefix
                // and then in ascending number order. Duplicates keep only the first row seen, so
                // they never create a negative or zero gap.
                foreach (KeyValuePair<Tuple<string, long>, int> kvp in sortedIndexJnlN)
                {
                    int index = kvp.Value;
                    string currJnl = Convert.ToString(source[index, num]);

                    var gapsCurrVal = GetNumericFromValueUsingMask(currJnl, mask, MR_SM_Mask_N, onlyNumber);

                    if (gapsCurrVal == null)
                    {
                        isNewPrefix = true;
                        continue;
                    }

                    var currJnlN = gapsCurrVal.Number;
                    if (currJnlN == -1L)
                    {
                        continue;
                    }

                    if (isFirstTime)
                    {
                        _firstRecord = currJnl;
                        isFirstTime = false;
                    }

                    var currJnlSuf = gapsCurrVal.Suffix;
                    _lastRecord = currJnl;

                    if (isNewPrefix == true)
                    {
                        isNewPrefix = false;
                    }
                    else if (prevJnl.Substring(0, firstIndickMask) == currJnl.Substring(0, firstIndickMask) && currJnlN > indexPrevJnlN + 1L)
                    {
                        // A gap counts only within one prefix and only when the number jumps by
                        // more than one. For example, 4 followed by 7 adds 2 (for 5 and 6) to the
                        // total and stores a gap item from 4 to 7.
                        differenceRecords += (currJnlN - indexPrevJnlN - 1L);
                        _differenceRecords = currJnlN - indexPrevJnlN - 1L;

                        gapsItems.Add(new GapsListItem()
                        {
                            currJnl = currJnl,
                            currJnlN = currJnlN,
                            currJnlSuf = currJnlSuf,
                            prevJnl = prevJnl,
                            prevJnlN = indexPrevJnlN,
                            prevJnlSuf = prevJnlSuf,
                            missedRecords = _differenceRecords
                        });
                    }

                    // The current value becomes the previous one whether or not a gap was found,
                    // so after a prefix change comparison restarts from the first number of the
                    // new prefix.
                    indexPrevJnlN = currJnlN;
                    prevJnl = currJnl;
                    prevJnlSuf = currJnlSuf;
                }

                Utils.Release<SortedList<Tuple<string, long>, int>>(ref sortedIndexJnlN);
                // The sheet is named with labelAll's text, and Run finds it again by this name.
                resultWorksheet = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);
                resultWorksheet.Name = test.GetText(this.labelAll, null);

                // Leaves 100 rows of headroom below the sheet's full row count.
                _lastRow = resultWorksheet.Rows.CountLarge - 100;

                if (Cancel(false, true))
                    return;

                // A total too large for one row per missing value forces the gap-per-row layout,
                // even when Summary is chosen.
                if (GetBoolValueControl(rbList) || differenceRecords > _lastRow)
                {
                    // List

                    resultWorksheet.Range["A1"].Value2 = MessagesRes.SM_Missing_Records;
                    resultWorksheet.Range["A3"].Value2 = MessagesRes.SM_Number_of_missing_records;
                    // The total is summed again while the rows are written, so _resultRow reflects
                    // what this output reports.
                    differenceRecords = 0L;

                    foreach (var item in gapsItems)
                    {
                        string resultJnl = item.currJnl;
                        long number = item.currJnlN;
                        string suffix = item.currJnlSuf;
                        prevJnl = item.prevJnl;
                        indexPrevJnlN = item.prevJnlN;
                        prevJnlSuf = item.prevJnlSuf;

                        bool newPrefix = prevJnl.Substring(0, firstIndickMask) != resultJnl.Substring(0, firstIndickMask);
                        if (!newPrefix && number <= indexPrevJnlN + 1L)
                        {
                            continue;
                        }

                        string gapText;
                        if (onlyNumber)
                        {
                            // For an all-numeric mask the text starts at prev+1 and, when more
                            // than one value is missing, adds ShouldBeZ and number-1. So 4 then 7
                            // gives 5, ShouldBeZ, 6, while 4 then 6 gives just 5.
                            string strNumber = Math.Min(indexPrevJnlN + 1L, Convert.ToInt64(Math.Pow(10.0, 18.0) - 1.0)).ToString();
                            string strSuffix = (!newPrefix && number - indexPrevJnlN <= 2L)
                                ? string.Empty
                                : MessagesRes.GapsTest_ShouldBeZ + Math.Max(number - 1L, 0L).ToString();
                            gapText = strNumber + strSuffix;
                        }
                        else
                        {
                            string strPrefix = prevJnl.Substring(0, firstIndickMask);
                            // The text is the prefix, prev+1 padded to the mask width and the
                            // previous suffix. A wider gap adds ShouldBeZ, the current prefix,
                            // number-1 padded and the current suffix. With width 4, AB0004X then
                            // AB0007X gives AB0005X, ShouldBeZ, AB0006X.
                            long indexMask = Math.Min(indexPrevJnlN + 1L, Convert.ToInt64(Math.Pow(10.0, maskLength) - 1.0));
                            string strMask = indexMask.ToString().PadLeft(maskLength, '0');
                            string strSuffix = (!newPrefix && number - indexPrevJnlN <= 2L)
                                ? string.Empty
                                : MessagesRes.GapsTest_ShouldBeZ + resultJnl.Substring(0, firstIndickMask) + (Math.Max(number - 1L, 0L)).ToString().PadLeft(maskLength, '0') + suffix;
                            gapText = strPrefix + strMask + prevJnlSuf + strSuffix;
                        }

                        string missedCount = newPrefix ? string.Empty : (number - indexPrevJnlN - 1L).ToString();

                        if (_rowResultSheet.HasValue)
                        {
                            // The text format and the leading apostrophe stop Excel from turning
                            // the gap text into a number and dropping its leading zeros.
                            resultWorksheet.Range["D" + _rowResultSheet.ToString()].NumberFormat = "@";
                            resultWorksheet.Range["D" + _rowResultSheet.ToString()].Value2 = "'" + gapText;
                            resultWorksheet.Range["A" + _rowResultSheet.ToString()].Value2 = missedCount;
                            _rowResultSheet = _rowResultSheet + 1;
                        }
                        else
                        {
                            // The first gap goes to row 2, under the header in A1, and later gaps
                            // continue from row 3.
                            resultWorksheet.Range["D2"].NumberFormat = "@";
                            resultWorksheet.Range["D2"].Value2 = "'" + gapText;
                            resultWorksheet.Range["A2"].Value2 = missedCount;
                            _rowResultSheet = 3;
                        }

                        if (!newPrefix)
                        {
                            differenceRecords += number - indexPrevJnlN - 1L;
                        }
                    }
                    if (resultWorksheet != null)
                    {
                        // Fits column A to its contents after all rows are written.
                        resultWorksheet.Range["A2"].Columns.AutoFit();
                    }
                }
                else
                {
                    // Summary

                    resultWorksheet.Range["A1"].Value2 = MessagesRes.SM_Missing_Records;
                    // One cell per missing value from row 2 down, sized from the total found in
                    // the gap loop.
                    CellValuesByColumn cellValue = new CellValuesByColumn(resultWorksheet.Range[resultWorksheet.Cells[2, 1], resultWorksheet.Cells[differenceRecords + 2L, 1]]);
                    int indexRow = 1;

                    foreach (var item in gapsItems)
                    {
                        string strPrefix = item.prevJnl.Substring(0, firstIndickMask);
                        for (int j = 0; j < item.missedRecords; j++)
                        {
                            // Values are clamped to the largest number that fits the mask width,
                            // e.g. a width of 3 caps at 999, or to 18 digits for an all-numeric mask.
                            long indexMask = Math.Min(item.prevJnlN + 1L + j, Convert.ToInt64(Math.Pow(10.0, onlyNumber ? 18.0 : maskLength) - 1.0));
                            // Each missing value is written as the prefix, the padded number and
                            // the suffix of the value before the gap. With width 4, AB0004X then
                            // AB0007X yields AB0005X and AB0006X.
                            cellValue[indexRow++, 1] = "'" + strPrefix + indexMask.ToString().PadLeft(maskLength, '0') + item.prevJnlSuf;
                        }
                    }
                    cellValue.DisposeAllCollumn();
                }

                if (Cancel(false, true))
                    return;

                // This total becomes the count that GetCountResultRow reports.
                _resultRow = differenceRecords;
            }
        }

        public override double GetCountResultRow()
        {
            return _resultRow;
        }

        public override void Run()
        {
            if (resultWorksheet != null)
            {
                // Removes the sheet's name from exitSheets before the sheet is formatted.
                exitSheets.Remove(resultWorksheet.Name);
            }
            // Finds the sheet in the result workbook by the name PrepareRun gave it, selects its
            // first cell, then turns its contents into a table.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.labelAll, null)), false);
            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.labelAll, null)), false, false, true);
        }
        #region

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
