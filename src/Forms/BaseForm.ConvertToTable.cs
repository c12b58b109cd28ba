/*
 * Turns a worksheet's data into one Excel table, or only applies the default sheet style when
 * tables are turned off in settings and conversion isn't forced. Sheets with pivot tables, or
 * whose last row index is 1, are left alone. Existing tables that don't match the data's size are
 * unlisted, and a remaining one is reused. The size of cell B1's comment is recorded before the
 * table is added and restored after.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms
{
    using Office = Microsoft.Office.Core;
    using Model;
    using Telerik.Windows.Controls;
    using Excel = Microsoft.Office.Interop.Excel;
    using Exception = System.Exception;
    using System.Dynamic;

    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        public void ConvertToTable(Excel._Worksheet sheet,
            bool forceConvert = false,
            bool setBorder = false,
            bool applyStyle = true)
        {
            if (sheet == null)
                return;

            // Any pivot table on the sheet stops the conversion.
            if (sheet.PivotTables(Type.Missing) != null && ((Excel.PivotTables)sheet.PivotTables(Type.Missing)).Count > 0)
                return;

            if (sheet.PivotTables(Type.Missing) != null && ((Excel.PivotTables)sheet.PivotTables(Type.Missing)).Count > 0)
                return;

            int rowCount = SheetHelper.GetLastRowIndex(sheet);

            if (rowCount == 1)
                return;

            int columnCount = SheetHelper.GetLastColumnIndex(sheet);

            for (int i = 1; i <= sheet.ListObjects.Count; i++)
            {
                // A table is kept only if its range holds exactly rowCount × columnCount cells,
                // e.g. 10 rows by 4 columns gives 40. Unlist removes a table from the 1-based
                // ListObjects collection, so i is stepped back to revisit the table that shifts
                // into its slot.
                if (sheet.ListObjects[i].Range.Count != rowCount * columnCount)
                {
                    sheet.ListObjects[i].TableStyle = "";
                    sheet.ListObjects[i].Unlist();
                    i--;
                }
            }

            sheet.AutoFilterMode = false;

            // When tables are turned off and not forced, only the default style is applied.
            if (!forceConvert && !model_.Settings.DisplayExcelTables)
            {
                BookHelper.SetDefaultStyleSheet(sheet, setBorder);
                return;
            }

            columnCount = SheetHelper.GetLastColumnIndex(sheet);

            if (rowCount == 0)
                return;

            if (columnCount == 0)
                return;

            // With two columns but an empty B1, the table spans column A only.
            if (columnCount == 2 && string.IsNullOrEmpty(Convert.ToString((object)((Excel.Range)sheet.Cells[1, 2]).Value2)))
                columnCount = 1;

            var tableStyle = BookHelper.GetDefaultTableStyle();

            Excel.Comment oComment = ((Excel.Range)sheet.Cells[1, 2]).Comment;

            float width = 0;
            float height = 0;
            if (oComment != null)
            {
                width = oComment.Shape.Width;
                height = oComment.Shape.Height;
            }

            Excel.ListObject oListObject;
            if (sheet.ListObjects.Count == 0)
            {
                // xlYes makes the first row the table's headers.
                oListObject = (Microsoft.Office.Interop.Excel.ListObject)sheet.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange, sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[rowCount, columnCount]), null, Excel.XlYesNoGuess.xlYes);
            }
            else
            {
                oListObject = sheet.ListObjects[1];
            }

            if (oComment != null)
            {
                oComment.Shape.Width = width;
                oComment.Shape.Height = height;           
            }

            sheet.Cells.Font.ThemeColor = Excel.XlThemeColor.xlThemeColorLight1;

            BookHelper.SetDefaultStyleSheet(sheet, applyStyle);

            // The default table style is applied last, and only when one exists.
            if (tableStyle != null)
                oListObject.TableStyle = tableStyle;
        }
    }           
}
