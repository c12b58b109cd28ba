/*
 * Formats Excel worksheet columns for the sampling form and keeps its threshold inputs in step
 * with their checkboxes. CopyCellFormat copies header and border styling from one column to
 * another. CustomizeAutidValueColumn gives a range red/green conditional formatting against column
 * E and numeric validation. Both are static, act only on the interop objects passed in, and
 * CustomizeAutidValueColumn also reads Excel's international settings through the shared
 * BaseForm.model_.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class MusForm : BaseForm
    {
        /// <summary>
        /// Uses the bottom-border colour of the source column's row 1 for all new borders. The
        /// destination column gets thin inner horizontal lines over rows 1 to rowsCount, a bold
        /// header with the source header's font colour, and medium bottom borders under row 1 and
        /// under row rowsCount.
        /// </summary>
        private static void CopyCellFormat(Worksheet sheet, int sourceColumnIndex, int destColumnIndex, int rowsCount)
        {
            Range sheetRange = sheet.Cells[rowsCount, destColumnIndex];
            dynamic sourceCell = sheet.Cells[1, sourceColumnIndex];
            dynamic destCell = sheet.Cells[1, destColumnIndex];
            Range destRange = sheet.Range[sheet.Cells[1, destColumnIndex], sheet.Cells[rowsCount, destColumnIndex]];

            var intColor = sourceCell.Borders[XlBordersIndex.xlEdgeBottom].Color;

            // Inner horizontal borders only exist across several rows. With rowsCount 1 the header
            // is also the last row, so both medium bottom borders fall on the same cell.
            if (rowsCount > 1)
            {
                destRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
                destRange.Borders[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlThin;
                destRange.Borders[XlBordersIndex.xlInsideHorizontal].Color = intColor;
            }

            destCell.Font.Color = sourceCell.Font.Color;
            destCell.Font.Bold = true;
            destCell.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            destCell.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            destCell.Borders[XlBordersIndex.xlEdgeBottom].Color = intColor;

            sheetRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            sheetRange.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            sheetRange.Borders[XlBordersIndex.xlEdgeBottom].Color = intColor;
        }

        public static void CustomizeAutidValueColumn(Range range)
        {
            string col = string.Empty;

            try
            {
                range.FormatConditions.Delete();

                col = string.Format("{0}{1}",
                    BaseForm.model_.ExcelApplication.International[XlApplicationInternational.xlUpperCaseRowLetter].ToString(),
                    BaseForm.model_.ExcelApplication.International[XlApplicationInternational.xlUpperCaseColumnLetter].ToString());

                // FormatConditions.Add is called through reflection, with Type.Missing for the
                // unused second formula. "=$E1" fixes the column and keeps the row relative, so
                // each cell is compared with column E of its own row. The formula first passes
                // through Utils.ConvertR1C1toInternational2.
                var newFormatCondition = range.FormatConditions.GetType().InvokeMember("Add", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, range.FormatConditions, new[]
                {
                    XlFormatConditionType.xlCellValue,
                    XlFormatConditionOperator.xlNotEqual,
                    Utils.ConvertR1C1toInternational2("=$E1"),
                    Type.Missing
                }) as FormatCondition;

                newFormatCondition.Font.ColorIndex = ColorIndex.Red;

                var newFormatCondition1 = range.FormatConditions.GetType().InvokeMember("Add", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, range.FormatConditions, new[]
                {
                    XlFormatConditionType.xlCellValue,
                    XlFormatConditionOperator.xlEqual,
                    Utils.ConvertR1C1toInternational2("=$E1"),
                    Type.Missing
                }) as FormatCondition;

                // A cell that matches its column E value shows green; one that differs shows red
                // from the previous condition.
                newFormatCondition1.Font.ColorIndex = ColorIndex.Green;
            }
            catch (Exception)
            {
                // Any failure while adding either condition only shows this message. Validation
                // below sits outside the try, so it is still applied.
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusForm_Sorry_cannot_format_column, MessagesRes.Mus_Column_TC_AUDIT_VALUE));
            }

            Validation validation = range.Validation;

            // Existing validation is removed first, because Add fails if the range already has
            // validation.
            validation.Delete();

            // Accepts decimals from 0 to 999999999999999 inclusive. Blanks are allowed, and the
            // stop alert rejects any other entry.
            validation.Add(XlDVType.xlValidateDecimal, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, "0", "999999999999999");
            validation.IgnoreBlank = true;
            validation.InCellDropdown = true;
            validation.InputTitle = string.Empty;
            validation.ErrorTitle = MessagesRes.MusForm_Invalid_value;
            validation.InputMessage = string.Empty;
            validation.ErrorMessage = MessagesRes.MusForm_Enter_only_nuimeric_value;
            validation.ShowInput = true;
            validation.ShowError = true;
        }

        private void MusForm_Load(object sender, EventArgs e)
        {
        }

        private void bbpCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            // Both inputs are refreshed from their checkboxes whichever one raised the event.
            textBoxTolerableWrittenOffAmount.Enabled = checkBoxBPP_.Checked;

            textBoxHighThreshold.Enabled = checkBoxHighThresholdMod.Checked;
            if (!checkBoxHighThresholdMod.Checked)
            {
                // "R" gives a round-trip string of the interval in the current culture, so turning
                // the override off restores the computed value.
                textBoxHighThreshold.Text = estimatedSamplingInterval.ToString("R", CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
