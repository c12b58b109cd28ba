/*
 * Fills a combo box with the header names of worksheet columns of a requested type. A null sheet
 * falls back to ActiveSheet. For Any with no cached entry for that sheet, the header cells are
 * read straight from the sheet. Otherwise a type-detection pass runs, and the names are copied
 * from the per-sheet list in the matching dictionary.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Application = Microsoft.Office.Interop.Excel.Application;
using WF = System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
// Ignore Spelling: Datatype
using DataType = TeamMateVSTO.Model.DataType;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        public void BindingComboBox(WF.ComboBox cb, DataTypeCombo dt, Worksheet sheet = null, bool addNotUsed = false)
        {
            List<string> headers;

            if (sheet is null)
                sheet = ActiveSheet;

            // The not-used entry is added before any headers, so it always sits at index 0 and is
            // preselected.
            if (addNotUsed)
            {
                cb.Items.Add(MessagesRes.AgingForm_not_used);

                using (new EventSuppressor(cb))
                    cb.SelectedIndex = 0;
            }

            // This path returns early and never touches the dictionaries. It adds each header
            // cell's Value2 as a raw object, so non-string values enter the list unchanged.
            if (dt == DataTypeCombo.Any && !AnyColumnsDic.ContainsKey(sheet))
            {
                foreach (Range cell in SheetHelper.GetColumnRange(sheet))
                {
                    Debug.WriteLine(MessagesRes.QuickVisualizerForm_Step_GettingColumnTypes, (object)cell.Value);

                    cb.Items.Add(cell.Value2);
                }

                return;
            }

            if (dt == DataTypeCombo.Numeric)
            {
                DeterminingTypeNumericColumns(sheet);
            }
            else
            {
                // This else branch runs for Date, Time and Any alike. Any reaches it only when
                // AnyColumnsDic already holds the sheet.
                DeterminingTypeDateColumns(sheet);
            }

            if (dt == DataTypeCombo.Numeric)
            {
                headers = NumericColumnsDic[sheet];
            }
            else
            {
                switch (dt)
                {
                    case DataTypeCombo.Date:
                        headers = DateColumnsDic[sheet];
                        break;
                    case DataTypeCombo.Time:
                        headers = TimeColumnsDic[sheet];
                        break;
                    // Only Any reaches this default, so the sheet key was already confirmed
                    // present at the earlier check.
                    default:
                        headers = AnyColumnsDic[sheet];
                        break;
                }
            }

            foreach (string column in headers)
            {
                cb.Items.Add(column);
            }
        }
    }
}
