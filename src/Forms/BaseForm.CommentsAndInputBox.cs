/*
 * Builds text summaries and prompts for the form. GetAgingComment reads the first pivot table's
 * items and the values in its last data row, then passes the label/value pairs to
 * FormatDictAsComment, which pads every key to one shared width. InputBox builds a modal text
 * prompt entirely in code. ShowInputBox moves the form off screen and hides it while Excel's own
 * range picker runs, then restores it. F1 opens help, Escape closes the form, and DPIScaling
 * scales pixel sizes by the screen's horizontal DPI.
 */
namespace TeamMateVSTO.Forms
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;

    public partial class BaseForm : System.Windows.Forms.Form, IForm, IAbortForm, iErrorProvider
    {



        /// <summary>
        /// The first entry pairs the aging-type description with the amount label, and each pivot
        /// item adds one more entry. Because dict.Add throws on a repeated key, an item label that
        /// equals the description, or a repeated label, raises ArgumentException.
        /// </summary>
        protected static string GetAgingComment(Worksheet sheet, string fieldName, AgingType agingType, bool addItemTotal)
        {
            var dict = new Dictionary<string, string> { { DefineAgingBandsForm.GetAgingTypeDescription(agingType), MessagesRes.BaseForm_Amount } };

            // Only the first pivot table on the sheet is read, and fieldName must name one of its
            // fields.
            PivotTable pivotTable = (PivotTable)sheet.PivotTables(1);
            PivotField field = (PivotField)pivotTable.PivotFields(fieldName);
            PivotItems items = (PivotItems)field.PivotItems();

            int itemsCount = items.Count;

            // This is the sheet row of the data body's final row, so every item's value is read
            // from that single row.
            var lastRowIndex = ((Range)pivotTable.DataBodyRange.Rows[pivotTable.DataBodyRange.Rows.Count]).Row;

            for (int i = 1; i <= itemsCount; i++)
            {
                PivotItem item = (PivotItem)items.Item(i);

                // A null Value2 converts to an empty string, and the next check then replaces it
                // with the "auto" text.
                string value = Convert.ToString(((Range)sheet.Cells[lastRowIndex, item.LabelRange.Column]).Value2);
                if (string.IsNullOrEmpty(value))
                    value = MessagesRes.BaseForm_Auto;

                dict.Add(Convert.ToString(item.LabelRange.Text), value);
            }

            return FormatDictAsComment(dict, addItemTotal);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // The two key checks are independent and run after the base handler.
            if (e.KeyCode == Keys.F1)
            {
                OnHelpButtonClicked(null, null);
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }


        /// <summary>
        /// Example: for keys "Total" (5) and "Current" (7), the width is 7 + 1 = 8, so "Total"
        /// becomes "Total   " followed by its value, or by nothing when addItemTotal is false. An
        /// empty dictionary returns an empty string.
        /// </summary>
        protected static string FormatDictAsComment(Dictionary<string, string> dict, bool addItemTotal)
        {
            int maxKeyLen = 0;
            StringBuilder comment = new StringBuilder();

            foreach (var pair in dict)
                maxKeyLen = Math.Max(maxKeyLen, pair.Key.Length);

            // The extra column keeps at least one space between the longest key and its value.
            maxKeyLen += 1;

            foreach (var pair in dict)
            {
                comment.Append(pair.Key.PadRight(maxKeyLen) + (addItemTotal ? pair.Value : string.Empty) + Environment.NewLine);
            }

            return comment.ToString();
        }

        /// <summary>
        /// Uses the same padding as FormatDictAsComment, so each line carries trailing spaces even
        /// though no value follows.
        /// </summary>
        protected static string FormatListAsComment(List<string> values)
        {
            int maxKeyLen = 0;
            StringBuilder comment = new StringBuilder();

            foreach (var value in values)
                maxKeyLen = Math.Max(maxKeyLen, value.Length);

            maxKeyLen += 1;

            foreach (var value in values)
            {
                comment.Append(value.PadRight(maxKeyLen) + Environment.NewLine);
            }

            return comment.ToString();
        }

        /// <summary>
        /// value is overwritten with the text box contents whether the user chose OK or Cancel, so
        /// callers must check the returned DialogResult.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            BaseForm form = new BaseForm();
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            OwnTextBox textBox = new OwnTextBox();
            System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = MessagesRes.Forms_OK;
            buttonCancel.Text = MessagesRes.Forms_Cancel;
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 18, 372, 14);
            textBox.SetBounds(12, 40, 372, 20);
            buttonOk.SetBounds(228, 74, 75, 23);
            buttonCancel.SetBounds(309, 74, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 109);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is at least 300 and grows to the auto-sized label's right edge plus 10.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            form.Init(model_, false, true, null);

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;

            return dialogResult;
        }
        /// <summary>
        /// Type 8 asks Excel's InputBox for a cell reference. When the user cancels, the call
        /// returns a non-Range value, so the cast yields null.
        /// </summary>
        protected Range ShowInputBox(string prompt, bool needShowWindows = true, bool selectSingleCell = false, Range defaultRange = null)
        {
            System.Drawing.Size sizeB4;
            System.Drawing.Point locationB4;
            Range result;

            locationB4 = Location;
            sizeB4 = Size;

            // The form is also moved off screen and shrunk to zero size, not only hidden.
            Location = new System.Drawing.Point(-100, -100);
            Size = new System.Drawing.Size(0, 0);

            Hide();

            UnsafeNativeMethods.SetForegroundWindow(new IntPtr(model_.ExcelApplication.Hwnd));

            if (defaultRange != null)
                result = defaultRange;
            else
                result = null;

            try
            {
                // Each repeat pre-fills the prompt with the previous selection's A1 address. The
                // loop repeats only while selectSingleCell is set and more than one cell was
                // chosen.
                do
                {
                    result = excelApplication_.InputBox(prompt, MessagesRes.BaseForm_Select, result != null ? result.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing] : "", Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Microsoft.Office.Interop.Excel.Range;
                } while (result != null && (selectSingleCell && result.Count != 1));
            }
            catch (Exception ex)
            {
                // The exception is logged, and result keeps whatever it held before the failing
                // call.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
            }
            finally
            {
                // When needShowWindows is false and a range was chosen, the form stays hidden, off
                // screen and at zero size.
                if (needShowWindows || result == null)
                {
                    Show();
                    Location = locationB4;
                    Size = sizeB4;
                }
            }
            return result;
        }
        protected int DPIScaling(int baseheight)
        {
            // GetWindowsDPI returns a double, so this division keeps fractions. At 144 DPI the
            // factor is 1.5, so 20 becomes 30.
            double dpiCoef = GetWindowsDPI() / 96;
            return Convert.ToInt32(baseheight * dpiCoef);
        }

        protected double GetWindowsDPI()
        {
            using (var g = this.CreateGraphics())
            {
                return g.DpiX; // http://msdn.microsoft.com/en-us/library/system.drawing.graphics.dpix.aspx
            };
        }
    }
}
