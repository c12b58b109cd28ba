/*
 * Keeps one Excel workbook, chosen by a test's settings, open in the background with its window
 * hidden, and caches per-file data (sheets, typed columns, file hash) in a static dictionary keyed
 * by full file name and shared by every instance. Open must run first: it resolves FileName and
 * the sheet name, closes the previous file when needed, and registers or reuses the dictionary
 * entry. GetSheets and GetColumns fill that entry lazily from the workbook, inferring column
 * types, and SaveProperty writes it back into the test with the file's hash. Close and Dispose
 * close the workbook and drop the entry only when this instance owns the entry and the file was
 * not already open, while the static Clear closes every tracked workbook not flagged as already
 * opened.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.SuperModules.Model;
using Range = Microsoft.Office.Interop.Excel.Range;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using XlUnderlineStyle = Microsoft.Office.Interop.Excel.XlUnderlineStyle;

namespace TeamMateVSTO.Model
{
    public partial class HiddenWorkbook : IDisposable
    {
        /// <summary>
        /// Key under which the PropertyWorkbook is read from and written to the test through
        /// GetObjectValue2 and SetObjectValue.
        /// </summary>
        public static string PropertyWorkbookText_;
        /// <summary>
        /// Static, so the underline toggle in Open runs at most once per process.
        /// </summary>
        private static bool _isExcelPrepared = false;
        public string FileName;
        private Workbook _workbook;
        private CModuleProperty _moduleProperty;
        /// <summary>
        /// Filled from BookHelper.GetWorkbook in Open; when true, Close returns at once and leaves
        /// the workbook and its entry alone.
        /// </summary>
        private bool _wasOpened;
        private bool _useSheetName;
        private bool _useTestWorkbook;
        private string _sheetName;
        /// <summary>
        /// True when this instance added the dictionary entry; only the owner closes the workbook,
        /// removes the entry or updates IsAlreadyOpened.
        /// </summary>
        private bool _ownsProperty;
        private FunctionsWrap _functions;
        public CustomTestItem Test;

        /// <summary>
        /// Keys are FileName exactly as stored, so lookups here are case-sensitive, while
        /// ActiveWorkbook and Clear match Excel workbook names ignoring case.
        /// </summary>
        public static ConcurrentDictionary<string, PropertyWorkbook> PropertyWorkbooksDic =
            new ConcurrentDictionary<string, PropertyWorkbook>();

        public Worksheet ActiveSheet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Worksheet worksheet = null;
                // The loop body runs once; both paths break, so it acts as a single guarded block.
                while (true)
                {
                    if (ActiveWorkbook != null)
                    {
                        // Without a chosen sheet name the module's active sheet is returned as is;
                        // otherwise the sheet is looked up by _sheetName in this workbook.
                        if (!_useSheetName) worksheet = _moduleProperty.module_.ActiveSheet;
                        else worksheet = BookHelper.GetWorksheetByName(ActiveWorkbook, _sheetName);
                        break;
                    }
                    break;
                }
                return worksheet;
            }
        }

        /// <summary>
        /// The indexer throws if Open has not yet registered FileName in the dictionary.
        /// </summary>
        public PropertyWorkbook PropertyWB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => PropertyWorkbooksDic[FileName];
        }

        public string ActiveWorkbookFullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => FileName;
        }

        public Workbook ActiveWorkbook
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Every open workbook is scanned with a case-insensitive full-name match; without
                // a dictionary entry the first match is returned uncached, otherwise the match is
                // cached in _workbook and the scan goes on.
                for (var index = 1; index <= BaseForm.model_.ExcelApplication.Workbooks.Count; index++)
                {
                    if (BaseForm.model_.ExcelApplication.Workbooks[index].FullName.ToUpper() != FileName.ToUpper())
                        continue;

                    if (!PropertyWorkbooksDic.ContainsKey(FileName))
                        return BaseForm.model_.ExcelApplication.Workbooks[index];

                    _workbook = BaseForm.model_.ExcelApplication.Workbooks[index];
                }

                // A workbook cached earlier is returned without reopening.
                if (_workbook != null)
                    return _workbook;

                // Not open in Excel and absent on disk, so there is nothing to open and null is
                // returned.
                if (!File.Exists(FileName))
                    return null;

                // The user's active sheet is captured before Workbooks.Open and activated
                // afterwards, because opening moves the focus; any failure is swallowed and the
                // current _workbook, possibly null, is returned.
                try
                {
                    Worksheet activeSheet;
                    activeSheet = (Worksheet)BaseForm.model_.ExcelApplication.ActiveSheet;
                    _workbook = BaseForm.model_.ExcelApplication.Workbooks.Open(FileName);
                    if (_workbook != null)
                    {
                        foreach (Window window in _workbook.Application.Windows)
                        {
                            // The window is found by its caption compared with the file name,
                            // ignoring case, and is hidden, so the workbook stays in the background.
                            if (!string.Equals(Convert.ToString(window.Caption), Path.GetFileName(FileName), StringComparison.OrdinalIgnoreCase)) continue;
                            window.Visible = false;
                            break;
                        }
                    }

                    activeSheet.Activate();
                }
                catch
                {
                }

                return _workbook;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Open(CustomTestItem test)
        {
            string fileName;
            bool isAlreadyOpened;

            Test = test;
            // With "dptest" set, the file and sheet come straight from the test; otherwise the
            // file is either the one named by the test or the workbook of the active sheet.
            var useTestFile = Utils.ToBoolean(Test.GetValue("dptest"));
            // The old flag is kept so a file change while the workbook source stays the same can
            // close the previous workbook.
            var previousUseTestWorkbook = _useTestWorkbook;
            if (useTestFile)
            {
                fileName = test.GetValue("ffts");
                _sheetName = test.GetValue("fpfds");
            }
            else
            {
                _useTestWorkbook = Utils.ToBoolean(Test.GetValue("dtest"));
                _useSheetName = Utils.ToBoolean(Test.GetValue("dpnd"));
                // Falls back to Excel's active sheet when the module has none yet.
                if (_moduleProperty.module_.ActiveSheet == null)
                    _moduleProperty.module_.ActiveSheet = (Worksheet)BaseForm.model_.ExcelApplication.ActiveSheet;

                if (_useTestWorkbook)
                    fileName = Test.GetValue("fmts");
                else
                    fileName = _moduleProperty.module_.ActiveSheet != null ? ((Workbook)_moduleProperty.module_.ActiveSheet.Parent).FullName : "";

                if (!_useSheetName)
                    _sheetName = _moduleProperty.module_.ActiveSheet == null ? "" : _moduleProperty.module_.ActiveSheet.Name;
                else
                    _sheetName = Utils.ToString(Test.GetValue("pfds"));
            }

            // Example: FileName "a.xlsx", new "b.xlsx", same source mode, so Close runs and setup
            // continues; a same, non-empty name returns early; a same but empty name only
            // refreshes _wasOpened.
            if (!FileName.Equals(fileName) && previousUseTestWorkbook == _useTestWorkbook)
            {
                Close();
            }
            else if (FileName.Equals(fileName))
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    FileName = fileName;
                    return;
                }

                BookHelper.GetWorkbook(fileName, false, out _wasOpened);
            }

            FileName = fileName;
            // The test's stored property is reused only when its hash matches the current file and
            // the workbook was not open before; an existing entry with a stale hash is removed and
            // recreated below.
            if (IsValidHash() && !_wasOpened)
            {
                if (PropertyWorkbooksDic.ContainsKey(FileName))
                {
                    _ownsProperty = false;
                    if (PropertyWorkbooksDic[FileName].HashFile != Utils.GetHashCodeFile(FileName))
                        PropertyWorkbooksDic.TryRemove(FileName, out PropertyWorkbook removed);
                }
                else
                {
                    var propertyWorkbook = Test.GetObjectValue2<PropertyWorkbook>(PropertyWorkbookText_);
                    PropertyWorkbooksDic.TryAdd(FileName, propertyWorkbook);
                    _workbook = null;
                    _ownsProperty = true;
                }
            }

            // With exactly one workbook and no full-screen mode, cell A1 of its first sheet is
            // underlined and then set to no underline, once per process.
            if (!_isExcelPrepared && !BaseForm.model_.ExcelApplication.DisplayFullScreen &&
                BaseForm.model_.ExcelApplication.Workbooks.Count == 1)
            {
                var workbook = BaseForm.model_.ExcelApplication.Workbooks[1];
                ((Range)((Worksheet)workbook.Worksheets[1]).Cells[1, 1]).Font.Underline =
                    XlUnderlineStyle.xlUnderlineStyleSingle;
                ((Range)((Worksheet)workbook.Worksheets[1]).Cells[1, 1]).Font.Underline =
                    XlUnderlineStyle.xlUnderlineStyleNone;
                _isExcelPrepared = true;
            }

            // Records whether Excel already had the file open, so Close and Clear never close a
            // workbook that was opened outside this class.
            BookHelper.GetWorkbook(FileName, false, out isAlreadyOpened);
            if (!PropertyWorkbooksDic.ContainsKey(FileName))
            {
                PropertyWorkbooksDic.TryAdd(FileName, new PropertyWorkbook(isAlreadyOpened));
                _workbook = null;
                _ownsProperty = true;
                return;
            }

            if (_ownsProperty)
                PropertyWorkbooksDic[FileName].IsAlreadyOpened = isAlreadyOpened;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsWorkbookValid()
        {
            // The non-short-circuit & evaluates both sides; a path containing "Temp" passes even
            // if missing on disk, and an empty sheet name always fails.
            return (File.Exists(FileName) || FileName.Contains("Temp")) &
                   !string.IsNullOrEmpty(_sheetName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveProperty()
        {
            // Stamping the current hash lets a later Open, through IsValidHash, tell whether the
            // file changed since the data was saved.
            PropertyWorkbooksDic[FileName].HashFile = Utils.GetHashCodeFile(FileName);
            Test.SetObjectValue(PropertyWorkbookText_, PropertyWorkbooksDic[FileName]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Clear()
        {
            // For each entry not flagged as already opened, the matching workbook is closed
            // without saving; if it is the only workbook, a blank one is added first so Excel is
            // not left with none. Errors are ignored per workbook, and the dictionary is emptied
            // regardless.
            using (IEnumerator<KeyValuePair<string, PropertyWorkbook>> enumerator = PropertyWorkbooksDic.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    if (current.Value.IsAlreadyOpened)
                        continue;

                    foreach (Workbook workbook in BaseForm.model_.ExcelApplication.Workbooks)
                    {
                        if (!workbook.FullName.ToLower().Equals(current.Key.ToLower()))
                            continue;

                        try
                        {
                            if (BaseForm.model_.ExcelApplication.Workbooks.Count == 1)
                                BaseForm.model_.ExcelApplication.Workbooks.Add(Type.Missing);

                            ((_Workbook)workbook).Close(false);
                            break;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            PropertyWorkbooksDic.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsValidHash()
        {
            // A test with no stored property never counts as valid.
            var propertyWorkbook = Test.GetObjectValue2<PropertyWorkbook>(PropertyWorkbookText_);
            if (propertyWorkbook == null)
                return false;

            return propertyWorkbook.HashFile == Utils.GetHashCodeFile(FileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CustomColumn> GetColumns(bool IsValidate = false)
        {
            // On a cache hit, validation may rename _sheetName to the active sheet, and the lookup
            // then uses that name; ToList hands back a copy, not the cached list.
            if (PropertyWorkbooksDic[FileName].SheetColumnsDic.ContainsKey(_sheetName))
            {
                if (IsValidate)
                {
                    SheetCheckerForm.ValidateSheet(BaseForm.model_, true, ActiveSheet, true, false);
                    _sheetName = ActiveSheet.Name;
                }

                return PropertyWorkbooksDic[FileName].SheetColumnsDic[_sheetName].ToList();
            }

            // On a cache miss, Init rebuilds the entry from the workbook, the active sheet's types
            // are inferred and saved to the test, and an empty list comes back if the sheet is
            // still absent.
            PropertyWorkbooksDic[FileName].Init(ActiveWorkbook);
            if (IsValidate & ActiveSheet != null)
            {
                SheetCheckerForm.ValidateSheet(BaseForm.model_, true, ActiveSheet, true, false);
                _sheetName = ActiveSheet.Name;
            }

            DeterminingTypeDateColumns(ActiveSheet);
            SaveProperty();
            if (PropertyWorkbooksDic[FileName].SheetColumnsDic.ContainsKey(_sheetName))
                return PropertyWorkbooksDic[FileName].SheetColumnsDic[_sheetName].ToList();

            return new List<CustomColumn>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Close()
        {
            try
            {
                // Exceptions anywhere in closing are swallowed.
                if (_wasOpened)
                    return;

                if (!_ownsProperty || !PropertyWorkbooksDic.ContainsKey(FileName))
                    return;

                // The workbook is closed without saving only if the user did not already have it
                // open; the entry is removed either way.
                if (!PropertyWorkbooksDic[FileName].IsAlreadyOpened)
                {
                    if (_workbook == null)
                        _workbook = BookHelper.GetWorkbook(FileName, false, out bool isOpened);

                    if (_workbook != null)
                        ((_Workbook)_workbook).Close(false);
                }

                PropertyWorkbooksDic.TryRemove(FileName, out PropertyWorkbook removed);
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            _moduleProperty?.Dispose();
            Close();
            _workbook = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetSheets()
        {
            // The sheet list is built once; a missing workbook yields an empty list and nothing is
            // cached.
            if (PropertyWB.Sheets.Count == 0)
            {
                if (ActiveWorkbook == null)
                    return new List<string>();

                PropertyWB.Init(ActiveWorkbook);
                SaveProperty();
            }

            return PropertyWB.Sheets;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeterminingTypeDateColumns(Worksheet sheet)
        {
            if (sheet == null)
                return;

            // Row 1 holds headers; each column's data range runs from row 2 to the sheet's last
            // row.
            var lastRow = SheetHelper.GetLastRowIndex(sheet);
            var columnRange = SheetHelper.GetColumnRange(sheet);
            if (columnRange == null)
                return;

            var columnIndex = 1;
            foreach (Range cell in columnRange.Cells)
            {
                var dataRange = (Range)sheet.Range[sheet.Cells[2, cell.Column], sheet.Cells[lastRow, cell.Column]];
                // When _functions.Count and _functions.CountA disagree for the data range, the
                // column is typed Text without looking at the values.
                if (_functions.Count(dataRange) != _functions.CountA(dataRange))
                {
                    PropertyWB.AddColumn(sheet, Convert.ToString(cell.Value2), DataTypeTest.Text, columnIndex);
                }
                else
                {
                    // Empty values and DateTime values are counted; any other value must parse to
                    // a number in [0, 1] to count as time, and the first one outside stops the
                    // scan. Example: {0.5, 3} gives total 2, time 1, so Numeric; {0.25, 0.5} gives
                    // Time; all-empty gives Date.
                    int timeCount = 0, dateCount = 0, totalCount = 0, emptyCount = 0;
                    var values = new CellValuesByColumn(dataRange, false);
                    for (var row = 1; row <= values.Length; row++)
                    {
                        totalCount++;
                        var value = values[row, 1];
                        if (string.IsNullOrEmpty(Convert.ToString(value)))
                        {
                            emptyCount++;
                            continue;
                        }

                        if (value is DateTime)
                        {
                            dateCount++;
                            continue;
                        }

                        var number = Utils.ToDouble(value,
                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                            null);
                        if (!(number >= 0d) || !(number <= 1d))
                            break;

                        timeCount++;
                    }

                    // Releases the cells held by the value reader before the type is recorded.
                    values.DisposeAllCollumn();
                    if (dateCount == totalCount - emptyCount)
                        PropertyWB.AddColumn(sheet, Convert.ToString(cell.Value2), DataTypeTest.Date, columnIndex);
                    else if (timeCount == totalCount - emptyCount - dateCount & timeCount > 0)
                        PropertyWB.AddColumn(sheet, Convert.ToString(cell.Value2), DataTypeTest.Time, columnIndex);
                    else
                        PropertyWB.AddColumn(sheet, Convert.ToString(cell.Value2), DataTypeTest.Numeric, columnIndex);
                }

                // Counts from 1 in header order and is passed to AddColumn as the column's
                // position.
                columnIndex++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeterminingTypeColumns(Worksheet sheet)
        {
            // Same behaviour as DeterminingTypeDateColumns, to which it delegates.
            DeterminingTypeDateColumns(sheet);
        }
    }
}
