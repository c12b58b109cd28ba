/*
 * Builds a list of column descriptors for a data sheet or a pivot table's source data. Each
 * descriptor gets a type (date, time, numeric or text) and, for date, time and numeric columns,
 * the minimum and maximum of its values. Init must run first, because UpdateBySheet reads the type
 * dictionaries that baseForm fills. UpdateByPivot reaches the pivot's source records through a
 * temporary drill-down sheet, passes that sheet to UpdateBySheet, and then removes the sheets it
 * added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public class TColumns 
    {
        /// <summary>
        /// Имитация форма
        /// </summary>
        public BaseForm baseForm;
        public Microsoft.Office.Interop.Excel.PivotTable ptTable;
        
        /// <summary>
        /// Entry 0 is the not-used placeholder and the real columns follow in sheet order. The list
        /// is not created here, so it must be assigned before UpdateBySheet calls Clear.
        /// </summary>
        public List<ColumnsItemVisualizer> Columns;

        /// <summary>
        /// Gives this object its own BaseForm bound to the shared model, so its type-detection
        /// dictionaries are available.
        /// </summary>
        public bool Init()
        {
            baseForm = new BaseForm();
            baseForm.Init(BaseForm.model_, false, false, null);
            return true;
        }
     
        /// <summary>
        /// Valid only after UpdateBySheet has put the placeholder at index 0.
        /// </summary>
        public ColumnsItemVisualizer NotUsed { get { return Columns[0]; } }

        public ColumnsItemVisualizer GetColumn(string name)
        {
            ColumnsItemVisualizer col = null;
            // The match is exact and the first one wins, so a name that is not found falls back to
            // the placeholder instead of returning null.
            col = Columns.Where(x => x.Name == name).FirstOrDefault();
            if (col != null)
                return col;
            else return Columns[0];
        }

        public void UpdateByPivot(Microsoft.Office.Interop.Excel.PivotTable ptTable_)
        {
            ExcelChanges changes = new ExcelChanges(BaseForm.model_.ExcelApplication);                       
            try
            {
                ptTable = ptTable_;
                var wb = BaseForm.model_.ExcelApplication.ActiveWorkbook;
                var activeSheet = BaseForm.model_.ExcelApplication.ActiveSheet;
                // The sheet names are recorded first, so that the sheets Excel adds during the
                // drill-down can be told apart and deleted afterwards.
                var sheetsBeforeCreate = BookHelper.GetExistSheets(wb, true);
                var ptc = ptTable.PivotCache();
                var wsDataPrepare = BookHelper.AddWorksheet(BaseForm.model_.ExcelApplication);
                var rtrngPrepare = wsDataPrepare.Range["A3", Type.Missing];
                var wsPtPrepared = ptc.CreatePivotTable(rtrngPrepare);
                var fld = ptTable.PivotFields(1);
                wsPtPrepared.AddDataField(fld, "", XlConsolidationFunction.xlCount);
                rtrngPrepare = wsDataPrepare.Range["B4", Type.Missing];
                // Showing detail on a value cell of the pivot makes Excel add and activate a sheet
                // holding the underlying records. The ActiveSheet read on the next line relies on
                // this.
                rtrngPrepare.ShowDetail = true;
                //нельзя удалять, пока фильтруется, сначала надо подготовить данные
                UpdateBySheet(BaseForm.model_.ExcelApplication.ActiveSheet);
                var newSheets = BookHelper.GetExistSheets(wb, true);           
                // Every sheet that did not exist before is deleted, including the helper pivot
                // sheet and the detail sheet.
                foreach (var sheet in newSheets)
                {
                    if (sheetsBeforeCreate.Contains(sheet))
                        continue;                    
                    ((Worksheet)wb.Worksheets[sheet]).Delete();                    
                }
                //возвращаем выделение изначальное
                activeSheet.Activate();          
            }
            finally
            {
                // Runs on every path, so the ExcelChanges object is disposed even if a pivot or
                // sheet step throws.
                changes.Dispose();
            }
        }

        public void UpdateBySheet(Microsoft.Office.Interop.Excel.Worksheet SourceSheet)
        {         
            Worksheet sourceSheet = SourceSheet;           
            int lastRowIndex = 0, i = 0;
            lastRowIndex = SheetHelper.GetLastRowIndex(sourceSheet);
            baseForm.DeterminingTypeColumns(sourceSheet);
            Columns.Clear();
            Columns.Add(new ColumnsItemVisualizer() { Name = MessagesRes.PSBaseForm_not_used});
            // The column number starts at 1 and rises with each name, which assumes the names come
            // in left-to-right order starting at column A.
            i = 1;
            //перебираем все колонки, пытаясь определить тип данных, учитывая, что все остальные ячейки кроме первой являются данными
            foreach (string item in baseForm.AnyColumnsDic[sourceSheet])
            {
                ColumnsItemVisualizer newCol = new ColumnsItemVisualizer() { Name = item };
                // Row 1 is treated as the header, so values are read from row 2 down to the last
                // used row.
                var rngToCalc = sourceSheet.Range[sourceSheet.Cells[2, i], sourceSheet.Cells[lastRowIndex, i]];
                // The checks run date, then time, then numeric, so a name found in more than one
                // dictionary takes the first matching type.
                if (baseForm.DateColumnsDic[sourceSheet].Contains(item))
                {//дата
                    newCol.Type = DataType.DateTime;
                    var min = baseForm.function_.Min(rngToCalc);
                    var max = baseForm.function_.Max(rngToCalc);
                    // Min and Max return Excel serial numbers, which FromOADate turns into dates.
                    // For example, 45000.5 becomes noon of that day.
                    newCol.MaxDate = DateTime.FromOADate(max);
                    newCol.MinDate = DateTime.FromOADate(min);
                }
                else if (baseForm.TimeColumnsDic[sourceSheet].Contains(item))
                {//время
                    newCol.OnlyTime = true;
                    newCol.Type = DataType.DateTime;
                    var min = baseForm.function_.Min(rngToCalc);
                    var max = baseForm.function_.Max(rngToCalc);
                    newCol.MaxDate = DateTime.FromOADate(max);
                    newCol.MinDate = DateTime.FromOADate(min);
                }
                else if (baseForm.NumericColumnsDic[sourceSheet].Contains(item))
                {                               
                    newCol.Type = DataType.Numeric;
                    var min = baseForm.function_.Min(rngToCalc);
                    var max = baseForm.function_.Max(rngToCalc);
                    newCol.MaxNumber = max;
                    newCol.MinNumber = min;
                }
                else
                {
                    newCol.Type = DataType.Text;
                }
                i++;
                Columns.Add(newCol);
            }
        }
    }
}
