/*
 * Writes labeled value boxes onto an Excel worksheet and finds a line by its prefix, as helpers
 * for a sample evaluation form. OnInit calls TryRun with a null first argument and true, then logs
 * a usage event under the sample evaluation report constant. Each box puts a label above a value
 * cell. The value cell gets borders, a light orange fill, 11-point centered text and either a text
 * or a two-decimal accounting number format. The two box helpers differ only in the label: one
 * cell, or two rows that are split or merged. GetLine returns the index of the first line that
 * starts with a given string.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Model;
using Constants = TeamMateVSTO.Model.Constants;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class SampleEvaluationForm : BaseForm
    {
        private System.ComponentModel.IContainer components;

        protected override bool OnInit()
        {
            // TryRun runs before the activity is logged, so the log entry comes after that call in
            // every run.
            TryRun(null, true);

            EventLogHelper.CountlyActvity(Constants.Reports.SAMPLE_EVAL, "");

            return false;
        }

        /// <summary>
        /// Uses two vertically adjacent cells: the label goes at (row, column) and the value at
        /// (row + 1, column). Callers placing several boxes must leave both rows free.
        /// </summary>
        private void SampleEvaluation_CreateBox(Worksheet sheet, int row, int column, string text, double value, bool boldValue = false, bool numericValue = true)
        {
            // create Range
            dynamic rangeValue, rangeText;
            
            rangeText = sheet.Cells[row, column];
            rangeValue = sheet.Cells[row + 1, column];

            rangeValue.Value2 = value;
            rangeText.Value2 = text;

            // Only the label wraps; the value cell keeps 11-point text while the label is 9-point.
            rangeText.WrapText = true;
            rangeText.Font.Size = 9;
            rangeValue.Font.Size = 11;

            rangeText.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rangeText.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rangeValue.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rangeValue.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rangeText.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            rangeValue.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            // set Background Color
            rangeValue.Interior.ColorIndex = ColorIndex.LiteOrange;

            // "@" shows the value as text. The other format puts thousands separators and two
            // decimals on positives, for example 1234.5 as 1,234.50 with a trailing pad, and
            // parentheses on negatives, for example -1234.5 as (1,234.50).
            if (!numericValue)
                rangeValue.NumberFormat = ("@");
            else
                rangeValue.NumberFormat = ("#,##0.00_);(#,##0.00)");

            if (boldValue)
                rangeValue.Font.Bold = true;
        }

        /// <summary>
        /// Occupies three rows in one column, with the value always at row + 2. A non-empty text2
        /// gives two separate label cells; a null or empty one gives a single merged label over
        /// rows row and row + 1.
        /// </summary>
        private void SampleEvaluation_CreateBox2(Worksheet sheet, int row, int column, string text, string text2, double value, bool boldValue = false, bool numericValue = true)
        {
            // create Range
            dynamic rangeValue, rangeText, rangeText2;

            if (!String.IsNullOrEmpty(text2))
            {
                rangeText = sheet.Cells[row, column];
                rangeText.Value2 = text;
                rangeText.Font.Size = 9;
                rangeText.VerticalAlignment = XlVAlign.xlVAlignCenter;
                rangeText.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                rangeText2 = sheet.Cells[row + 1, column];
                rangeText2.Value2 = text2;
                rangeText2.Font.Size = 9;
                rangeText2.VerticalAlignment = XlVAlign.xlVAlignCenter;
                rangeText2.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                rangeText2.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
                rangeText2.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
                rangeText2.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
                rangeText2.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            }
            else
            {
                // The range spans both label rows, so the border step below outlines the merged
                // block as a whole.
                rangeText = sheet.Range[sheet.Cells[row, column], sheet.Cells[row + 1, column]];
                MergeWrapAutofit(rangeText);
                rangeText.Value2 = text;
                rangeText.WrapText = true;
                rangeText.Font.Size = 9;
                rangeText.VerticalAlignment = XlVAlign.xlVAlignCenter;
                rangeText.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }

            rangeValue = sheet.Cells[row + 2, column];

            // rangeText here is the top label cell or the merged block. In the split case the
            // second label cell got its own borders above.
            rangeText.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rangeText.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            rangeValue.Value2 = value;
            rangeValue.Font.Size = 11;

            rangeValue.VerticalAlignment = XlVAlign.xlVAlignCenter;
            rangeValue.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            rangeValue.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            rangeValue.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            // set Background Color
            rangeValue.Interior.ColorIndex = ColorIndex.LiteOrange;

            if (!numericValue)
                rangeValue.NumberFormat = ("@");
            else
                rangeValue.NumberFormat = ("#,##0.00_);(#,##0.00)");

            if (boldValue)
                rangeValue.Font.Bold = true;
        }

        /// <summary>
        /// Scans from index 0 and returns the first match, so with duplicate prefixes the earliest
        /// line wins. It returns -1 when nothing matches or the array is empty. For example, {"a",
        /// "Total: 5"} with "Total" returns 1.
        /// </summary>
        private int GetLine(string[] lines, string search)
        {
            int count = 0;

            while (count < lines.Length)
            {
                // A result of 0 means the line begins with search. An empty search matches at 0,
                // so it returns 0 for any non-empty array, and a null element throws.
                if (lines[count].IndexOf(search) == 0)
                    return count;

                count++;
            }

            return -1;
        }
    }
}
