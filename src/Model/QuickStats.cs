/*
 * Adds a localized Stats popup to Excel's Cell, Row and Column context menus and fills its buttons
 * with statistics about the selected range. Init stores the add-in model, sets the resource
 * cultures and creates a cancellable BackgroundWorker, and UpdateStatus then rebuilds the popups.
 * The before-right-click handler clears every stat caption, widens a whole-column selection to the
 * sheet's used rows, cancels any running pass and starts the worker on the range. The worker reads
 * each area cell by cell, sorts values into numbers, dates, errors, blanks and text, and writes
 * results through SetButtonValue into button captions and tags. Clicking a stat button copies its
 * tag to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using Application = System.Windows.Forms.Application;
using CommandBar = Microsoft.Office.Core.CommandBar;
using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace TeamMateVSTO.Model
{
    internal partial class QuickStats : IDisposable
    {
        /// <summary>
        /// Holds the Stats popups that AddStats creates, one per context menu it could reach.
        /// UpdateStatus empties this list before each rebuild.
        /// </summary>
        internal readonly List<CommandBarPopup> _settingsMenus = new List<CommandBarPopup>();

        /// <summary>
        /// Maps each statistic to its menu buttons. SetButtonValue reads it with the indexer, so a
        /// stat type that has no entry throws KeyNotFoundException. Inside the handlers that
        /// exception is caught and swallowed.
        /// </summary>
        private readonly Dictionary<StatType, List<CommandBarButton>> _statMenuButtons =
            new Dictionary<StatType, List<CommandBarButton>>();

        /// <summary>
        /// Keyed by int. It is cleared only when UpdateStatus runs with init set, so later non-init
        /// rebuilds keep its entries.
        /// </summary>
        private readonly Dictionary<int, List<CommandBarButton>> _fonctionMenuButtons =
            new Dictionary<int, List<CommandBarButton>>();

        private FunctionsWrap _functions;
        private BackgroundWorker _worker;
        private AddInModel _model;
        private bool isInitialized;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
            "CA1816:CallGCSuppressFinalizeCorrectly",
            Justification = "Class doesn't directly contain unmanaged resources.")]
        protected virtual void Dispose(bool disposing)
        {
            // The worker is cancelled before it is disposed, so a running pass sees
            // CancellationPending and can stop at its next check.
            if (disposing)
            {
                CancelAsyncWorker();

                if (_worker != null)
                {
                    _worker.Dispose();
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage",
            "CA1816:CallGCSuppressFinalizeCorrectly",
            Justification = "Class doesn't directly contain unmanaged resources.")]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "This code contain complex creation of menus.")]
        public void UpdateStatus(bool init)
        {
            // Both collections are emptied first, so entries from an earlier build do not stay
            // alongside the popups created in this call.
            _statMenuButtons.Clear();
            _settingsMenus.Clear();

            AddStats(GetCommandBar(ToolbarsRes.TopCAATs_Cell));
            AddStats(GetCommandBar(ToolbarsRes.TopCAATs_Row));
            AddStats(GetCommandBar(ToolbarsRes.TopCAATs_Column));

            // The extra function buttons are added only on the first build, and only to the Cell
            // and Row bars. The stat popups are rebuilt on every call.
            if (init)
            {
                _fonctionMenuButtons.Clear();
                AddFunction(GetCommandBar(ToolbarsRes.TopCAATs_Cell));
                AddFunction(GetCommandBar(ToolbarsRes.TopCAATs_Row));
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "All exceptions are handled by VSTO environment.")]
        private CommandBar GetCommandBar(string name)
        {
            try
            {
                // If no command bar has this name, the indexer throws. The catch then returns
                // null, and AddStats and AddFunction return early on null.
                return _model.ExcelApplication.CommandBars[name];
            }
            catch
            {
                return null;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "All exceptions are handled by VSTO environment.")]
        public void Init(AddInModel model)
        {
            try
            {
                // The FunctionsWrap is built on the Excel application. The worker later uses it
                // for the mean, mode, median, variance and standard deviation.
                _functions = new FunctionsWrap(model.ExcelApplication);
                _model = model;
                // Both resource cultures come from the UI culture setting. Every caption built
                // from MessagesRes or ToolbarsRes after this point uses that language.
                MessagesRes.Culture =
                    Utils.GetCultureInfo(_model.Settings.UICulture);
                ToolbarsRes.Culture =
                    Utils.GetCultureInfo(_model.Settings.UICulture);
                Application.EnableVisualStyles();
                _worker = new BackgroundWorker();
                // Cancellation must be enabled here. Without it, the CancelAsync call in
                // CancelAsyncWorker would throw instead of setting CancellationPending.
                _worker.WorkerSupportsCancellation = true;

                _worker.DoWork += new DoWorkEventHandler(OnWorkerDoWork);

                RefreshStatsState();
            }
            catch (Exception)
            {
            }
        }

        public void InitStats()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "All exceptions are handled by VSTO environment.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Complexity of code is too high, but readability is good.")]
        private void AddStats(CommandBar commandBar)
        {
            // When quick stats are off, no Stats popup is added. Any popup left from an earlier
            // build is also not deleted.
            if (!Utils.QuickStatsEnabled)
            {
                return;
            }

            if (commandBar == null)
            {
                return;
            }

            try
            {
                // Any Stats control already on the bar is removed first, so calling UpdateStatus
                // more than once does not stack duplicate popups. When there is none, the lookup
                // throws and the exception is ignored.
                commandBar.Controls[ToolbarsRes.TopCAATs_Stats].Delete();
            }
            catch (Exception)
            {
            }

            try
            {
                // The popup is inserted at position 1, the top of the menu, and is created as
                // temporary.
                CommandBarPopup menuItem =
                    (CommandBarPopup) commandBar.Controls.Add(MsoControlType.msoControlPopup, Type.Missing,
                        Type.Missing, 1, true);
                menuItem.Caption = ToolbarsRes.TopCAATs_Stats;
                menuItem.Tag = ToolbarsRes.TopCAATs_Stats;
                _settingsMenus.Add(menuItem);
                // The control right after the popup gets a group separator, which splits the Stats
                // popup from the menu's own items.
                commandBar.Controls[menuItem.Index + 1].BeginGroup = true;

                // One button is added for each StatType value, in enum order.
                foreach (object statType in Enum.GetValues(typeof(StatType)))
                {
                    AddMenuButton(menuItem.Controls, (StatType) statType);
                }
            }
            catch (Exception)
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "All exceptions are handled by VSTO environment.")]
        private void AddFunction(CommandBar commandBar)
        {
            if (commandBar == null)
            {
                return;
            }

            try
            {
                AddAdditionalMenuButton(commandBar.Controls);
            }
            catch (Exception)
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization",
            "CA1303:Do not pass literals as localized parameters",
            MessageId = "TeamMateVSTO.Model.QuickStat.#Statistic(System.String,System.String)",
            Justification = "Using of literals is the UI formating")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Complexity of code is too high, but readability is good.")]
        private static string Statistic(StatType statType)
        {
            // Maps a stat type to its localized label, which comes before the value in each
            // caption.
            switch (statType)
            {
                case StatType.Sum:
                    return ToolbarsRes.QuickStats_Statistic_Sum;
                case StatType.AbsoluteSum:
                    return ToolbarsRes.QuickStats_Statistic_Absolute_Sum;
                case StatType.Mean:
                    return ToolbarsRes.QuickStats_Statistic_Mean;
                case StatType.Mode:
                    return ToolbarsRes.QuickStats_Statistic_Mode;
                case StatType.Median:
                    return ToolbarsRes.QuickStats_Statistic_Median;
                case StatType.Max:
                    return ToolbarsRes.QuickStats_Statistic_Max;
                case StatType.Min:
                    return ToolbarsRes.QuickStats_Statistic_Min;
                case StatType.Range:
                    return ToolbarsRes.QuickStats_Statistic_Range;
                case StatType.Variance:
                    return ToolbarsRes.QuickStats_Statistic_Variance;
                case StatType.StandardDeviation:
                    return ToolbarsRes.QuickStats_Statistic_Standard_Deviation;
                case StatType.NumericalCells:
                    return ToolbarsRes.QuickStats_Statistic_Numerical_cells;
                case StatType.ZeroCells:
                    return ToolbarsRes.QuickStats_Statistic_Zero_cells;
                case StatType.PlusCells:
                    return ToolbarsRes.QuickStats_Statistic_Plus_cells;
                case StatType.MinusCells:
                    return ToolbarsRes.QuickStats_Statistic_Minus_cells;
                case StatType.ErrorCells:
                    return ToolbarsRes.QuickStats_Statistic_Error_cells;
                case StatType.BlankCells:
                    return ToolbarsRes.QuickStats_Statistic_Blank_cells;
                case StatType.TextCells:
                    return ToolbarsRes.QuickStats_Statistic_Text_cells;
            }

            // Reached only for a value that no case above handles.
            throw new ArgumentOutOfRangeException("statType");
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "All exceptions are handled by VSTO environment.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
             "CA1502:AvoidExcessiveComplexity",
             Justification = "Complexity of code is too high, but readability is good.")]
        private void OnExcelApplicationSheetBeforeRightClick(object sh, Range target, ref bool cancel)
        {
            // Nothing runs when quick stats are disabled, so the captions keep whatever they
            // showed last.
            if (Utils.QuickStatsEnabled)
            {
                try
                {
                    PivotTable pivotTable = null;
                    bool isNormalPivot = true;
                    try
                    {
                        // Reading PivotTable can throw when the range is not inside a pivot. The
                        // inner catch leaves pivotTable null, and the MultiSD buttons are left as
                        // they are.
                        pivotTable = target?.PivotTable;
                    }
                    catch
                    {
                    }

                    if (pivotTable != null)
                    {
                        string mdx = "";
                        try
                        {
                            mdx = pivotTable.MDX;
                        }
                        catch
                        {
                        }

                        // A non-empty MDX query means the pivot reads from an OLAP source. In that
                        // case isNormalPivot becomes false and the MultiSD buttons are hidden. A
                        // pivot with no MDX shows them.
                        if (!String.IsNullOrEmpty(mdx))
                        {
                            isNormalPivot = false;
                        }
                        CommandBar commandBar = _model.ExcelApplication.CommandBars["Cell"];
                        CommandBarButton buttonMultiSd = (CommandBarButton) commandBar.Controls[
                          ToolbarsRes.MultiSDSameSheet_Text];
                        CommandBarButton buttonMultiSdDifferent = (CommandBarButton) commandBar.Controls[
                           ToolbarsRes.MultiSDDifferentSheet_Text];
                        if (buttonMultiSd != null)
                        {
                            buttonMultiSdDifferent.Visible = isNormalPivot;
                        }

                        if (buttonMultiSdDifferent != null)
                        {
                            buttonMultiSd.Visible = isNormalPivot;
                        }
                    }

                    // Every caption is reset to an empty value, and every tag to an empty string
                    // through Convert.ToString(null). This keeps stale numbers from a previous
                    // selection off the menu while the new pass runs.
                    SetButtonValue(StatType.Sum, null);
                    SetButtonValue(StatType.AbsoluteSum, null);
                    SetButtonValue(StatType.Mean, null);
                    SetButtonValue(StatType.Mode, null);
                    SetButtonValue(StatType.Median, null);
                    SetButtonValue(StatType.Max, null);
                    SetButtonValue(StatType.Min, null);
                    SetButtonValue(StatType.Range, null);
                    SetButtonValue(StatType.Variance, null);
                    SetButtonValue(StatType.StandardDeviation, null);
                    SetButtonValue(StatType.NumericalCells, null);
                    SetButtonValue(StatType.ZeroCells, null);
                    SetButtonValue(StatType.PlusCells, null);
                    SetButtonValue(StatType.MinusCells, null);
                    SetButtonValue(StatType.ErrorCells, null);
                    SetButtonValue(StatType.BlankCells, null);
                    SetButtonValue(StatType.TextCells, null);

                    // The test finds a whole-column selection: a single column whose cell count
                    // equals the full column's. For example, selecting all of column C with data
                    // ending at row 200 becomes C1:C200.
                    if ((target.Columns.Count == 1) && (target.EntireColumn.Cells.Count == target.Cells.Count))
                    {
                        Worksheet sheet = (Worksheet) sh;
                        int maxRow = SheetHelper.GetLastRowIndex(sheet);
                        int maxCol = SheetHelper.GetLastColumnIndex(sheet);

                        // An empty sheet ends the handler here, so the popup shows only the blank
                        // captions set above.
                        if (maxRow == 0)
                        {
                            return;
                        }
                        if (maxCol == 0)
                        {
                            return;
                        }
                        target = sheet.Range[sheet.Cells[1, target.Column],
                          sheet.Cells[maxRow, target.Column]];
                    }

                    // Cancellation is only a request, so the old pass may still be busy. In that
                    // case no new pass starts, and the captions stay blank for this click.
                    CancelAsyncWorker();
                    if (!_worker.IsBusy)
                    {
                        // The range travels to OnWorkerDoWork as the DoWork argument.
                        _worker.RunWorkerAsync(target);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void CancelAsyncWorker()
        {
            if (_worker == null)
            {
                return;
            }

            if (!_worker.IsBusy)
            {
                return;
            }

            _worker.CancelAsync();
        }

        private void OnWorkerDoWork(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            if (Utils.QuickStatsEnabled)
            {
                try
                {
                    Range targetRange = (Range) doWorkEventArgs.Argument;
                    BackgroundWorker worker = sender as BackgroundWorker;
                    // This is the used range's width, not its last column index. It caps the
                    // column count of each area below.
                    int maxParentColumns = targetRange.Parent.UsedRange.Columns.Count;
                    // This gives the last used row index. For example, a used range of B5:D20
                    // gives 5 + 16 - 1 = 20.
                    int maxParentRows = targetRange.Parent.UsedRange.Row + targetRange.Parent.UsedRange.Rows.Count - 1;

                    double sum = 0;
                    double absoluteSum = 0;
                    double? max = null;
                    double? min = null;
                    int zeroNumbers = 0;
                    int plusNumbers = 0;
                    int minusNumbers = 0;
                    int blank = 0;
                    int error = 0;
                    int text = 0;

                    List<double> allValues = new List<double>();

                    // A multi-area selection is read one area at a time, and all areas add to the
                    // same totals.
                    foreach (Range area in targetRange.Areas)
                    {
                        int rows = area.Rows.Count;
                        int columns = area.Columns.Count;
                        // The area's row count is capped to the sheet's last used row and its
                        // column count to the used range's width, so a whole-column or whole-row
                        // selection does not walk every empty cell. For example, a full column of
                        // 1,048,576 rows with a used range ending at row 200 is read as 200 rows.
                        // A cap of 0 means no cap. The cap
                        // applies to the count, so the block still starts at the area's own first
                        // cell.
                        rows = (rows > maxParentRows) && (maxParentRows > 0) ? maxParentRows : rows;
                        columns = (columns > maxParentColumns) && (maxParentColumns > 0) ? maxParentColumns : columns;

                        // The capped block starts at the area's first cell and spans the capped
                        // rows and columns. It is then read column by column.
                        CellValuesByColumn dataSource = new CellValuesByColumn(area.Parent.Range[area.Cells[1, 1],
                            area.Cells[rows, columns]], false, false);
                        try
                        {
                            for (int col = 1; col <= dataSource.Width; col++)
                            {
                                for (int row = 1; row <= dataSource.Length; row++)
                                {
                                    // Cancellation is checked before and after each cell read, so
                                    // a new right click stops this pass within one cell. Setting
                                    // Cancel marks the run as cancelled.
                                    if (worker.CancellationPending)
                                    {
                                        doWorkEventArgs.Cancel = true;
                                        return;
                                    }
                                    object value;
                                    try
                                    {
                                        value = dataSource[row, col];
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }

                                    if (worker.CancellationPending)
                                    {
                                        doWorkEventArgs.Cancel = true;
                                        return;
                                    }
                                    if (Utils.IsNumeric(value))
                                    {
                                        // Numeric values, including numeric text, are parsed with
                                        // a leading sign, a decimal point and thousands separators
                                        // allowed.
                                        double number = Utils.ToDouble(value,
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands, null);
                                        // Numbers that CellValues.IsErrorValue flags are counted
                                        // only as errors. They never reach the sums, min, max or
                                        // the value list.
                                        if (CellValues.IsErrorValue(number))
                                        {
                                            error++;
                                        }
                                        else
                                        {
                                            allValues.Add(number);
                                            // Double.Epsilon is the smallest positive double, so
                                            // only an exact zero counts as a zero cell.
                                            if (Math.Abs(number) < Double.Epsilon)
                                            {
                                                zeroNumbers++;
                                            }
                                            else if (number > 0)
                                            {
                                                plusNumbers++;
                                            }
                                            else
                                            {
                                                minusNumbers++;
                                            }

                                            sum += number;
                                            absoluteSum += Math.Abs(number);

                                            // The first number seeds max and min, and each later
                                            // one is compared with them. For example, 3, -2 and 7
                                            // give max 7, min -2, sum 8, absolute sum 12, two
                                            // positive cells and one negative cell.
                                            max = (max == null) ? +number : Math.Max((double) max, number);
                                            min = (min == null) ? +number : Math.Min((double) min, number);
                                        }
                                    }
                                    else if (value is DateTime)
                                    {
                                        // A date enters the statistics as its OLE Automation
                                        // serial number, counted in days. This branch always
                                        // counts it as a positive cell.
                                        double number = ((DateTime) value).ToOADate();
                                        allValues.Add(number);
                                        plusNumbers++;

                                        sum += number;
                                        absoluteSum += Math.Abs(number);

                                        max = (max == null) ? +number : Math.Max((double) max, number);
                                        min = (min == null) ? +number : Math.Min((double) min, number);
                                    }
                                    else if (string.IsNullOrEmpty(Utils.ToString(value)))
                                    {
                                        blank++;
                                    }
                                    else
                                    {
                                        text++;
                                    }
                                }
                            }
                            dataSource.DisposeAllCollumn();
                        }
                        finally
                        {
                            // The finally block disposes the data source even when cancellation or
                            // an exception leaves the loops early.
                            dataSource?.Dispose();
                        }
                    }

                    // The collected numbers and dates go as an array to the FunctionsWrap calls
                    // below.
                    double[] values = allValues.ToArray();
                    
                    // With no numeric values, the sum, absolute sum and mean are shown as an empty
                    // value with an empty tag, not as zero.
                    SetButtonValue(StatType.Sum, values.Length == 0 ? (object) null : sum);
                    SetButtonValue(StatType.AbsoluteSum, values.Length == 0 ? (object) null : absoluteSum);
                    SetButtonValue(StatType.Mean, values.Length == 0 ? (object) null : _functions.Average(values));

                    // Mode, median, variance and standard deviation come after this point, and
                    // cancellation is checked between them. A cancelled pass can leave some
                    // captions filled and the rest blank.
                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                        return;
                    }
                    SetButtonValue(StatType.Mode, values.Length == 0 ? null : _functions.Mode(values));

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                        return;
                    }
                    SetButtonValue(StatType.Median, values.Length == 0 ? (object)null : _functions.Median(values));

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                        return;
                    }
                    SetButtonValue(StatType.Max, max);
                    SetButtonValue(StatType.Min, min);
                    // Both max and min stay null when no number was read. Nullable subtraction
                    // then gives null, so the Range caption is empty. With max 7 and min -2 it
                    // shows 9.
                    SetButtonValue(StatType.Range, max - min);

                    SetButtonValue(StatType.Variance, values.Length == 0 ? (object) null : _functions.Var(values));

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                        return;
                    }
                    SetButtonValue(StatType.StandardDeviation, values.Length == 0 ? (object) null : _functions.StDev(values));

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                        return;
                    }
                    // This count includes numbers and dates but not error cells.
                    SetButtonValue(StatType.NumericalCells, allValues.Count);
                    SetButtonValue(StatType.ZeroCells, zeroNumbers);
                    SetButtonValue(StatType.PlusCells, plusNumbers);
                    SetButtonValue(StatType.MinusCells, minusNumbers);
                    SetButtonValue(StatType.ErrorCells, error);
                    SetButtonValue(StatType.BlankCells, blank);
                    SetButtonValue(StatType.TextCells, text);
                }
                catch (Exception)
                {
                }
            }
        }

        private double CalculateStdDev(IEnumerable<double> values)
        {
            double ret = 0;
            if (values.Count() > 0)
            {
                //Compute the Average      
                double avg = values.Average();
                //Perform the Sum of (value-avg)^2      
                double sum = values.Sum(d => Math.Pow(d - avg, 2));
                //Put it all together      
                ret = Math.Sqrt((sum) / (values.Count() - 1));
            }

            return ret;
        }

        private double CalculateAverage(IEnumerable<double> values)
        {
            double avg = 0;
            if (values.Count() > 0)
            {
                //Compute the Average      
                avg = values.Average();
            }

            return avg;
        }

        private void SetButtonValue(StatType statType, object value)
        {
            foreach (CommandBarButton button in _statMenuButtons[statType])
            {
                if (statType.ToString().Contains("Cells"))
                {
                    // The caption reads as the localized label, a colon and the value's default
                    // string form.
                    button.Caption = $"{Statistic(statType)}: {value}";
                }
                else
                {
                    button.Caption = $"{Statistic(statType)}: {value}";
                }

                // The tag holds only the value text, without the label. This is what a click
                // copies to the clipboard.
                button.Tag = Convert.ToString(value);
            }
        }

        private void SetButtonVisible(StatType statType, object value)
        {
            foreach (CommandBarButton button in _statMenuButtons[statType])
            {
                if (statType.ToString().Contains("Cells"))
                {
                    button.Caption = $"{Statistic(statType)}: {value}";
                }
                else
                {
                    button.Caption = $"{Statistic(statType)}: {value}";
                }

                button.Tag = Convert.ToString(value);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "All exceptions are handled by VSTO environment.")]
        private static void OnMenuButtonClick(CommandBarButton button, ref bool cancelDefault)
        {
            try
            {
                // A blank stat, whose tag is empty, copies nothing and does not cancel Excel's
                // default click handling.
                if (button.Tag != string.Empty)
                {
                    Clipboard.SetText(button.Tag);
                }
                else
                {
                    return;
                }
                // Excel's default click handling is cancelled only after the copy succeeds.
                cancelDefault = true;
            }
            catch (Exception ex)
            {
                // A failed copy, for example when the clipboard is busy, is logged and not
                // rethrown.
                EventLogHelper.LogException(ex, "QuickStats.OnMenuClick", null);
            }
        }

        private void OnMenuAdditionalButtonClick(CommandBarButton button, ref bool cancelDefault)
        {
            // A button tagged QuickFilter runs the filter by selection. Any other tag runs the
            // quick-extract variant.
            if (button.Tag == ToolbarsRes.QuickFilter)
            {
                _model.GeneralButtonsHelper.FilterBySelection();
            }
            else
            {
                _model.GeneralButtonsHelper.FilterBySelectionQuickExtract();
            }
            // After either filter, the active workbook is passed to
            // TMIntegrationHelper.SetIsTmAnalysis.
            TMIntegrationHelper.SetIsTmAnalysis(_model.ExcelApplication.ActiveWorkbook);
        }
    }
}
