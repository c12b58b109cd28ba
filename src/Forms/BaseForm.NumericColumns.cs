/*
 * Sorts a worksheet's header columns into a per-sheet list of numeric columns and a list of all
 * columns, caching both by sheet. It also marks a control as required or cleared by comparing its
 * background colour with the invalid-value colour. That comparison drives both the error icon and
 * a suffix on the control's accessible name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeterminingTypeNumericColumns(Worksheet sheet)
        {
            bool checked_step;
            int lastRow;
            Range fRow;

            // The numeric entry is added before the range check, so each sheet is scanned once,
            // even when it has no column range and keeps an empty list.
            if (NumericColumnsDic.ContainsKey(sheet))
                return;

            NumericColumnsDic.Add(sheet, new List<string>());
            checked_step = false;

            // The all-columns list is filled only when this call creates it, so an existing list
            // never gets duplicate headers.
            if (!AnyColumnsDic.ContainsKey(sheet))
            {
                checked_step = true;
                AnyColumnsDic.Add(sheet, new List<string>());
            }

            lastRow = SheetHelper.GetLastRowIndex(sheet);
            Range range = SheetHelper.GetColumnRange(sheet);

            if (range == null)
                return;

            foreach (Range column in range.Cells)
            {
                ProgressInfo.SetInfo(InfoType.Step, MessagesRes.QuickVisualizerForm_Step_GettingColumnTypes, column.Value);

                // Data runs from row 2 to the last row, below the header cell whose Value2 becomes
                // the column name.
                fRow = sheet.Range[sheet.Cells[2, column.Column], sheet.Cells[lastRow, column.Column]];

                // A column is listed as numeric only when the two counts over its data rows are
                // equal.
                if (function_.Count(fRow) == function_.CountA(fRow))
                {
                    NumericColumnsDic[sheet].Add(Convert.ToString(column.Value2));
                }

                if (checked_step)
                {
                    AnyColumnsDic[sheet].Add(Convert.ToString(column.Value2));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateError(Control ctrl)
        {
            if (model_ == null)
                return;

            // The first name seen is kept, so later calls rebuild from it instead of stacking
            // suffixes.
            if (!accessibleNamesBeforeError.ContainsKey(ctrl))
            {
                accessibleNamesBeforeError.Add(ctrl, ctrl.AccessibleName);
            }

            Color errColor = ctrl.BackColor;

            // Group boxes report their colour through GetBackColor rather than BackColor.
            if ((ctrl is OwnGroupBox))
            {
                errColor = ((OwnGroupBox)ctrl).GetBackColor();
            }

            // The icon depends on this setting, but the accessible name below is updated either
            // way.
            if (model_.Settings.ShowValidation)
            {
                if (errColor == OwnColors.InvalidValue)
                {
                    ErrorProviderReq.SetIconAlignment(ctrl, ErrorIconAlignment.TopRight);
                    ErrorProviderReq.SetError(ctrl, MessagesRes.OwnTextBox_Required);
                }
                else
                {
                    ErrorProviderReq.SetError(ctrl, null);
                }
            }

            // A disabled control never gets the required suffix, even with the invalid colour.
            if (ctrl.Enabled && errColor == OwnColors.InvalidValue)
            {
                ctrl.AccessibleName = $"{accessibleNamesBeforeError[ctrl]}: {MessagesRes.OwnTextBox_Required}";
            }
            else
            {
                ctrl.AccessibleName = $"{accessibleNamesBeforeError[ctrl]}";
            }
        }
    }
}
