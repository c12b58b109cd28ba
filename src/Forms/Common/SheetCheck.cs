/*
 * Checks a worksheet against a set of rules. Every rule reads one SheetCheckerData snapshot
 * holding the sheet, its last used row and column, per-column empty-cell counts, the add-in model
 * and a FunctionsWrap. Each check derives from SheetCheckBase, answers IsValid for that snapshot
 * and reports its message through ToString, which returns Name. A check that overrides Fix is
 * marked CanAutoFix by reflection when it is built; the apostrophe and exclamation checks repair
 * the sheet by renaming it. The header check sets Name inside IsValid, so its ToString means
 * something only after IsValid has run.
 */
#region

using System;
using System.Linq;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

#endregion

namespace TeamMateVSTO.Forms.Common
{
    public class SheetCheckerData
    {

        public AddInModel Model { private set; get; }



        public Microsoft.Office.Interop.Excel.Worksheet Sheet { private set; get; }

        public FunctionsWrap Functions { private set; get; }

        public int[] EmptyCellsCountInColumn { private set; get; }

        public int LastRow { set; get; }

        public int LastColumn { set; get; }

        /// <summary>
        /// Takes the sheet and its extent, and counts the empty cells of each column (indexes
        /// 1 to lastColumn).
        /// </summary>
        public SheetCheckerData(Microsoft.Office.Interop.Excel.Worksheet sheet, int lastRow, int lastColumn, FunctionsWrap functions, AddInModel model)
        {
            Sheet = sheet;
            LastRow = lastRow;
            LastColumn = lastColumn;
            Functions = functions;
            Model = model;
            // The array has lastColumn + 1 slots so columns index it directly from 1; slot 0 stays
            // unused, and with lastColumn 0 the loop does not run.
            EmptyCellsCountInColumn = new int[lastColumn + 1];
            for (int column = 1; column <= lastColumn; column++)
            {
                // The count is lastRow minus the CountA result for rows 1 to lastRow of the
                // column; for example, lastRow 10 with 7 counted cells gives 3.
                EmptyCellsCountInColumn[column] = lastRow - (int)functions.CountA(sheet.Range[sheet.Cells[1, column], sheet.Cells[lastRow, column]]);
            }
        }
    }

    public abstract class SheetCheckBase
    {
        protected string Name;

        public bool CanAutoFix { get; protected set; }

        protected SheetCheckBase()
        {
            // A check that has a fix of its own can fix the sheet for the user.
            CanAutoFix = GetType().GetMethod("Fix").DeclaringType != typeof(SheetCheckBase);
        }

        public abstract bool IsValid(SheetCheckerData data);

        public virtual void Fix(SheetCheckerData data)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }

    internal class EmptySheetCheck : SheetCheckBase
    {
        public EmptySheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Empty_sheet;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // A zero or negative extent in either direction counts as an empty sheet.
            return data.LastRow > 0 && data.LastColumn > 0;
        }        
    }

    internal class ApostropheSheetCheck : SheetCheckBase
    {
        public ApostropheSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Apostrophe;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            return !data.Sheet.Name.Contains("'");
        }

        public override void Fix(SheetCheckerData data)
        {
            string newSheetName = data.Sheet.Name;

            // Each apostrophe becomes lang.Space, and the renaming itself is left to
            // BookHelper.SetSheetName.
            newSheetName = newSheetName.Replace("'", lang.Space);
            BookHelper.SetSheetName(data.Sheet, data.Model, newSheetName, null);
        }
    }

    internal class NoOrMultiColumnHeadersSheetCheck : SheetCheckBase
    {
        private const int RowsToCheck = 100;

        public override bool IsValid(SheetCheckerData data)
        {
            // The check clears Name first so that a valid result leaves no message from an earlier
            // call.
            Name = string.Empty;

            if (data.LastRow == 0)
                return true;

            if (data.LastColumn == 0)
                return true;

            int maxRowToCheck = Math.Min(data.LastRow, RowsToCheck);
            bool[] isTextInFirstRow = new bool[data.LastColumn + 1];

            // Rows are scanned in order and columns within each row, so the first cell whose
            // text-ness differs from row 1 decides the result. Only the first 100 rows are read.
            for (int row = 1; row <= maxRowToCheck; row++)
            {
                for (int column = 1; column <= data.LastColumn; column++)
                {
                    // A cell counts as text when its Value2 is a string: numbers, dates and blank
                    // cells do not.
                    bool isText = ((Microsoft.Office.Interop.Excel.Range)data.Sheet.Cells[row, column]).Value2 is string;

                    if (row == 1)
                    {
                        //1. Write down column types in first row of columns
                        isTextInFirstRow[column] = isText;
                        continue;
                    }

                    if (isTextInFirstRow[column] == isText)
                        continue;

                    //2. The second row differs from the first one, so the first row holds the headers
                    if (row == 2)
                        return true;

                    // A first difference at row 3 or later means the rows above it all look like
                    // headers.
                    Name = MessagesRes.SheetCheckerForm_Multi_row_headers;
                    return false;
                }
            }

            // Reached when no row differs from row 1. If row 1 has any text, the text runs down
            // whole columns, so no row stands out as headers. A single-row sheet with text ends
            // here as well, while a sheet with no text passes.
            if (isTextInFirstRow.Count(x => x) != 0)
            {
                Name = MessagesRes.SheetCheckerForm_No_Column_Headers;
                return false;
            }
            return true;
        }
    }

    internal class SharedSheetCheck : SheetCheckBase
    {
        public SharedSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Shared_workbook;
        }

        public override bool IsValid(SheetCheckerData data)
        {                        
            // This reads the shared-editing state of the application's active workbook.
            return !data.Model.ExcelApplication.ActiveWorkbook.MultiUserEditing;            
        }       
    }

    internal class Rows65336SheetCheck : SheetCheckBase
    {
        public Rows65336SheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Trunc_65536;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // The check fails only when LastRow lies from 65526 to 65546 inclusive.
            return 65526 > data.LastRow || data.LastRow > 65546;
        }
    }

    internal class ExclamationSheetCheck : SheetCheckBase
    {
        public ExclamationSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Exclamation;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            return !data.Sheet.Name.Contains("!");
        }

        public override void Fix(SheetCheckerData data)
        {
            string newSheetName = data.Sheet.Name;
            // As in the apostrophe check, each exclamation mark is replaced with lang.Space before
            // renaming.
            newSheetName = newSheetName.Replace("!", lang.Space);
            BookHelper.SetSheetName(data.Sheet, data.Model, newSheetName, null);
        }
    }

    internal class Rows1MSheetCheck : SheetCheckBase
    {
        public Rows1MSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Trunc_1M;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // The check fails once LastRow reaches Utils.MaxRow(null), because the comparison is
            // strict.
            return data.LastRow < Utils.MaxRow(null);
        }        
    }

    internal class PivotTableSheetCheck : SheetCheckBase
    {
        public PivotTableSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_PivotTable;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // A null result from PivotTables() counts as valid; otherwise the check passes only
            // when the collection holds no pivot tables.
            if (data.Sheet.PivotTables() != null)
            {
                return ((Microsoft.Office.Interop.Excel.PivotTables)data.Sheet.PivotTables()).Count == 0;
            }

            return true;
        }
    }
}
