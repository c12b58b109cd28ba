/*
 * Writes bold total rows into an Excel worksheet and switches whether the account caption text
 * boxes are required. AddTotal has two modes: with a row span it writes SUM values and adds each
 * to a per-column running sum in columnTotals_, and with startRow -1 it writes those running sums
 * and removes them. Group totals must therefore be written before the grand total that consumes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms
{
    public partial class LeadSchedulerForm : BaseForm
    {
        #region Evaluation methods

        string GetCharIndex(int c)
        {
            // Maps a 1-based column number to its letter, so 3 gives (char)67, "C"; only 1 to 26
            // map onto A to Z.
            return ((char)(65 + c - 1)).ToString();
        }

        double AddTotal(Excel.Worksheet currSheet, object caption, ref int destLine, int startRow, int endRow, int diff)
        {
            // Moves to a fresh row, and the caption goes in column C.
            destLine++;
            Excel.Range range = currSheet.Range[GetCharIndex(3) + destLine];
            range.FormulaR1C1 = MessagesRes.LeadSchedulerForm_Total + "=" + caption;
            range.Font.Bold = true;

            // Value columns are E, F and G shifted right by diff; diff 1 gives F, G and H.
            string[] valColumnChars = { GetCharIndex(5 + diff), GetCharIndex(6 + diff), GetCharIndex(7 + diff) };
            foreach (string valColumnChar in valColumnChars)
            {
                range = currSheet.Range[valColumnChar + destLine];
                if (startRow == -1)
                {
                    // The indexer throws KeyNotFoundException if no group total was recorded for
                    // this column.
                    range.Value2 = columnTotals_[valColumnChar];
                    columnTotals_.Remove(valColumnChar);
                }
                else
                {
                    range.Formula = GetTotalFormula(valColumnChar, startRow, endRow);
                    // Reads back the formula's result and overwrites the cell with that plain
                    // number.
                    double total = Convert.ToDouble(range.Value2);
                    range.Value2 = total;
                    if (columnTotals_.ContainsKey(valColumnChar))
                    {
                        columnTotals_[valColumnChar] += total;
                    }
                    else
                    {
                        columnTotals_[valColumnChar] = total;
                    }
                }

                Excel.Border border = range.Borders[Excel.XlBordersIndex.xlEdgeTop];
                border.LineStyle = Excel.XlLineStyle.xlContinuous;
                border.Weight = Excel.XlBorderWeight.xlThin;
                border.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
                range.Font.Bold = true;
            }

            // Leaves a blank row after the total, so the total row is now destLine - 1.
            destLine++;
            return Convert.ToDouble(currSheet.Range[GetCharIndex(5 + diff) + (destLine - 1)].Value2);
        }

        #endregion

        #region Leadscheduler

        private void LeadSchedulerForm_Load(object sender, EventArgs e)
        {

        }

        private void AccCode2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (or -1, nothing selected) makes the caption optional, and any later item
            // makes it required.
            txtAccountNumberCaption.ValidationType = cmbAccountNumber.SelectedIndex > 0 ? OwnTextBoxValidationType.TextRequired : OwnTextBoxValidationType.TextNotRequired;
        }

        private void AccName2ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAccountNameCaption.ValidationType = cmbAccountName.SelectedIndex > 0 ? OwnTextBoxValidationType.TextRequired : OwnTextBoxValidationType.TextNotRequired;
        }

        static string GetTotalFormula(string columnChar, int startRow, int endRow)
        {
            // For example, ("E", 5, 9) gives "=SUM(E5:E9)".
            return $"=SUM({columnChar}{startRow}:{columnChar}{endRow})";
        }
        #endregion

        #region Form overridden methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
