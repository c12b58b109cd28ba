/*
 * Builds Excel pivot tables for a test through Interop and records the results of extracting pivot
 * data onto new sheets. A pivot table is built either from a worksheet range in the destination
 * workbook or from a workbook connection, which is either cube-based or ODBC-based. Field
 * descriptors drive the layout: PivotFieldDescr gives row, column and page fields, and
 * PivotDataFieldDescr gives value fields. Each descriptor sets orientation, subtotals, sorting,
 * item filters and data-field captions. The pivot layout for the test is stored under
 * config.PTPROP, cached in valuePivotTableProperty and merged with the default layout by
 * ClearPivotProperty. Creation failures are caught and reported through IsErrorPivotTable rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Model
{


    public partial class SectionTestForm : BaseForm
    {
        #region Member Variables
        /// <summary>
        /// Each ExtractSheet2 call appends exactly one ToolRunResult here, whether or not the field
        /// was found.
        /// </summary>
        protected List<ToolRunResult> RunResults = new List<ToolRunResult>();
        /// <summary>
        /// The creation methods only ever set this to true after catching an exception; nothing
        /// here sets it back to false.
        /// </summary>
        public bool IsErrorPivotTable = false;
        /// <summary>
        /// Passed by ref to Utils.GetUniqueName with every data-field caption, so it accumulates
        /// across every pivot table this form builds until disposal.
        /// </summary>
        private List<string> saveAllUnique = new List<string>();
        /// <summary>
        /// ClearPivotProperty returns immediately while this is false.
        /// </summary>
        public bool Inited = false;

        /// <summary>
        /// Owns the module reached through module_ and is disposed with the form.
        /// </summary>
        internal CModuleProperty prop = new CModuleProperty();
        /// <summary>
        /// Read through prop on every access, so it always reflects the module prop currently
        /// holds.
        /// </summary>
        internal CModule module_ => prop.module_;

        /// <summary>
        /// Snapshot of the default layout as ClearPivotProperty last saw it; while null,
        /// ClearPivotProperty performs no merge.
        /// </summary>
        public PivotTableProperty prevDefalutPTProperty { get; set; }
        /// <summary>
        /// Supplies the stored properties (PTPROP, RPROP), the connection name and the key passed
        /// to GetDestinationData and GetSourceData, so it must be set before any pivot or property
        /// method runs.
        /// </summary>
        public CustomTestItem test;

        public List<CustomColumn> AnyFields = new List<CustomColumn>();
        public List<CustomColumn> AnyFields2 = new List<CustomColumn>();
        /// <summary>
        /// Appended after the module's own fields each time AllModuleFields is read.
        /// </summary>
        public List<CustomColumn> CustomFields = new List<CustomColumn>();
        public List<CustomColumn> VisualTestSheetsFields = new List<CustomColumn>();

        /// <summary>
        /// Lazy cache of the stored PTPROP value; null means the next GetValuePivotTableProperty
        /// call reloads it from test.
        /// </summary>
        private PivotTableProperty valuePivotTableProperty = null;

        /// <summary>
        /// Builds a new list on every access, holding only the AnyFields entries flagged IsCalc.
        /// </summary>
        public List<CustomColumn> CalcFields => AnyFields.Where(x => x.IsCalc).ToList();

        #endregion

        #region methods

        /// <summary>
        /// Always reports successful initialisation.
        /// </summary>
        protected override bool OnInit()
        {
            new CModuleProperty();

            return true;
        }

        /// <summary>
        /// Managed cleanup runs only when disposing is true, while base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                prop?.Dispose();

                AnyFields?.Clear();
                AnyFields2?.Clear();
                CustomFields?.Clear();
                VisualTestSheetsFields?.Clear();
                saveAllUnique?.Clear();
                RunResults?.Clear();

                // After disposal these lists are null, so CalcFields, AllModuleFields or
                // ExtractSheet2 would throw NullReferenceException if called.
                AnyFields = null;
                AnyFields2 = null;
                CustomFields = null;
                VisualTestSheetsFields = null;
                saveAllUnique = null;
                RunResults = null;
            }
            base.Dispose(disposing);
        }


        #region OLD - Xl tables
        /// <summary>
        /// Convenience overload that deletes the pivot sheet after a successful copy.
        /// </summary>
        protected ToolRunResult ExtractSheet2(string pivotSheetName, string newSheetName, string fieldName, string summaryDescription,
           bool onlyGetsCount)
        {

            return ExtractSheet2(pivotSheetName, newSheetName, fieldName, summaryDescription, onlyGetsCount, true);
        }
        /// <summary>
        /// Locates fieldName as a whole cell on the first pivot table's sheet. In count mode, it
        /// reads the number in the cell just below that cell. Otherwise, it auto-filters the
        /// pivot's source data on fieldName in the pivot's column field and copies the filtered
        /// range to a new sheet, counting its data rows. The outcome is appended to RunResults and
        /// returned.
        /// </summary>
        protected ToolRunResult ExtractSheet2(string pivotSheetName, string newSheetName, string fieldName, string summaryDescription,
            bool onlyGetsCount, bool removeSourceSheet)
        {
            // The pivot sheet is deleted before the rename, so its name can be reused for the new
            // sheet; a null newSheetName with removeSourceSheet false reaches Substring and
            // throws.
            if (String.IsNullOrEmpty(newSheetName) && removeSourceSheet)
            {
                newSheetName = pivotSheetName;
            }

            // Both names are cut to 25 characters, keeping them under Excel's 31-character
            // sheet-name limit; a 30-character name keeps its first 25 characters, and lookups
            // below use the shortened names.
            newSheetName = newSheetName.Substring(0, System.Math.Min(25, newSheetName.Length));
            pivotSheetName = pivotSheetName.Substring(0, System.Math.Min(25, pivotSheetName.Length));

            int count = 0;
            string msg = "";

            Microsoft.Office.Interop.Excel.Worksheet pivotSheet = GetWorksheet(pivotSheetName);

            // Searches formulas for a cell equal to the whole of fieldName, ordered by columns in
            // the xlPrevious direction; null means the value is not on the pivot sheet.
            Microsoft.Office.Interop.Excel.Range rng = AddInModel.GetRangeFromFindRange(pivotSheet, pivotSheet.Cells, fieldName, true,
                Microsoft.Office.Interop.Excel.XlLookAt.xlWhole, Microsoft.Office.Interop.Excel.XlFindLookIn.xlFormulas, Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious, Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns);

            Microsoft.Office.Interop.Excel.Worksheet newSheet = null;
            if (rng != null)
            {
                // Only the first pivot table on the sheet is used.
                Microsoft.Office.Interop.Excel.PivotTable table = pivotSheet.PivotTables(1);
                Microsoft.Office.Interop.Excel.PivotFields flds = table.PivotFields();
                Microsoft.Office.Interop.Excel.PivotField columnField = null;

                // The source sheet name is taken from the text before "!"; "='Data'!R1C1:R100C5"
                // becomes Data once "=" and quotes are removed.
                string strFilter = table.SourceData;
                strFilter = strFilter.Substring(0, strFilter.IndexOf("!"))
                    .Replace("=", "")
                    .Replace("'", "");

                Microsoft.Office.Interop.Excel.Worksheet sheet = BookHelper.GetWorksheetByName(model_, strFilter);
                // Bounds are captured before filtering and passed to CopySheetValues as the copy
                // extent.
                int lastRow = SheetHelper.GetLastRowIndex(sheet);
                int lastCol = SheetHelper.GetLastColumnIndex(sheet);

                // Takes the first field whose orientation is xlColumnField; if there is none,
                // columnField stays null and the copy branch fails at columnField.Name.
                for (int i = 1; i <= flds.Count; i++)
                {
                    Microsoft.Office.Interop.Excel.PivotField fld = (Microsoft.Office.Interop.Excel.PivotField)flds.Item(i);
                    if (fld.Orientation == Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField)
                    {
                        columnField = fld;
                        break;
                    }
                }

                if (onlyGetsCount)
                {
                    // The count is the value in the cell directly below the matched caption;
                    // Convert.ToInt32 turns an empty cell into 0.
                    count = Convert.ToInt32(rng.get_Offset(1, 0).Value2);
                    // Relative address without dollar signs, for example 'Pivot'!C4, so the
                    // message points at the matched cell.
                    msg = "'" + pivotSheetName + "'!" + rng.get_Address(false, false, XlReferenceStyle.xlA1);
                }
                else
                {
                    // The source column is found by matching its header caption to the pivot
                    // column field's name.
                    int index = AddInModel.GetColumnIndexByCaption(sheet, columnField.Name);

                    // The source range is sorted on that column first, except for pivot versions
                    // 12 and 14.
                    if (PivotVersion != XlPivotTableVersionList.xlPivotTableVersion12
                        && PivotVersion != XlPivotTableVersionList.xlPivotTableVersion14)
                    {
                        sheet.UsedRange.Sort(sheet.Cells[1, index], XlSortOrder.xlAscending);
                    }

                    ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, index]).AutoFilter(index, fieldName, XlAutoFilterOperator.xlFilterValues, Type.Missing, Type.Missing);

                    // Copies the filtered source range, bounded by the pre-filter last row and
                    // column, into a new worksheet.
                    newSheet = BookHelper.CopySheetValues(sheet, lastRow, lastCol, null);

                    // Removing the filter leaves the source sheet showing every row for later
                    // pivots and extractions.
                    sheet.AutoFilterMode = false;

                    try
                    {
                        // ShowAllData throws when no filter is active, so that failure is ignored.
                        sheet.ShowAllData();
                    }
                    catch (Exception)
                    {
                    }

                    // Rows on the new sheet less the header row.
                    count = SheetHelper.GetLastRowIndex(newSheet) - 1;

                    // Points at A1 of the new sheet under its final name, which is applied at the
                    // end of the method.
                    msg = "'" + newSheetName + "'!A1";
                }
            }
            else
            {
                // Field not found: the count stays 0, the message points at the pivot sheet, and
                // nothing is copied or deleted below.
                msg = "'" + pivotSheetName + "'!A1";
            }

            // A result is recorded even when the field was not found.
            ToolRunResult result = new ToolRunResult(summaryDescription, msg, count);
            RunResults.Add(result);

            // The pivot sheet is deleted only after a real copy, and before the rename, so a new
            // name equal to the pivot sheet's name does not collide.
            if (removeSourceSheet && rng != null && !onlyGetsCount)
            {
                pivotSheet.Delete();
            }

            if (newSheet != null)
            {
                newSheet.Name = newSheetName;
            }

            return result;
        }

        #endregion

        #region NEW toolkit (Standart pivot table)
        /// <summary>
        /// A null list leaves the combo box untouched; otherwise its items are replaced and the
        /// previous selection object is reassigned before the back colour is refreshed.
        /// </summary>
        public void BindCombobox(OwnComboBox cb, List<string> lst)
        {
            if (lst == null) return;
            object cur = cb.SelectedItem;
            cb.Items.Clear();
            foreach (string s in lst)
            {
                cb.Items.Add(s);
            }

            cb.SelectedItem = cur;
            cb.UpdateBackColor();
        }
        // fields_ must be an instance of PivotFieldDescr or PivotDataFieldDescr
        public Microsoft.Office.Interop.Excel.PivotTable CreatePivotTable(string sheetName, params PivotCommonFieldDescr[] fields_)
        {
            // Builds a pivot table on the destination data for test. For an Excel source it reuses
            // or creates a range cache, places fields, refreshes, then applies sorts and item
            // filters. For a database source it refreshes the test's connection once and delegates
            // to CreateCubePivotTable. On failure it returns null or a partial table and sets
            // IsErrorPivotTable.
            Microsoft.Office.Interop.Excel.PivotTable pTable = null;

            // page fields go first
            PivotCommonFieldDescr[] fields = new PivotCommonFieldDescr[fields_.Length];
            // Page fields keep their relative order at the front and all others follow in their
            // order; [Row A, Page B, Data C, Page D] becomes [Page B, Page D, Row A, Data C].
            int indx = 0;
            for (int i = 0; i < fields_.Length; i++)
            {
                if (fields_[i] is PivotFieldDescr p && p.Orientation == XlPivotFieldOrientation.xlPageField)
                {
                    fields[indx++] = p;
                }
            }

            for (int i = 0; i < fields_.Length; i++)
            {
                var field = fields_[i];

                if (field is PivotFieldDescr p && p.Orientation == XlPivotFieldOrientation.xlPageField)
                    continue;

                fields[indx++] = field;
            }

            // A TypeSource other than Excel or Database skips both branches, leaving pTable null;
            // the final try block then fails quietly and null is returned.
            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel)
            {
                Microsoft.Office.Interop.Excel.Worksheet sheet2 = null;
                string prevName = "";
                try
                {
                    // create empty sheet with link to source data
                    sheetName = sheetName.Substring(0, System.Math.Min(30, sheetName.Length));
                    // The pivot table's name is the shortened sheet name with spaces turned to
                    // underscores; "My Sheet" gives Source_My_Sheet.
                    prevName = "Source_" + sheetName.Replace(' ', '_');
                    Microsoft.Office.Interop.Excel.Workbook wb = module_.GetDestinationData(test).Workbook;
                    PivotCaches pivotCaches = wb.PivotCaches();
                    PivotCache cache = null;

                    Microsoft.Office.Interop.Excel.Worksheet srcSheet = BookHelper.GetWorksheetByName(wb, module_.GetDestinationData(test).SheetName);
                    int numRows = SheetHelper.GetLastRowIndex(srcSheet);
                    int numCols = SheetHelper.GetLastColumnIndex(srcSheet);
                    // For a sheet Data with 100 rows and 5 columns this gives 'Data'!R1C1:R100C5,
                    // and the next line strips the quotes to Data!R1C1:R100C5.
                    var srcRange = "'" + srcSheet.Name + "'!R1C1:R" + numRows.ToString() + "C" + numCols.ToString();

                    srcRange = srcRange.Replace("'", "");

                    // An existing cache is reused when its source, converted to R1C1 and compared
                    // case-insensitively, matches this range and its version equals PivotVersion,
                    // so tables over the same range share one cache.
                    for (int j = 1; j <= pivotCaches.Count; j++)
                    {
                        string cacheSource = pivotCaches[j].SourceData;
                        if (Utils.ConvertInternationaltoR1C1(cacheSource.Replace("'", "")).ToUpper() == srcRange.ToUpper()
                            && pivotCaches[j].Version == PivotVersion)
                        {
                            cache = pivotCaches[j];
                            break;
                        }
                    }
                    if (cache == null)
                        cache = pivotCaches.Create(XlPivotTableSourceType.xlDatabase, "'" + srcSheet.Name + "'!" + srcRange.Substring(srcRange.LastIndexOf('!') + 1), PivotVersion);

                    // create new datasheet with the pivot table
                    sheet2 = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);
                    Microsoft.Office.Interop.Excel.Range fRange = sheet2.Range["A1"];

                    pTable = cache.CreatePivotTable(fRange, prevName, Type.Missing, PivotVersion);
                    // ManualUpdate defers pivot recalculation while fields are configured; it is
                    // set again before many property changes below.
                    pTable.ManualUpdate = true;

                    // Pivot field captions are copied from the header row of the cache's source
                    // range, pairing the j-th pivot field with the j-th header cell.
                    var cRange = TeamMateVSTO.Forms.BaseForm.GetGetRangeFromSourceData(pTable);
                    int j2 = 1;
                    foreach (Microsoft.Office.Interop.Excel.PivotField fld2 in pTable.PivotFields())
                    {
                        fld2.Caption = SheetHelper.GetCellValue(cRange.Cells[1, j2]);
                        j2++;
                    }

                    pTable.InGridDropZones = true;
                    pTable.RowAxisLayout(XlLayoutRowType.xlTabularRow);

                    // The sheet holding the new table is renamed through BookHelper.SetSheetName
                    // and moved to the end of the workbook.
                    Microsoft.Office.Interop.Excel.Worksheet wsnew = pTable.Parent;
                    BookHelper.SetSheetName(wsnew, model_, sheetName);

                    BookHelper.MoveToEnd(wsnew);


                    if (fields != null)
                    {
                        // Data fields are placed before row, column and page fields, while each
                        // group keeps its order from fields.
                        List<PivotCommonFieldDescr> pivotFieldList = new List<PivotCommonFieldDescr>();
                        pivotFieldList.AddRange(fields.Where(x => x is PivotDataFieldDescr));
                        pivotFieldList.AddRange(fields.Where(x => x is PivotFieldDescr));

                        foreach (var fd in pivotFieldList)
                        {
                            if (!string.IsNullOrEmpty(fd.Name))
                            {
                                if (fd is PivotFieldDescr)
                                {
                                    PivotFieldDescr pivotField = (PivotFieldDescr)fd;

                                    // The descriptor name is matched to a module column by
                                    // ColumnName and mapped to the pivot field name by
                                    // GetColumnName; an unknown name gives an empty name, and the
                                    // lookup failure lands in the outer catch, which deletes the
                                    // new sheet.
                                    var tmp = AllModuleFields.FirstOrDefault(x => x.ColumnName == pivotField.Name);
                                    Microsoft.Office.Interop.Excel.PivotField fld = (Microsoft.Office.Interop.Excel.PivotField)pTable.PivotFields(GetColumnName(tmp));
                                    pTable.ManualUpdate = true;

                                    fld.Orientation = pivotField.Orientation;

                                    if (pivotField.ShowAll)
                                    {
                                        pTable.ManualUpdate = true;
                                        fld.ShowAllItems = true;
                                    }

                                    // Subtotals[1] is Excel's Automatic subtotal, so this switches
                                    // the field's automatic subtotal off or on.
                                    if (pivotField.HideSubtotals)
                                    {
                                        pTable.ManualUpdate = true;
                                        fld.Subtotals[1] = false;
                                    }
                                    else
                                    {
                                        pTable.ManualUpdate = true;
                                        fld.Subtotals[1] = true;
                                    }

                                    // A sort is applied here only when SortDescending is set.
                                    if (pivotField.SortDescending)
                                    {
                                        pTable.ManualUpdate = true;

                                        SheetHelper.AutoSort(fld, (pivotField.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending));
                                    }
                                }
                                else if (fd is PivotDataFieldDescr)
                                {
                                    PivotDataFieldDescr dataField = (PivotDataFieldDescr)fd;

                                    pTable.ManualUpdate = true;

                                    var tmp = AllModuleFields.FirstOrDefault(x => x.ColumnName == dataField.Name);
                                    object pf = pTable.PivotFields(GetColumnName(tmp));

                                    pTable.ManualUpdate = true;

                                    try
                                    {
                                        var caption = string.Empty;
                                        // Non-static captions fill MessagesRes.BaseForm_0of1 with
                                        // the consolidation function's description and the field
                                        // name, and a function with no description yields an empty
                                        // first part; static captions use Comment.
                                        if (!dataField.IsStaticCaption)
                                            caption = string.Format(MessagesRes.BaseForm_0of1, PivotTablePropertyCM2Form.consolidationFunctions_.FirstOrDefault(x => x.Function == dataField.Function)?.Description, dataField.Name);
                                        else
                                            caption = dataField.Comment;

                                        // The caption is passed through GetUniqueName with
                                        // saveAllUnique; a failure to add this data field is
                                        // ignored, and the table is built without it.
                                        Microsoft.Office.Interop.Excel.PivotField field
                                                        = pTable.AddDataField(
                                                          pf, Utils.GetUniqueName(caption, ref saveAllUnique),
                                                          dataField.Function);

                                        if (!String.IsNullOrEmpty(dataField.NumberFormat))
                                        {
                                            field.NumberFormat = dataField.NumberFormat;
                                        }

                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }

                    // The filtering pass below reads PivotItems after this refresh of the cache.
                    pTable.PivotCache().Refresh();

                    // fix sort
                    if (fields != null)
                    {
                        PivotCommonFieldDescr[] fields2 = fields;
                        for (int j = 0; j < fields2.Length; j++)
                        {
                            // This second pass walks fields in its page-first order, unlike the
                            // data-first placement pass.
                            var fieldDescr = fields2[j];
                            if (!string.IsNullOrEmpty(fieldDescr.Name))
                            {
                                if (fieldDescr is PivotDataFieldDescr)
                                {
                                    Microsoft.Office.Interop.Excel.PivotField field = null;
                                    // The loop leaves field set to the last row field, which is
                                    // the one sorted by the data field.
                                    foreach (Microsoft.Office.Interop.Excel.PivotField fld in pTable.get_RowFields())
                                    {
                                        field = fld;
                                    }

                                    if (field != null)
                                    {
                                        PivotDataFieldDescr dField = (PivotDataFieldDescr)fieldDescr;
                                        if (dField.SortDescending != null)
                                        {
                                            Microsoft.Office.Interop.Excel.PivotField dataField = null;
                                            foreach (Microsoft.Office.Interop.Excel.PivotField fld in pTable.get_DataFields())
                                            {
                                                // The data field to sort by is the one whose caption
                                                // equals caption_; no sort happens unless
                                                // SortDescending has a value.
                                                if (fld.Caption == dField.caption_)
                                                {
                                                    dataField = fld;
                                                    break;
                                                }
                                            }
                                            if (dataField != null)
                                            {
                                                field.AutoSort(dField.SortDescending.Value ? (int)XlSortOrder.xlDescending : (int)XlSortOrder.xlAscending, dataField.Name);
                                            }
                                        }
                                    }
                                }

                                if (fieldDescr is PivotFieldDescr)
                                {
                                    var pivotField = (PivotFieldDescr)(fieldDescr);

                                    pTable.ManualUpdate = true;

                                    var tmp = AllModuleFields.FirstOrDefault(x => x.ColumnName == pivotField.Name);
                                    // Counts the descriptors sharing this name, so CurrentPage is
                                    // used only when the page field appears once.
                                    var allCount = fields.Where(x => x.Name == fieldDescr.Name).Count();
                                    Microsoft.Office.Interop.Excel.PivotField fld = (Microsoft.Office.Interop.Excel.PivotField)pTable.PivotFields(GetColumnName(tmp));
                                    if(!string.IsNullOrEmpty(pivotField.filter_))
                                    {
                                        // The filter text is upper-cased and split by Utils.Split
                                        // on "," with "'" as the second delimiter argument, so
                                        // item matching below ignores case.
                                        string[] flt = Utils.Split(pivotField.filter_.ToUpper(), ",", "'", true, true);
                                        bool res = false;
                                        string resFilter = "";
                                        // Filtering happens only if at least one pivot item
                                        // matches a filter value; otherwise the field is left
                                        // unfiltered.
                                        foreach (Microsoft.Office.Interop.Excel.PivotItem pItem in fld.PivotItems())
                                        {
                                            if (flt.Contains(pItem.Name.ToUpper()))
                                            {
                                                res = true;
                                                resFilter = pItem.Name;
                                                break;
                                            }
                                        }
                                        if(res)
                                        {
                                            // A single value on a page field that appears once
                                            // sets CurrentPage. Otherwise every item is shown or
                                            // hidden by membership, so "East,West" leaves only
                                            // East and West visible.
                                            if (flt.Length == 1 && pivotField.orientation_ == XlPivotFieldOrientation.xlPageField && allCount == 1)
                                            {
                                                fld.CurrentPage = resFilter;
                                            }
                                            else
                                            {

                                                foreach (Microsoft.Office.Interop.Excel.PivotItem pItem in fld.PivotItems())
                                                {
                                                    if (flt.Contains(pItem.Name.ToUpper()))
                                                    {
                                                        pItem.Visible = true;
                                                    }
                                                    else
                                                    {
                                                        pItem.Visible = false;
                                                    }
                                                }
                                            }
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // The half-built sheet is deleted after activating its workbook, and null is
                    // returned; if the sheet was never created, pTable is still null.
                    if (sheet2 != null)
                    {
                        ((Microsoft.Office.Interop.Excel.Workbook)sheet2.Parent).Activate();
                        sheet2.Delete();
                        pTable = null;
                    }
                    IsErrorPivotTable = true;
                    
                    return pTable;
                }
            }
            else if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Database)
            {
                WorkbookConnection wbConnection = null;

                try
                {
                    // The connection is looked up in the result workbook by the test's
                    // ConnectionName, and a missing name lands in the catch block.
                    var con = test.ConnectionName;
                    wbConnection = module_.ResultWorkbook.Connections[con];

                    // The connection is refreshed at most once per destination data, tracked by
                    // IsPivotConnectionUpdated. The current progress text is restored afterwards.
                    if (!module_.GetDestinationData(test).IsPivotConnectionUpdated)
                    {
                        string tmpMsg = base.progress_.description;
                        SetStep(MessagesRes.TestForm_Connecting, true);
                        // Screen updating and the status bar are on only while the refresh runs,
                        // then switched off again.
                        this.excelApplication_.ScreenUpdating = true;
                        this.excelApplication_.DisplayStatusBar = true;

                        wbConnection.Refresh();

                        this.excelApplication_.ScreenUpdating = false;
                        this.excelApplication_.DisplayStatusBar = false;

                        module_.GetDestinationData(test).IsPivotConnectionUpdated = true;
                        SetStep(tmpMsg, true);
                    }

                    // The connection name serves as both the new sheet name and the cube field
                    // prefix; the sheetName argument is not used on this path.
                    pTable = CreateCubePivotTable(wbConnection, con, con, fields);
                    if (pTable == null)
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // A database failure also sets the cancel token, besides flagging the error.
                    IsErrorPivotTable = true;
                    SetCancelToken(true);
                    return pTable;
                }

            }

            // Selects the first cell of whatever sheet is active after creation.
            SheetHelper.ActivateFirstCell((Microsoft.Office.Interop.Excel._Worksheet)ActiveSheet);

            try
            {
                // Counts the data fields and moves the Values field to that position, for example
                // Position 3 with three data fields; any failure, including a null pTable, is
                // ignored.
                int i = 0;
                foreach (var item in pTable.get_DataFields())
                {
                    i++;
                }
                pTable.DataPivotField.Position = i;
            }
            catch
            {
            }

            return pTable;
        }
        /// <summary>
        /// A new list is built on every read: for TestID 50 it starts from
        /// GetAllIncomingFieldItemsSM, otherwise from GetFieldItemsOfBranch, and CustomFields is
        /// appended in both cases.
        /// </summary>
        public List<CustomColumn> AllModuleFields
        {
            get
            {
                if (test.TestID == 50)
                {
                    List<CustomColumn> result = module_.GetAllIncomingFieldItemsSM(test);
                    result.AddRange(CustomFields);
                    return result;
                }
                else
                {
                    List<CustomColumn> result = module_.GetFieldItemsOfBranch(test);
                    result.AddRange(CustomFields);
                    return result;
                }
            }
        }

        /// <summary>
        /// Builds a pivot table from an external connection through a new version-15 cache, placed
        /// at R3C1 of a new sheet. Cube fields are addressed by names built from sheetName and the
        /// field name. Any exception sets IsErrorPivotTable, and whatever table exists is returned,
        /// or null if creation failed.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotTable CreateCubePivotTable(WorkbookConnection conn, string sheetName, string connectionName, params PivotCommonFieldDescr[] fields)
        {
            Microsoft.Office.Interop.Excel.PivotTable pTable = null;
            string prevName = "";
            try
            {
                sheetName = sheetName.Substring(0, System.Math.Min(30, sheetName.Length));
                Microsoft.Office.Interop.Excel.Worksheet sheet2 = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);
                sheet2.Name = sheetName;

                prevName = "Source_" + sheetName.Replace(' ', '_');
                Microsoft.Office.Interop.Excel.Workbook wb = module_.GetDestinationData(test).Workbook;

                // A new cache is created on each call; this path looks for no existing cache to
                // reuse.
                PivotCache cache = wb.PivotCaches().Create(XlPivotTableSourceType.xlExternal, conn, XlPivotTableVersionList.xlPivotTableVersion15);

                pTable = cache.CreatePivotTable(
                    String.Format("'{0}'!R3C1", sheetName), prevName, Type.Missing, XlPivotTableVersionList.xlPivotTableVersion15);

                pTable.InGridDropZones = true;
                pTable.RowAxisLayout(Microsoft.Office.Interop.Excel.XlLayoutRowType.xlTabularRow);
                pTable.ManualUpdate = true;

                BookHelper.MoveToEnd(sheet2);

                if (fields != null)
                {
                    foreach (PivotCommonFieldDescr field in fields)
                    {
                        if (!string.IsNullOrEmpty(field.Name))
                        {
                            if (field is PivotFieldDescr)
                            {
                                PivotFieldDescr pivotField = (PivotFieldDescr)field;
                                pTable.ManualUpdate = true;
                                // With sheet Sales and field Region, the cube field is
                                // Sales![Region] and the pivot field is Sales![Measures].[Region].
                                Microsoft.Office.Interop.Excel.CubeField cubeField = pTable.CubeFields[string.Format("{0}![{1}]", sheetName, pivotField.Name)];

                                pTable.ManualUpdate = true;

                                cubeField.Orientation = pivotField.Orientation;
                                Microsoft.Office.Interop.Excel.PivotField pField = (Microsoft.Office.Interop.Excel.PivotField)pTable.PivotFields(string.Format("{0}![Measures].[{1}]", sheetName, pivotField.Name));
                                // A failure to show all items is ignored.
                                if (pivotField.ShowAll)
                                {
                                    pTable.ManualUpdate = true;
                                    try
                                    {
                                        pField.ShowAllItems = true;
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (pivotField.HideSubtotals)
                                {
                                    pTable.ManualUpdate = true;
                                    pField.Subtotals[1] = false;
                                }
                                else
                                {
                                    pTable.ManualUpdate = true;
                                    pField.Subtotals[1] = true;
                                }

                                // Unlike the other builders, a sort is always applied here,
                                // ascending or descending, keyed by the measure-style name.
                                if (pivotField.SortDescending)
                                {
                                    pTable.ManualUpdate = true;
                                    pField.AutoSort((int)XlSortOrder.xlDescending, String.Format("{0}![Measures].[{1}]", sheetName, pivotField.Name));
                                }
                                else
                                {
                                    pTable.ManualUpdate = true;
                                    pField.AutoSort((int)XlSortOrder.xlAscending, String.Format("{0}![Measures].[{1}]", sheetName, pivotField.Name));
                                }

                                var tmp = AllModuleFields.FirstOrDefault(x => x.ColumnName == pivotField.Name);
                                Microsoft.Office.Interop.Excel.PivotField pivTblField = GetPivotField(pTable, GetColumnName(tmp));
                                Microsoft.Office.Interop.Excel.CubeField pivTblItem = GetCubeField(pTable, GetColumnName(tmp));

                                // Fields without a filter are done once orientation, subtotals and
                                // sort are set.
                                if (string.IsNullOrEmpty(pivotField.filter_))
                                {
                                    continue;
                                }

                                if (pivTblItem != null)
                                {
                                    // Enabling multiple page items lets the filter below select
                                    // several members.
                                    pivTblItem.EnableMultiplePageItems = true;
                                }

                                string[] res = Utils.Split(pivotField.filter_, ",", "'", true, true);
                                List<string> lst = new List<string>();

                                foreach (string s in res)
                                {
                                    // Each value becomes a member name such as
                                    // [Sales].[Region].&[East] for connection Sales and field
                                    // Region; unlike the range path, values keep their case.
                                    lst.Add(String.Format("[{0}].[{1}].&[{2}]", connectionName, pivotField.Name, s));

                                }
                                try
                                {
                                    if (lst.Count > 0)
                                    {
                                        // A null pivTblField or rejected member names throw here,
                                        // and the filter is then skipped.
                                        pivTblField.VisibleItemsList = lst.ToArray();
                                    }
                                }
                                catch (Exception)
                                {

                                }



                            }
                            else if (field is PivotDataFieldDescr)
                            {
                                PivotDataFieldDescr pivotField = (PivotDataFieldDescr)field;
                                pTable.ManualUpdate = true;
                                try
                                {
                                    // GetMeasure returns a measure for the field using the
                                    // descriptor's function, with Comment as its caption.
                                    var tmpMeasure = pTable.CubeFields.GetMeasure(String.Format("{0}![{1}]", sheetName, pivotField.Name),
                                        pivotField.Function, pivotField.Comment);

                                    Microsoft.Office.Interop.Excel.CubeField cubeField = pTable.CubeFields[string.Format(tmpMeasure.Name)];

                                    var caption = string.Empty;
                                    if (!pivotField.IsStaticCaption)
                                        caption = string.Format(MessagesRes.BaseForm_0of1, PivotTablePropertyCM2Form.consolidationFunctions_.FirstOrDefault(x => x.Function == pivotField.Function)?.Description, pivotField.Name);
                                    else
                                        caption = pivotField.Comment;

                                    Microsoft.Office.Interop.Excel.PivotField pField = pTable.AddDataField(cubeField, Utils.GetUniqueName(caption, ref saveAllUnique), Type.Missing);
                                    if (!String.IsNullOrEmpty(pivotField.NumberFormat))
                                    {
                                        pField.NumberFormat = pivotField.NumberFormat;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                pTable.ManualUpdate = true;
                            }
                        }
                    }
                }

                // This loop has no null check on fields, so a null array throws and ends in the
                // catch block.
                foreach (PivotCommonFieldDescr field in fields)
                {
                    if (field is PivotDataFieldDescr)
                    {
                        Microsoft.Office.Interop.Excel.PivotField pField = null;
                        // The last row field is sorted by the cube field whose caption equals
                        // caption_, in the direction given by SortDescending when that has a
                        // value.
                        foreach (Microsoft.Office.Interop.Excel.PivotField fld in pTable.get_RowFields())
                        {
                            pField = fld;
                        }
                        if (pField != null)
                        {
                            PivotDataFieldDescr dataField = (PivotDataFieldDescr)field;
                            Microsoft.Office.Interop.Excel.CubeField dField = null;
                            foreach (Microsoft.Office.Interop.Excel.CubeField fld in pTable.CubeFields)
                            {
                                if (fld.Caption == dataField.caption_)
                                {
                                    dField = fld;
                                    break;
                                }
                            }
                            if (dField != null && dataField.SortDescending != null)
                            {
                                pField.AutoSort(dataField.SortDescending.Value ? (int)XlSortOrder.xlDescending : (int)XlSortOrder.xlAscending, dField.Name);
                            }
                        }
                    }
                }
                // Recalculation resumes only on the success path; after an exception ManualUpdate
                // stays true.
                pTable.ManualUpdate = false;
            }
            catch (Exception)
            {
                IsErrorPivotTable = true;
            }
            return pTable;
        }

        /// <summary>
        /// In Excel processing mode the field is looked up directly by name. Otherwise a measure
        /// cube field whose caption is name supplies a new name with "Measures" and every "."
        /// removed, so [Measures].[Sum of X] becomes [][Sum of X]. The result is the pivot field
        /// with that caption, or null.
        /// </summary>
        internal Microsoft.Office.Interop.Excel.PivotField GetPivotField(Microsoft.Office.Interop.Excel.PivotTable pt, string name)
        {
            if (module_.processingMethodIsExcel)
            {
                return pt.PivotFields(name);
            }

            for (int i = 1; i <= pt.CubeFields.Count; i++)
            {
                Microsoft.Office.Interop.Excel.CubeField cField = pt.CubeFields[i];
                if (cField.Caption == name && cField.CubeFieldType == Microsoft.Office.Interop.Excel.XlCubeFieldType.xlMeasure)
                {
                    name = cField.Name;
                    name = name.Replace("Measures", "");
                    name = name.Replace(".", "");
                    break;
                }
            }

            foreach (Microsoft.Office.Interop.Excel.PivotField fld in pt.PivotFields())
            {
                if (fld.Caption == name)
                {
                    return fld;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null in Excel processing mode; otherwise it returns the first cube field whose
        /// caption equals name, or null.
        /// </summary>
        internal Microsoft.Office.Interop.Excel.CubeField GetCubeField(Microsoft.Office.Interop.Excel.PivotTable pt, string name)
        {
            if (module_.processingMethodIsExcel)
            {
                return null;
            }
            for (int i = 1; i <= pt.CubeFields.Count; i++)
            {
                Microsoft.Office.Interop.Excel.CubeField cField = pt.CubeFields[i];
                if (cField.Caption == name)
                {
                    return cField;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a pivot table from a connection's ODBC command, reusing any cache with the same
        /// CommandText. Fields are addressed by their descriptor names directly, without
        /// AllModuleFields mapping. Data-field captions come from Comment. On failure it flags the
        /// error and still returns whatever table was created.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotTable CreatePivotTable(WorkbookConnection conn, string sheetName, params PivotCommonFieldDescr[] fields)
        {
            string prevName = "";
            Microsoft.Office.Interop.Excel.Worksheet sheet2 = null;
            Microsoft.Office.Interop.Excel.PivotTable pTable = null;
            Microsoft.Office.Interop.Excel.PivotTable tableReturn = null;

            try
            {
                // create empty sheet with link to source data
                sheetName = sheetName.Substring(0, System.Math.Min(30, sheetName.Length));
                sheet2 = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);
                sheet2.Name = sheetName;

                prevName = "Source_" + sheetName.Replace(' ', '_');
                Microsoft.Office.Interop.Excel.Workbook wb = module_.GetDestinationData(test).Workbook;
                PivotCaches pivotCaches = wb.PivotCaches();
                PivotCache cache = null;

                for (int i = 1; i <= pivotCaches.Count; i++)
                {
                    // Cache reuse depends only on an exact, case-sensitive CommandText match.
                    if (conn.ODBCConnection.CommandText.Equals(pivotCaches[i].CommandText))
                    {
                        cache = pivotCaches[i];
                        break;
                    }
                }
                if (cache == null)
                    cache = wb.PivotCaches().Create(XlPivotTableSourceType.xlExternal, conn, PivotVersion);

                pTable = cache.CreatePivotTable(
                    String.Format("'{0}'!R3C1", sheetName), prevName, Type.Missing, PivotVersion);

                pTable.InGridDropZones = true;
                pTable.RowAxisLayout(Microsoft.Office.Interop.Excel.XlLayoutRowType.xlTabularRow);
                pTable.ManualUpdate = true;

                BookHelper.MoveToEnd(sheet2);

                if (fields != null)
                {
                    foreach (PivotCommonFieldDescr field in fields)
                    {
                        if (!string.IsNullOrEmpty(field.Name))
                        {
                            if (field is PivotFieldDescr)
                            {
                                PivotFieldDescr pivotField = (PivotFieldDescr)field;

                                pTable.ManualUpdate = true;
                                Microsoft.Office.Interop.Excel.PivotField pField = (Microsoft.Office.Interop.Excel.PivotField)pTable.PivotFields(pivotField.Name);
                                pTable.ManualUpdate = true;

                                pField.Orientation = pivotField.Orientation;

                                if (pivotField.ShowAll)
                                {
                                    pTable.ManualUpdate = true;
                                    pField.ShowAllItems = true;
                                }

                                // Subtotals are only switched off here; with HideSubtotals false
                                // the field keeps Excel's default.
                                if (pivotField.HideSubtotals)
                                {
                                    pTable.ManualUpdate = true;
                                    pField.Subtotals[1] = false;
                                }

                                if (pivotField.SortDescending)
                                {
                                    pTable.ManualUpdate = true;

                                    SheetHelper.AutoSort(pField, (pivotField.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending));
                                }
                            }
                            else if (field is PivotDataFieldDescr)
                            {
                                PivotDataFieldDescr dataField = (PivotDataFieldDescr)field;
                                pTable.ManualUpdate = true;
                                object pf = pTable.PivotFields(dataField.Name);
                                pTable.ManualUpdate = true;

                                try
                                {
                                    pTable.AddDataField(pf, Utils.GetUniqueName(dataField.Comment, ref saveAllUnique), dataField.Function);
                                }
                                catch (Exception)
                                {
                                }
                                pTable.ManualUpdate = true;

                            }
                        }
                    }
                }

                // Recalculation is re-enabled and the table updated only after every field has
                // been placed.
                pTable.ManualUpdate = false;
                pTable.Update();
                tableReturn = pTable;
            }
            catch (Exception)
            {
                IsErrorPivotTable = true;
                tableReturn = pTable;
            }
            return tableReturn;
        }

        /// <summary>
        /// Returns an empty string when the test has no source data or the field is null. In an
        /// Excel-to-Excel setup a calculated field uses Name; every other case uses ColumnName.
        /// </summary>
        public string GetColumnName(CustomColumn field)
        {
            if (module_.GetSourceData(test) == null)
            {
                return string.Empty;
            }

            if (field == null)
            {
                return string.Empty;
            }

            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel && module_.GetSourceData(test).TypeSource == TypeSourceEnum.Excel)
            {
                if (field.IsCalc)
                {
                    return field.Name;
                }
                return field.ColumnName;
            }
            return field.ColumnName;
        }

        /// <summary>
        /// Returns null instead of throwing when the item is absent. In cube mode it looks up
        /// [connection].[SourceCaption].&amp;[name], for example [Sales].[Region].&amp;[East].
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem GetPivotItem(Microsoft.Office.Interop.Excel.PivotField pf, string name, string ConnectionName)
        {
            try
            {
                if (module_.processingMethodIsExcel)
                {
                    return ((Microsoft.Office.Interop.Excel.PivotItem)pf.PivotItems(name));
                }
                else
                {
                    return ((Microsoft.Office.Interop.Excel.PivotItem)pf.PivotItems(String.Format("[{0}].[{1}].&[{2}]", ConnectionName, pf.SourceCaption, name)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Index is 1-based per Excel's PivotItems collection, and an out-of-range index throws
        /// because this overload catches nothing.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotItem GetPivotItem(Microsoft.Office.Interop.Excel.PivotField pf, int i)
        {
            return (Microsoft.Office.Interop.Excel.PivotItem)pf.PivotItems(i);
        }

        /// <summary>
        /// Merges the current default layout into the stored one. The previous and current defaults
        /// are compared: a missing data field replaces all stored data fields with the defaults,
        /// and a missing row, column or page field replaces stored fields of that orientation. The
        /// result is saved to PTPROP and cur becomes the new snapshot.
        /// </summary>
        public void ClearPivotProperty(bool needEmpty = false)
        {
            if (Inited == false)
            {
                return;
            }

            if (needEmpty == true)
            {
                // needEmpty clears the stored value and cache and resets the snapshot to an empty
                // property, so the next merge compares against no fields.
                test.SetObjectValue(config.PTPROP, "");
                valuePivotTableProperty = null;
                prevDefalutPTProperty = new PivotTableProperty();
                return;
            }

            // RemoveDuplicate changes both objects in place; prev may be the cached stored object
            // or a fresh default.
            PivotTableProperty prev = RemoveDuplicate(GetPivotTableProperty());
            PivotTableProperty cur = RemoveDuplicate(GetDefaultPivotTableValue());

            bool dataChanged = false;
            XlPivotFieldOrientation? orientation = null;

            if (cur == null)
            {
                return;
            }

            if (prevDefalutPTProperty == null)
            {
                return;
            }

            PivotTableProperty source;
            PivotTableProperty target;
            // The side with more fields is scanned against the other; with equal counts the
            // previous snapshot is scanned against cur.
            if (cur.Fields.Count <= prevDefalutPTProperty.Fields.Count)
            {
                target = cur;
                source = prevDefalutPTProperty;
            }
            else
            {
                source = cur;
                target = prevDefalutPTProperty;
            }

            foreach (PivotCommonFieldDescr item in source.Fields)
            {
                if (item is PivotDataFieldDescr)
                {
                    var dataField = item as PivotDataFieldDescr;
                    // A data field counts as missing when no target data field has the same Name
                    // and Function.
                    if (target.Fields.Where(x => x.GetType() == typeof(PivotDataFieldDescr))
                        .Count(x => ((PivotDataFieldDescr)x).Name == dataField.Name && ((PivotDataFieldDescr)x).Function == dataField.Function) == 0)
                    {
                        dataChanged = true;
                        break;
                    }
                }

                if (item is PivotFieldDescr)
                {
                    var pivotField = item as PivotFieldDescr;
                    // A missing row, column or page field records its orientation; if several are
                    // missing, the last one scanned decides.
                    if (target.Fields.Where(x => x.GetType() == typeof(PivotFieldDescr))
                        .FirstOrDefault(x => ((PivotFieldDescr)x).Name == pivotField.Name) == null)
                    {
                        orientation = pivotField.Orientation;
                    }
                }
            }

            if (dataChanged)
            {
                // Every stored data field is removed and pos takes the index of a removed one,
                // re-read while it is still 0. For [Row A, Data X, Data Y, Col B], pos is 1 and
                // cur's [Data Z] is inserted there, giving [Row A, Data Z, Col B].
                int pos = 0;
                PivotCommonFieldDescr dField;
                while ((dField = prev.Fields.FirstOrDefault(x => x.GetType() == typeof(PivotDataFieldDescr))) != null)
                {
                    if (pos <= 0)
                    {
                        pos = prev.Fields.IndexOf(dField);
                    }
                    prev.Fields.Remove(dField);
                }

                foreach (PivotCommonFieldDescr d in cur.Fields.Where(x => x.GetType() == typeof(PivotDataFieldDescr)))
                {
                    // Clamps pos to the list's length, so inserting after the list has shrunk never
                    // throws; it places the item after the current last entry.
                    // Example: with 3 fields left and pos 5, pos becomes 3.
                    if (pos > prev.Fields.Count)
                    {
                        pos = prev.Fields.Count;
                    }

                    prev.Fields.Insert(pos++, d);
                }
            }

            if (orientation.HasValue)
            {
                // The same replacement is applied to stored fields with the recorded orientation:
                // with orientation xlRowField, every stored row field gives way to cur's row
                // fields at the first removal point.
                int pos = 0;
                PivotCommonFieldDescr pField;
                while ((pField = prev.Fields.FirstOrDefault(x => x.GetType() == typeof(PivotFieldDescr) && ((PivotFieldDescr)x).Orientation == orientation)) != null)
                {
                    if (pos <= 0)
                    {
                        pos = prev.Fields.IndexOf(pField);
                    }
                    prev.Fields.Remove(pField);
                }

                foreach (PivotCommonFieldDescr pt in cur.Fields.Where(x => x.GetType() == typeof(PivotFieldDescr) && ((PivotFieldDescr)x).Orientation == orientation))
                {
                    if (pos > prev.Fields.Count)
                    {
                        pos = prev.Fields.Count;
                    }

                    prev.Fields.Insert(pos++, pt);
                }
            }

            // cur is cloned so the snapshot does not change if cur is altered later, and the cache
            // is dropped so the next read reloads the saved value.
            prevDefalutPTProperty = (PivotTableProperty)cur.Clone();
            test.SetObjectValue(config.PTPROP, prev);
            valuePivotTableProperty = null;
        }

        private PivotTableProperty GetValuePivotTableProperty()
        {
            // Loaded from test only when the cache is empty.
            if (valuePivotTableProperty == null)
            {
                valuePivotTableProperty = test.GetObjectValue<PivotTableProperty>(config.PTPROP);
            }

            return valuePivotTableProperty;
        }

        public bool IsDefaultPivotTableProperty()
        {
            PivotTableProperty ptp = GetValuePivotTableProperty();

            // A missing stored value and one with no fields are both treated as the default
            // layout.
            return ptp == null || ptp.Fields.Count == 0;
        }

        public PivotTableProperty GetPivotTableProperty(bool forceUpdate = false)
        {
            // forceUpdate drops the cache so the stored value is read again from test.
            if (forceUpdate)
            {
                valuePivotTableProperty = null;
            }

            if (IsDefaultPivotTableProperty())
            {
                return GetDefaultPivotTableValue();
            }

            return GetValuePivotTableProperty();
        }

        /// <summary>
        /// Виртуальный метод возвращающий значения для дефолтное представление пивот табдлицы
        /// </summary>
        public virtual PivotTableProperty GetDefaultPivotTableValue()
        {
            // The base class returns a new empty property on each call; forms supply their layout
            // by overriding.
            return new PivotTableProperty();
        }

        /// <summary>
        /// Удаляет дубликаты полей
        /// </summary>
        /// <param name="pt">таблицу из которых удаляются дубликаты</param>
        private PivotTableProperty RemoveDuplicate(PivotTableProperty pt)
        {
            // Unnamed fields are dropped first. For each row, column or page field name that
            // occurs more than once, only its last occurrence is removed, so [A, B, A, A] becomes
            // [A, B, A]. Data fields are not deduplicated, and pt is changed in place and
            // returned.
            pt.Fields = pt.Fields.Where(x => !string.IsNullOrEmpty(x.Name)).ToList();

            List<string> lstToRemove = new List<string>();
            List<PivotCommonFieldDescr> allDescr = pt.Fields.Where(x => x.GetType() == typeof(PivotFieldDescr)).ToList();

            foreach (var descr in allDescr)
            {
                if (allDescr.Count(x => x.Name == descr.Name) > 1)
                {
                    lstToRemove.Add(descr.Name);
                }
            }

            foreach (string item in lstToRemove.Distinct())
            {
                PivotCommonFieldDescr foundDescr = pt.Fields.LastOrDefault(x => x.Name == item && x.GetType() == typeof(PivotFieldDescr));
                if (foundDescr != null)
                {
                    pt.Fields.Remove(foundDescr);
                }
            }

            return pt;
        }

        public void ClearReportProperty()
        {
            // A missing report property stays null and is written back as null; otherwise only its
            // OutputNames are emptied before saving.
            ReportProperty rp = test.GetObjectValue<ReportProperty>(config.RPROP);
            if (rp != null)
            {
                rp.OutputNames.Clear();
            }

            test.SetObjectValue(config.RPROP, rp);
        }




        #endregion
        #endregion

    }
}
