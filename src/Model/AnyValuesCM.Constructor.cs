using System;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Model
{
    public partial class AnyValuesCM
    {
        /// <summary>
        /// Opens a step's data for reading and writing by row and column: the cells of a worksheet
        /// below its header row, or a database table (registered under its name for FlushData).
        /// isFileExist: the data is a module's loaded source, which gets its record-ID column and
        /// row count when disposed. isAddMode and countRow: a table being written, made at least
        /// countRow rows long. isFileInRAM: a database table's values held in memory are written
        /// out when disposed. isInCashedVariable: Init sets the columns up and the workbook held
        /// here is closed when disposed.
        /// </summary>
        public AnyValuesCM(SourceSM sourceData, bool isFileExist, bool isAddMode = false, int countRow = 0, bool isFileInRAM = false, bool isInCashedVariable = false)
        {
            SourceData = sourceData;
            IsFileExist = isFileExist;
            this.isFileInRAM = isFileInRAM;
            IsInCashedVariable = isInCashedVariable;
            IsDataBaseData = sourceData.TypeSource == TypeSourceEnum.Database;
            IsWorkbookData = !IsDataBaseData;

            if (IsDataBaseData)
            {
                dValues = new DataValues();
                dValues.Init(sourceData, sourceData.RecordID, countRow, false, isAddMode);
                DataValuesArrayThreadSafe[sourceData.TableName] = dValues;
                // The row count is read from the table (at least countRow); Init sets the width.
                dValues.needUpdateLength = true;
                Length = dValues.Length;
                return;
            }

            WorkSheetToSave = sourceData.Sheet ?? BookHelper.GetWorksheetByName(sourceData.Workbook, sourceData.SheetName);
            WorkbookToSave = (Workbook)WorkSheetToSave.Parent;
            // Row 1 is the header, so the cached block runs from row 2 to the last used row (or to
            // countRow data rows for a table being written), over the used columns.
            Length = Math.Max(SheetHelper.GetLastRowIndex(WorkSheetToSave), countRow + 1);
            width = SheetHelper.GetLastColumnIndex(WorkSheetToSave);
            Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, 1], WorkSheetToSave.Cells[Length, width]];
            DataWorkbookSheet = new CellValuesByColumn(range, true);
        }
    }
}
