/*
 * Paints the background of one worksheet column from a per-row color array, setting each run of
 * equal consecutive colors as a single range rather than cell by cell. It also enables the SQL
 * checkbox only while the include checkbox is checked, and disposes the form's components.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox hcIncludecheckBox;
        private System.Windows.Forms.CheckBox hcSQLcheckBox;

        private void hcIncludecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.hcSQLcheckBox.Enabled = this.hcIncludecheckBox.Checked;
        }

        /// <summary>
        /// Row i of column changeCol takes colors[i-1], starting at row 1; the array must be
        /// non-empty because colors[0] is read before the loop.
        /// </summary>
        private void ChangeColorWorkSheet(Worksheet sheet, int[] colors, int changeCol)
        {
            int numIter, numColors, currentColor, copyRow;
            Color currentRGB, copyRGB;
            numColors = colors.GetLength(0); // gets the number of colors

            currentColor = colors[0];
            copyRow = 1;

            // Example: colors {5,5,7} paints rows 1–2 with color 5 when index 3 differs, then sets
            // copyRow to 3.
            for (numIter = 1; numIter <= numColors; numIter++)
            {
                if (!currentColor.Equals(colors[numIter - 1])) // compares each color to the color of the current block
                {
                    if (GetRGB(currentColor, out currentRGB)) // checks to make sure color is not empty
                    {
                        sheet.Range[sheet.Cells[copyRow, changeCol], sheet.Cells[numIter - 1, changeCol]].Interior.Color = ColorTranslator.ToOle(currentRGB);
                    }
                    else
                    {
                        // Colors that GetRGB rejects clear the fill instead of painting it.
                        sheet.Range[sheet.Cells[copyRow, changeCol], sheet.Cells[numIter - 1, changeCol]].Interior.Pattern = XlPattern.xlPatternNone;
                    }

                    copyRow = numIter;
                    currentColor = colors[numIter - 1];
                }
            }

            // The loop only paints a run when the color changes, so the final run is painted here.
            if (GetRGB(currentColor, out copyRGB)) // checks to make sure last color is not empty
            {
                sheet.Range[sheet.Cells[copyRow, changeCol], sheet.Cells[numColors, changeCol]].Interior.Color = ColorTranslator.ToOle(copyRGB);
            }
            else
            {
                sheet.Range[sheet.Cells[copyRow, changeCol], sheet.Cells[numColors, changeCol]].Interior.Pattern = XlPattern.xlPatternNone;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
