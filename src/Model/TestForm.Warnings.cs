/*
 * Puts a row-count warning on an Excel worksheet and keeps its text in WarningMessage, and finds a
 * cell by its text. AddReportWarning builds the text from the row counts and the sort setting,
 * then hands it to AddWarning, which draws it as a red, partly transparent box on the sheet.
 * FindCell reads one column block through CellValuesByColumn and returns the first cell whose text
 * matches.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Properties;
using System.Drawing;
using TeamMateVSTO.Localization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace TeamMateVSTO.Model
{
    public partial class TestForm : SectionTestForm
    {
        #region Warnings
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddReportWarning(Worksheet sheet, int countrows, int totalRows, ReportProperty rProperty)
        {
            // Uses the original-order text unless the report property asks for sorting by a
            // column.
            var sort = MessagesRes.TestForm_originalOrder;
            CustomColumn col;
            if (!rProperty.SortOriginal)
            {
                col = GetCustomColumn(rProperty.Column);
                sort = string.Format(MessagesRes.TestForm_columSorted, col.ColumnName,
                    string.Format(rProperty.SortAsc ? MessagesRes.TestForm_ascending : MessagesRes.TestForm_descending));
            }
            AddWarning(sheet, string.Format(MessagesRes.TestForm_Warning, Utils.DoubleToString(countrows), Utils.DoubleToString(totalRows), sort));
            // Runs after AddWarning, so WarningMessage keeps this second format while the sheet
            // shows the first.
            WarningMessage = string.Format(MessagesRes.TestForm_Warning2, Utils.DoubleToString(countrows), Utils.DoubleToString(totalRows), sort);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddWarning(Worksheet sheet, string str)
        {
            // With a null sheet no shape is drawn, but the message is still stored.
            if (sheet != null)
            {
                var shapes = sheet.Shapes;
                // The box sits 28 points from the left and 18 from the top, 354 wide and 90 high.
                var shape = shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 28, 18, 354, 90);
                // ColorTranslator.ToOle gives the OLE color value that the RGB property takes.
                shape.Fill.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(192, 80, 77));
                shape.Fill.Transparency = (float)0.25;
                shape.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(140, 56, 54));
                shape.Line.Weight = 2;
                shape.TextFrame2.TextRange.Characters.Text = str;
                shape.TextFrame2.TextRange.Font.Size = 14;
                shape.TextFrame2.TextRange.Font.Bold = MsoTriState.msoCTrue;
                shape.TextFrame2.TextRange.Font.Name = "Tahoma";
                shape.TextFrame2.TextRange.Font.Shadow.Type = MsoShadowType.msoShadow21;
            }
            WarningMessage = str;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Microsoft.Office.Interop.Excel.Range FindCell(string findValue, Worksheet sheet, int columnIdx, int startRow, int countrow)
        {
            // The block runs from row 1 to row countrow + startRow - 1, so startRow 3 and countrow
            // 10 read rows 1 to 12.
            using (CellValuesByColumn dict = new CellValuesByColumn(sheet.Range[sheet.Cells[1, 1], sheet.Cells[countrow + startRow - 1, columnIdx]]))
            {
                // Rows above startRow are read but never compared.
                for (int i = startRow; i <= dict.Length; i++)
                {
                    if (findValue.Equals(Utils.ToString(dict[i, columnIdx])))
                        return sheet.Cells[i, columnIdx];
                }
            }
            // Returned when no row from startRow on matches.
            return null;
        }
        #endregion
    }
}
