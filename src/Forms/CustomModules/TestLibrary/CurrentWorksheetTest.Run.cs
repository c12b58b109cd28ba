/*
 * Finishes a test run, marks blank cells in a worksheet range, and turns a delimited text file
 * into rows for a consumer. FillBlankNames writes a missing-cell message into empty cells of the
 * range's first column and can store that range's address for later calls. ReadValues skips the
 * header line and converts each field according to its column's type into an object array. It
 * queues each array under _pendingLock, signals _waitHandle, and ends with a null entry. FinishRun
 * removes the result sheet for Excel destinations that exclude the table, then calls Reset.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using System.IO;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.SuperModules.Model;
using System.Threading;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void FinishRun()
        {
            // The destination data decides cleanup. Only an Excel destination with IsIncludeTable
            // false has the result-workbook sheet named by its SheetName deleted.
            SourceSM sourceData = module_.GetDestinationData(test);
            if (sourceData != null && sourceData.TypeSource == TypeSourceEnum.Excel && !test.IsIncludeTable)
            {
                Worksheet sheet = BookHelper.GetWorksheetByName(module_.ResultWorkbook, sourceData.SheetName);
                if (sheet != null)
                {
                    sheet.Delete();
                }
            }
            // Reset runs in every case, whether or not a sheet was found and deleted.
            Reset();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void FillBlankNames(string rangeName, string columnName)
        {
            int blankMessages = 0;
            Range range;
            CellValues cellValues = null;

            // Once alreadyInit_ is set, calls that pass a range name return at once. Calls with an
            // empty name still go on, using the stored sourceRangeAddress.
            if (alreadyInit_ && !string.IsNullOrEmpty(rangeName))
            {
                return;
            }

            // A named range takes priority over the stored address. With neither, range stays null
            // and the method returns without touching any cells.
            if (!string.IsNullOrEmpty(rangeName))
            {
                range = (Range)ActiveSheet.Range[rangeName, Type.Missing];
            }
            else if (!string.IsNullOrEmpty(sourceRangeAddress))
            {
                range = (Range)ActiveSheet.Range[sourceRangeAddress, Type.Missing];
            }
            else
            {
                range = null;
            }

            if (null == range)
            {
                return;
            }

            cellValues = new CellValues(range, false);
            try
            {
                var messageText = MessagesRes.SM_Cell_MISSING;
                // Rows past the sheet's last used row are not scanned. For example, a range
                // starting at row 5 on a sheet whose last row is 20, with a CellValues length of
                // 100, gives min(16, 100) = 16 rows.
                int maxCount = Math.Min(SheetHelper.GetLastRowIndex(ActiveSheet) - range.Row + 1, cellValues.Length);
                // Indexing is 1-based, and only column 1 of the range is examined and rewritten.
                for (int i = 1; i <= maxCount; i++)
                {
                    // string.Empty.Equals matches only an actual empty string, so a null cell
                    // value is not counted or replaced.
                    if (string.Empty.Equals(cellValues[i, 1]))
                    {
                        blankMessages++;
                        cellValues[i, 1] = messageText;
                    }
                }
                // The prompt appears only for calls made with a range name and only when at least
                // one blank was filled.
                if (0 != blankMessages && !string.IsNullOrEmpty(rangeName))
                {
                    if (ViewsHelper.ShowMessage(
                        string.Format(MessagesRes.SM_You_have_blank_cells, columnName, MessagesRes.SM_Cell_MISSING),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Choosing Yes stores this range's address, so later calls without a range
                        // name work on the same cells.
                        sourceRangeAddress = BaseForm.GetAddress(range);
                    }
                }
            }
            finally
            {
                // CellValues is disposed even if the loop or the message box throws.
                if (null != cellValues)
                {
                    cellValues.Dispose();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override List<CustomColumn> GetCalculateColumns()
        {
            // The calculated columns are exactly the record ID columns.
            return GetColumnRecordID();
        }

        #region TEST
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Run()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadValues()
        {
            // Only the first character of the chosen delimiter and qualifier is used. An empty
            // qualifier is passed as '\0'.
            DelimitedSetting delimitedSetting = GetDelimitedSetting();
            string delimiter = _delimiters[delimitedSetting.Delimiter];
            string qualifier = _textQualifiers[delimitedSetting.Qualifier];
            int i = 0;
            // The two separators swap together. With the Dot setting, "1,234.5" drops "," and
            // keeps "." as the decimal point; otherwise "1.234,5" drops "." and treats "," as the
            // decimal point. The remaining decimal mark is then replaced with the culture's own.
            string strDecimalSeparator = delimitedSetting.Separator != SeparatorEnum.Dot ?
                "," :
                ".";
            string strThousandsSeparator = delimitedSetting.Separator != SeparatorEnum.Dot ?
                "." :
                ",";

            // Caches parsed date masks so that each distinct mask is parsed once per file rather
            // than once per row.
            Dictionary<string, FullFixDateFormat> fullFixDateFormats = new Dictionary<string, FullFixDateFormat>();

            using (StreamReader fileSource = new StreamReader(test.SourceData.FileNameSource, Utils.GetEncoding(delimitedSetting.Encoding)))
            {
                object[] package = null;
                string inputLine;
                while (null != (inputLine = fileSource.ReadLine()))
                {
                    bool converted = false;
                    // i counts lines read. The first line is treated as a header and produces no
                    // row.
                    if (0 == i)
                    {
                        ++i;//skip title line
                        continue;
                    }
                    i++;
                    string[] lines = Utils.SplitQuoted2(inputLine, delimiter[0], (0 < qualifier.Length) ?
                         qualifier[0] : '\0');
                    package = new object[lines.Length];
                    foreach (CustomColumn col in _customColumns)
                    {
                        // Columns with a negative index, or an index beyond the fields on a short
                        // line, are skipped and leave that slot null.
                        if (0 > col.ColumnIndex)
                        {
                            continue;
                        }
                        if (lines.Length <= col.ColumnIndex)
                        {
                            continue;
                        }
                        DataTypeTest type = col.Type2;
                        switch (type)
                        {
                            case DataTypeTest.Date:
                                var fullFixDateFormat = fullFixDateFormats.ContainsKey(col.Mask) ?
                                    fullFixDateFormats[col.Mask] :
                                    FixDatesForm.ParseMask(col.Mask);
                                if (!fullFixDateFormats.ContainsKey(col.Mask))
                                {
                                    fullFixDateFormats.Add(col.Mask, fullFixDateFormat);
                                }
                                // With no formats in the mask there is nothing to parse, and the
                                // slot becomes null. Otherwise only the first candidate date is
                                // kept.
                                List<DateTime> randomDates = fullFixDateFormat.Formats.Count > 0 ?
                                    FixDatesForm.GetDates2(Utils.ToString(lines[col.ColumnIndex]), fullFixDateFormat) :
                                    null;
                                if (null != randomDates && 0 < randomDates.Count)
                                {
                                    package[col.ColumnIndex] = randomDates[0];
                                }
                                else
                                {
                                    package[col.ColumnIndex] = null;
                                }
                                if (null != randomDates)
                                {
                                    randomDates.Clear();
                                }
                                randomDates = null;
                                break;
                            case DataTypeTest.Text:
                                // An empty text field is stored as null rather than an empty
                                // string.
                                string fieldValue = lines[col.ColumnIndex];
                                package[col.ColumnIndex] = string.IsNullOrEmpty(fieldValue) ? null : fieldValue;
                                break;
                            case DataTypeTest.Numeric:
                                package[col.ColumnIndex] = Utils.ToDouble(Utils.ToString(lines[col.ColumnIndex])
                                    .Replace(strThousandsSeparator, string.Empty)
                                    .Replace(strDecimalSeparator, Utils.CultureInfo.NumberFormat.NumberDecimalSeparator),
                                    Utils.CultureInfo, out converted);
                                if (false == converted)
                                {
                                    package[col.ColumnIndex] = null;
                                }
                                break;
                            case DataTypeTest.Time:
                                // DateTime.MaxValue is how a failed parse is signalled here.
                                DateTime randomTime = Utils.ToDateTime((lines[col.ColumnIndex]), new string[] { col.Mask });
                                if (DateTime.MaxValue == randomTime)
                                {
                                    package[col.ColumnIndex] = null;
                                }
                                else if (TypeSourceEnum.Excel != module_.GetDestinationData(test).TypeSource)
                                {
                                    package[col.ColumnIndex] = randomTime;
                                }
                                else
                                {
                                    package[col.ColumnIndex] = randomTime.ToOADate() - System.Math.Floor(randomTime.ToOADate());
                                }
                                break;

                            // Column types not handled above always yield null.
                            default:
                                package[col.ColumnIndex] = null;
                                break;
                        }
                    }

                    int queueCount;
                    // The enqueue and the count are read under the same lock, so the count
                    // reflects this row.
                    lock (_pendingLock)
                    {
                        _pendingItems.Enqueue(package);
                        queueCount = _pendingItems.Count;
                    }
                    // The consumer is signalled after every row rather than in batches.
                    _waitHandle.Set();
                    // This throttles the producer. While 800000 or more rows are pending, each
                    // further row adds a one-second pause, letting the consumer catch up.
                    if (queueCount >= 800000)
                    {
                        Thread.Sleep(1000);
                    }
                }
                // A null entry marks the end of the file for the consumer and is queued after the
                // last data row.
                lock (_pendingLock)
                {
                    _pendingItems.Enqueue(null);
                    _waitHandle.Set();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckLargeMode()
        {
        }
        #endregion
    }
}
