/*
 * Computes count and amount statistics for text stratification bands by scanning the active
 * worksheet, and handles editing, selection and keyboard context-menu opening for the bands grid.
 * CalculateBandForTextStats reads each band's key values from textBandsTable_. It compares them
 * with every worksheet row's stratify and group column values and sums matching rows and amounts.
 * It then writes count, count share, amount and amount share back into the same table rows, after
 * the key columns. Progress goes through a ProgressFactory held in progress_ and through SetStep,
 * and Cancel can end the scan early.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Model = TeamMateVSTO.Model;
using Controls = TeamMateVSTO.Controls;
using Localization = TeamMateVSTO.Localization;
using Common = TeamMateVSTO.Forms.Common;

using System.Runtime.CompilerServices;
#pragma warning disable CS1591

namespace TeamMateVSTO.Forms.Sampling
{
    #region Class StratificationForm

    public partial class StratificationForm : BaseForm
    {
        #region Methods

        /// <summary>
        /// Fills the statistics columns of every row in textBandsTable_. Each band row holds its
        /// key values from column 1 on: the stratify value first, then one value per present group
        /// column in order 1 to 5. Every sheet row is tested against every band, so the work is
        /// bands times rows. For example, 4 bands over 10,000 data rows take 40,000 steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalculateBandForTextStats()
        {
            // Used as a format string for the progress text, filled with the current step and the
            // total step count.
            string _StrInformationMessage = Localization.MessagesRes.StratificationForm_Statistics;
            // Kept in a local so the outer finally can dispose it, and also assigned to progress_.
            TeamMateVSTO.Forms.Common.ProgressFactory _ProgressLocal = progress_ = new TeamMateVSTO.Forms.Common.ProgressFactory(model_, false, true);
            try
            {
                var _Step = default(System.Int64);
                SetStep(Localization.MessagesRes.StratificationForm_Calculating_band_statistics, true);
                var _RowCountBand = default(int);
                _RowCountBand = textBandsTable_.Rows.Count;
                amountColumnName = amountColumnComboBox.SelectedItem as string;
                // Throughout this method an index of 0 means the column is absent, and a positive
                // value is a sheet column number used directly as the column index into
                // _CellValues.
                amountColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, amountColumnName, Excel.XlFindLookIn.xlValues);
                // Column cursor into a textBandsTable_ row; column 0 is never read as a key. It is
                // reset for each band. Its value after the band loop marks where the statistics
                // columns start.
                var _DataValueColumnIndex = 1;
                var _StatValueColumn = new double[_RowCountBand];
                var _StatCountColumn = new int[_RowCountBand];
                var _StatTotalCount = default(int);
                var _StatTotalValue = default(double);
                firstColumnName_ = stratifyColumnComboBox.SelectedItem as string;
                var _ColumnFilter1StrId = groupColumnComboBox1.SelectedItem as string;
                var _ColumnFilter2StrId = groupColumnComboBox2.SelectedItem as string;
                var _ColumnFilter3StrId = groupColumnComboBox3.SelectedItem as string;
                var _ColumnFilter4StrId = groupColumnComboBox4.SelectedItem as string;
                var _ColumnFilter5StrId = groupColumnComboBox5.SelectedItem as string;
                firstColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, firstColumnName_, Excel.XlFindLookIn.xlValues);
                // The five group columns are optional filters; each one found adds one more key
                // value per band row.
                var _Column1Index = GetColumnIndexByCaptionGeneral(ActiveSheet, _ColumnFilter1StrId, Excel.XlFindLookIn.xlValues);
                var _Column2Index = GetColumnIndexByCaptionGeneral(ActiveSheet, _ColumnFilter2StrId, Excel.XlFindLookIn.xlValues);
                var _Column3Index = GetColumnIndexByCaptionGeneral(ActiveSheet, _ColumnFilter3StrId, Excel.XlFindLookIn.xlValues);
                var _Column4Index = GetColumnIndexByCaptionGeneral(ActiveSheet, _ColumnFilter4StrId, Excel.XlFindLookIn.xlValues);
                var _Column5Index = GetColumnIndexByCaptionGeneral(ActiveSheet, _ColumnFilter5StrId, Excel.XlFindLookIn.xlValues);
                // The range starts at sheet row 2, skipping the caption row. It ends at row
                // lastRowIndex and column lastColumnIndex. _CellValues is indexed from 1, so its row 1 is
                // sheet row 2.
                Model.CellValuesByColumn _CellValues = new Model.CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[2, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex]]);
                try
                {
                    // Total step count, shown as the denominator of the progress message.
                    long _StepCount = _RowCountBand * _CellValues.Length;
                    // One pass over all sheet rows for each band row.
                    for (int _RowCountBandIndex = 0, loopTo = _RowCountBand - 1; _RowCountBandIndex <= loopTo; _RowCountBandIndex++)
                    {
                        // Each band reads its keys starting from column 1 again.
                        _DataValueColumnIndex = 1;
                        string _ColunmStratification = string.Empty;
                        string _Column1Value = string.Empty;
                        string _Column2Value = string.Empty;
                        string _Column3Value = string.Empty;
                        string _Column4Value = string.Empty;
                        string _Column5Value = string.Empty;
                        // Keys are read in a fixed order, so their positions depend on which
                        // columns are present. With a stratify column and group columns 1 and 2,
                        // the keys sit in table columns 1, 2 and 3, and the statistics start at
                        // column 4.
                        if (firstColumnIndex_ > 0)
                        {
                            _ColunmStratification = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }
                        if (_Column1Index > 0)
                        {
                            _Column1Value = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }
                        if (_Column2Index > 0)
                        {
                            _Column2Value = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }
                        if (_Column3Index > 0)
                        {
                            _Column3Value = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }
                        if (_Column4Index > 0)
                        {
                            _Column4Value = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }
                        if (_Column5Index > 0)
                        {
                            _Column5Value = Convert.ToString(textBandsTable_.Rows[_RowCountBandIndex][_DataValueColumnIndex]);
                            _DataValueColumnIndex += 1;
                        }

                        // Current-row values stay empty for absent columns, because they are only
                        // assigned when the matching index is positive.
                        string _StrataCurValue = string.Empty;
                        string _Column1CurValue = string.Empty;
                        string _Column2CurValue = string.Empty;
                        string _Column3CurValue = string.Empty;
                        string _Column4CurValue = string.Empty;
                        string _Column5CurValue = string.Empty;

                        // _CellValues rows run from 1 to Length inclusive.
                        for (int _RowIndex = 1, loopTo1 = _CellValues.Length; _RowIndex <= loopTo1; _RowIndex++)
                        {
                            // A 1-based running step across all bands. For example, with 1,000
                            // rows, the fifth row of the second band (index 1) gives 1 * 1000 + 5
                            // = 1005.
                            _Step = _RowCountBandIndex * _CellValues.Length + _RowIndex;
                            // Refreshes the progress text only every 15,000 steps, to keep the UI
                            // updates infrequent.
                            if ((_Step % 15000L) == 0L)
                                SetStep(string.Format(_StrInformationMessage, _Step, _StepCount), true);
                            // On cancel the method returns at once. Both finally blocks still
                            // dispose their objects, but no statistics are written and
                            // bandStatsCalculated is left unchanged.
                            if (Cancel(false, false))
                                return;

                            if (firstColumnIndex_ > 0)
                                _StrataCurValue = Convert.ToString(_CellValues[_RowIndex, firstColumnIndex_]);
                            if (_Column1Index > 0)
                                _Column1CurValue = Convert.ToString(_CellValues[_RowIndex, _Column1Index]);
                            if (_Column2Index > 0)
                                _Column2CurValue = Convert.ToString(_CellValues[_RowIndex, _Column2Index]);
                            if (_Column3Index > 0)
                                _Column3CurValue = Convert.ToString(_CellValues[_RowIndex, _Column3Index]);
                            if (_Column4Index > 0)
                                _Column4CurValue = Convert.ToString(_CellValues[_RowIndex, _Column4Index]);
                            if (_Column5Index > 0)
                                _Column5CurValue = Convert.ToString(_CellValues[_RowIndex, _Column5Index]);
                            // Parses the amount cell, allowing a leading sign, a decimal point and
                            // thousands separators.
                            double _Val = TeamMateVSTO.Model.Utils.ToDouble(_CellValues[_RowIndex, amountColumnIndex], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

                            // The branch is chosen by which columns are present, and only unbroken
                            // prefixes are handled: the stratify column alone, or with groups 1,
                            // 1–2, 1–3, 1–4 or 1–5. Any other combination, such as group 2 without
                            // group 1 or no stratify column, matches no branch, so no row is
                            // counted.
                            if (firstColumnIndex_ > 0 && _Column1Index == 0 && _Column2Index == 0 && _Column3Index == 0 && _Column4Index == 0 && _Column5Index == 0)
                            {
                                // A band whose key is empty never counts. The == comparison is an
                                // exact ordinal string match, so case and spacing must agree. Each
                                // matching row adds one to the band count and its amount to the
                                // band sum and to both grand totals.
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                            else if (firstColumnIndex_ > 0 && _Column1Index > 0 && _Column2Index == 0 && _Column3Index == 0 && _Column4Index == 0 && _Column5Index == 0)
                            {
                                // Each deeper branch adds one more key test in the same form, and
                                // every key tested must be non-empty and equal.
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue && string.IsNullOrEmpty(_Column1Value) == false && _Column1Value == _Column1CurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                            else if (firstColumnIndex_ > 0 && _Column1Index > 0 && _Column2Index > 0 && _Column3Index == 0 && _Column4Index == 0 && _Column5Index == 0)
                            {
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue && string.IsNullOrEmpty(_Column1Value) == false && _Column1Value == _Column1CurValue && string.IsNullOrEmpty(_Column2Value) == false && _Column2Value == _Column2CurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                            else if (firstColumnIndex_ > 0 && _Column1Index > 0 && _Column2Index > 0 && _Column3Index > 0 && _Column4Index == 0 && _Column5Index == 0)
                            {
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue && string.IsNullOrEmpty(_Column1Value) == false && _Column1Value == _Column1CurValue && string.IsNullOrEmpty(_Column2Value) == false && _Column2Value == _Column2CurValue && string.IsNullOrEmpty(_Column3Value) == false && _Column3Value == _Column3CurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                            else if (firstColumnIndex_ > 0 && _Column1Index > 0 && _Column2Index > 0 && _Column3Index > 0 && _Column4Index > 0 && _Column5Index == 0)
                            {
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue && string.IsNullOrEmpty(_Column1Value) == false && _Column1Value == _Column1CurValue && string.IsNullOrEmpty(_Column2Value) == false && _Column2Value == _Column2CurValue && string.IsNullOrEmpty(_Column3Value) == false && _Column3Value == _Column3CurValue && string.IsNullOrEmpty(_Column4Value) == false && _Column4Value == _Column4CurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                            else if (firstColumnIndex_ > 0 && _Column1Index > 0 && _Column2Index > 0 && _Column3Index > 0 && _Column4Index > 0 && _Column5Index > 0)
                            {
                                // All six keys must be non-empty and equal for the row to count.
                                if (string.IsNullOrEmpty(_ColunmStratification) == false && _ColunmStratification == _StrataCurValue && string.IsNullOrEmpty(_Column1Value) == false && _Column1Value == _Column1CurValue && string.IsNullOrEmpty(_Column2Value) == false && _Column2Value == _Column2CurValue && string.IsNullOrEmpty(_Column3Value) == false && _Column3Value == _Column3CurValue && string.IsNullOrEmpty(_Column4Value) == false && _Column4Value == _Column4CurValue && string.IsNullOrEmpty(_Column5Value) == false && _Column5Value == _Column5CurValue)
                                {
                                    _StatCountColumn[_RowCountBandIndex] += 1;
                                    _StatValueColumn[_RowCountBandIndex] += _Val;
                                    _StatTotalValue += _Val;
                                    _StatTotalCount += 1;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Disposing here also covers the early return on cancel and any exception
                    // during the scan.
                    if (_CellValues != null)
                        ((IDisposable)_CellValues).Dispose();
                }
                // Every band row has the same key layout, so the cursor value left by the last
                // band is the first statistics column for all rows. If the table has no rows, it
                // stays at 1 and the next loop does nothing.
                int _DataStratificationColumnIndex = _DataValueColumnIndex;
                for (int _DataValueRowIndex = 0, loopTo2 = _RowCountBand - 1; _DataValueRowIndex <= loopTo2; _DataValueRowIndex++)
                {
                    _DataValueColumnIndex = _DataStratificationColumnIndex;
                    // Statistics are stored as text: the count, then the count share, the amount
                    // sum and the amount share, in adjacent columns.
                    textBandsTable_.Rows[_DataValueRowIndex][_DataValueColumnIndex] = string.Format("{0}", _StatCountColumn[_DataValueRowIndex]);
                    _DataValueColumnIndex += 1;
                    // Count share as a whole percent, rounded with Math.Round's default
                    // midpoint-to-even rule. For example, 25 of 200 matches gives 12.5, which
                    // rounds to 12. If no row matched at all, 0 / 0 yields NaN.
                    textBandsTable_.Rows[_DataValueRowIndex][_DataValueColumnIndex] =  string.Format("{0}", Math.Round(100 * _StatCountColumn[_DataValueRowIndex] / (double)_StatTotalCount, 0));
                    _DataValueColumnIndex += 1;
                    // Formatted with the current culture, so the decimal separator follows the
                    // user's settings.
                    textBandsTable_.Rows[_DataValueRowIndex][_DataValueColumnIndex] = string.Format("{0}", _StatValueColumn[_DataValueRowIndex]);
                    _DataValueColumnIndex += 1;
                    // Amount share of the grand total as a whole percent. For example, 300 out of
                    // 1,200 gives 25. A zero total gives NaN or infinity, not an exception,
                    // because the division is done in floating point.
                    textBandsTable_.Rows[_DataValueRowIndex][_DataValueColumnIndex] = string.Format("{0}", Math.Round(100 * _StatValueColumn[_DataValueRowIndex] / _StatTotalValue, 0));
                }
                // Shows the statistics columns of the grid, which are looked up by their designer
                // names.
                var _ValueCol = bandsDataGridView.Columns["StratificationColumn6"];
                var _ValueCol2 = bandsDataGridView.Columns["StratificationColumn5"];
                var _RatioCol = bandsDataGridView.Columns["StratificationColumn4"];
                _ValueCol.Visible = _ValueCol2.Visible = _RatioCol.Visible = bandsDataGridView.Columns["StratificationColumn2"].Visible = true;
                // Set only after a scan that ran to the end without being cancelled.
                bandStatsCalculated = true;
            }
            finally
            {
                // Runs whether the scan finished, was cancelled or threw.
                if (_ProgressLocal != null)
                    ((IDisposable)_ProgressLocal).Dispose();
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridViewStat__CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bandSettingsGroupBox__Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a lower limit is edited, fills in the upper limit of the band above when that cell
        /// is still empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView__CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0 is skipped because there is no previous band to update. The non-short-circuit
            // & evaluates both tests, which is harmless here.
            if (e.RowIndex >= 1 & e.ColumnIndex == 1)
            {
                // An upper limit that already has a value is never overwritten.
                if (string.IsNullOrEmpty(TeamMateVSTO.Model.Utils.ToString(bandsDataGridView[2, e.RowIndex - 1].Value)))
                {
                    // When dateColumn is set, the previous band ends one below the new start. For
                    // example, a lower limit of 100 gives the row above an upper limit of 99.
                    // Otherwise the value is copied unchanged.
                    if (dateColumn)
                        bandsDataGridView[2, e.RowIndex - 1].Value = TeamMateVSTO.Model.Utils.ToDouble(bandsDataGridView[e.ColumnIndex, e.RowIndex].Value, NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null) - 1;
                    else
                        bandsDataGridView[2, e.RowIndex - 1].Value = bandsDataGridView[e.ColumnIndex, e.RowIndex].Value;
                }
            }
        }

        /// <summary>
        /// Distinct row indexes of all selected cells, in the order they are first met; selecting
        /// three cells in one row yields that row once. The list is rebuilt on every read.
        /// </summary>
        public List<int> SelectedRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                var _Rows = new List<int>();
                for (int _Index = 0, loopTo = bandsDataGridView.SelectedCells.Count - 1; _Index <= loopTo; _Index++)
                {
                    if (!_Rows.Contains(bandsDataGridView.SelectedCells[_Index].RowIndex))
                        _Rows.Add(bandsDataGridView.SelectedCells[_Index].RowIndex);
                }

                return _Rows;
            }
        }

        /// <summary>
        /// Opens the grid's context menu from the keyboard, using either the Apps key or Shift+F10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView__KeyDown(object sender, KeyEventArgs e)
        {
            var _MenuPoint = new System.Drawing.Point(0);
            // KeyData equal to F10 with Shift already implies that e.Shift is true.
            if (e.KeyData == Keys.Apps || (e.Shift & e.KeyData == (Keys.F10 | Keys.Shift)))
            {
                // Nothing happens unless at least one cell is selected.
                if (SelectedRows.Count > 0)
                {
                    // The menu is anchored at the column 1 cell of the first selected row.
                    var _CellDisplayRectangle = bandsDataGridView.GetCellDisplayRectangle(1, SelectedRows[0], true);
                    var _LocalPoint = _CellDisplayRectangle.Location;
                    // UpdateContextMenu runs before gridContextMenuStrip is attached, so the menu
                    // reflects the current selection.
                    UpdateContextMenu();
                    _MenuPoint = bandsDataGridView.PointToScreen(_LocalPoint);
                    _MenuPoint.X += bandsDataGridView.Width / 2;
                    _MenuPoint.Y += bandsDataGridView.RowTemplate.Height / 2;
                    bandsDataGridView.ContextMenuStrip = gridContextMenuStrip;
                }
            }
        }
    }
    #endregion
}
