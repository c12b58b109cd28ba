/*
 * Finds or builds Excel pivot tables through the active workbook's pivot caches. Both methods
 * first normalise the source reference the same way: they rewrite the "R1C1:R{n}C" prefixes built
 * from the sheet's row count and from AddInModel.R_Cult into AddInModel.C_Cult, and they strip
 * line breaks. They then look for a cache whose source, converted to R1C1 and compared
 * case-insensitively, matches, and whose version equals PivotVersion. RefreshPivotTable refreshes
 * that cache, while CreatePivotTable reuses it or makes a new one, lays out a table on a new
 * sheet, and on failure deletes that sheet and sets the cancel token.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Model;
using MessagesRes = TeamMateVSTO.Localization.MessagesRes;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        /// <summary>
        /// Refreshes only the first matching cache. If none matches, nothing happens and no error
        /// is raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RefreshPivotTable(string pivotSource)
        {
            Microsoft.Office.Interop.Excel.PivotCaches pivotCaches = model_.ExcelApplication.ActiveWorkbook.PivotCaches();
            Microsoft.Office.Interop.Excel.PivotCache pivotCache = null;
            // CountLarge returns the sheet's total row count as a long. It is used to build the
            // exact prefix text that may appear in the source, e.g. "R1C1:R1048576C" for a sheet
            // with 1048576 rows.
            long sourceCount = ActiveSheet.Rows.CountLarge;
            string sourceCountR1C1 = string.Format("R1C1:R{0}C", sourceCount, AddInModel.R_Cult, AddInModel.C_Cult);
            string sourceCountR1C1_2 = string.Format("R1C1:R{0}C", AddInModel.R_Cult, AddInModel.C_Cult);
            // The rewrite happens only when both prefixes occur in the source; otherwise the text
            // is kept as given.
            if (pivotSource.Contains(sourceCountR1C1_2) & pivotSource.Contains(sourceCountR1C1))
            {
                pivotSource = pivotSource.Replace(sourceCountR1C1_2, AddInModel.C_Cult).Replace(sourceCountR1C1, AddInModel.C_Cult);
            }
            // Line breaks are removed here because the comparison below removes them from each
            // cache's SourceData as well.
            pivotSource = pivotSource.Replace("\n", "");
            // Excel collections are 1-based, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= pivotCaches.Count; i++)
            {
                // A match needs equal upper-cased text after converting the cache's source to
                // R1C1, plus the same cache version, so a cache of another version is never
                // reused.
                if (Utils.ConvertInternationaltoR1C1(pivotCaches[i].SourceData.Replace("\n", "")).ToUpper().Equals(pivotSource.ToUpper()) && pivotCaches[i].Version == PivotVersion)
                {
                    pivotCache = pivotCaches[i];
                    pivotCache.Refresh();
                    break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Microsoft.Office.Interop.Excel.PivotTable CreatePivotTable(
            string pivotSource,
            string sheetName,
            params PivotCommonFieldDescr[] fields)
        {
            Microsoft.Office.Interop.Excel.Worksheet pivotSheet = null;

            try
            {
                // The name is cut to at most 30 characters, so a 40-character name keeps its first
                // 30. A null sheetName throws here and ends in the catch block.
                sheetName = sheetName.Substring(0, Math.Min(30, sheetName.Length));
                // Spaces become underscores behind a PT_ prefix, so "My Data" gives "PT_My_Data".
                var name = "PT_" + sheetName.Replace(" ", "_");

                Microsoft.Office.Interop.Excel.PivotCaches pivotCaches = model_.ExcelApplication.ActiveWorkbook.PivotCaches();
                Microsoft.Office.Interop.Excel.PivotCache pivotCache = null;

                long sourceCount = ActiveSheet.Rows.CountLarge;

                string sourceCountR1C1 = string.Format("R1C1:R{0}C", sourceCount);
                string sourceCountR1C1_2 = string.Format("R1C1:R{0}C", AddInModel.R_Cult);
                if (pivotSource.Contains(sourceCountR1C1_2) & pivotSource.Contains(sourceCountR1C1))
                {
                    pivotSource = pivotSource.Replace(sourceCountR1C1_2, AddInModel.C_Cult).Replace(sourceCountR1C1, AddInModel.C_Cult);
                }
                pivotSource = pivotSource.Replace("\n", "");

                for (int i = 1; i <= pivotCaches.Count; i++)
                {
                    if (Utils.ConvertInternationaltoR1C1(pivotCaches[i].SourceData.Replace("\n", "")).ToUpper().Equals(pivotSource.ToUpper()) && pivotCaches[i].Version == PivotVersion)
                    {
                        pivotCache = pivotCaches[i];
                        break;
                    }
                }

                // With no reusable cache, a new database-type cache is built from the normalised
                // source at PivotVersion.
                if (pivotCache == null)
                {
                    pivotCache = pivotCaches.Create(
                        Microsoft.Office.Interop.Excel.XlPivotTableSourceType.xlDatabase,
                        pivotSource,
                        PivotVersion);
                }

                // pivotSheet is assigned here so the catch block can delete it. Failures before
                // this point leave it null, and no sheet is deleted.
                pivotSheet = BookHelper.AddWorksheet(model_.ExcelApplication);
                var pivotTableSheetRange = ((Microsoft.Office.Interop.Excel._Worksheet)pivotSheet).Range[Excel_RnC.A1, Type.Missing];

                var pivotTable = pivotCache.CreatePivotTable(
                    pivotTableSheetRange,
                    name,
                    Type.Missing,
                    PivotVersion);
                
                var sourceRange = GetGetRangeFromSourceData(pivotTable);

                int fieldIndex = 1;
                // Fields are walked in order, and each one takes its caption from the header cell
                // at the same column in the first row of the source range, so field 1 gets column
                // 1's header.
                foreach (dynamic field in pivotTable.PivotFields())
                {
                    field.Caption = sourceRange.Cells[1, fieldIndex];
                    fieldIndex++;
                }

                pivotTable.InGridDropZones = true;
                pivotTable.RowAxisLayout(Microsoft.Office.Interop.Excel.XlLayoutRowType.xlTabularRow);

                // ManualUpdate defers recalculation while the layout is built. It is set again
                // before each field change below and is cleared only at the end.
                pivotTable.ManualUpdate = true;

                // Renaming and moving act on ActiveSheet, not on pivotSheet.
                BookHelper.SetSheetName(ActiveSheet, model_, sheetName, progress_);
                BookHelper.MoveToEnd(model_.ExcelApplication, ActiveSheet);

                if (fields != null)
                {
                    foreach (var fieldDescr in fields)
                    {
                        // Descriptors with a null or empty name are skipped. A null fields array
                        // skips the whole layout step.
                        if (!String.IsNullOrEmpty(fieldDescr.Name))
                        {
                            if (fieldDescr is PivotFieldDescr)
                            {
                                var fieldDescrItem = (PivotFieldDescr)fieldDescr;

                                pivotTable.ManualUpdate = true;
                                dynamic field = pivotTable.PivotFields(fieldDescrItem.Name);

                                pivotTable.ManualUpdate = true;
                                field.Orientation = fieldDescrItem.Orientation;

                                if (fieldDescrItem.ShowAll)
                                {
                                    pivotTable.ManualUpdate = true;
                                    field.ShowAllItems = true;
                                }
                                if (fieldDescrItem.HideSubtotals)
                                {
                                    pivotTable.ManualUpdate = true;
                                    // Index 1 is the automatic subtotal, so setting it to false
                                    // removes this field's subtotals.
                                    field.Subtotals[1] = false;
                                }

                                pivotTable.ManualUpdate = true;
                                SheetHelper.AutoSort(
                                    field,
                                    fieldDescrItem.SortDescending
                                        ? Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending
                                        : Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                            }
                            else if (fieldDescr is PivotDataFieldDescr)
                            {
                                var fieldDescrItem = (PivotDataFieldDescr)fieldDescr;

                                pivotTable.ManualUpdate = true;
                                var field = pivotTable.PivotFields(fieldDescrItem.Name);

                                pivotTable.ManualUpdate = true;
                                Microsoft.Office.Interop.Excel.PivotField dataField = null;
                                // A failure while adding or sorting one data field is swallowed,
                                // so the remaining descriptors are still processed.
                                try
                                {
                                    dataField = pivotTable.AddDataField(
                                        field,
                                        fieldDescrItem.Comment,
                                        fieldDescrItem.Function);

                                    // SortDescending is nullable here. Null leaves the data field
                                    // unsorted, while true or false picks descending or ascending.
                                    if (fieldDescrItem.SortDescending != null)
                                    {
                                        pivotTable.ManualUpdate = true;
                                        SheetHelper.AutoSort(
                                            dataField,
                                            (bool)fieldDescrItem.SortDescending
                                                ? Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending
                                                : Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                                    }
                                }
                                catch { }
                                pivotTable.ManualUpdate = true;
                            }
                        }
                    }
                }

                // Clearing ManualUpdate and calling Update apply all the deferred layout changes
                // in one pass.
                pivotTable.ManualUpdate = false;
                pivotTable.Update();

                SheetHelper.ActivateFirstCell(ActiveSheet);

                return pivotTable;
            }
            catch (Exception)
            {
                // Any failure activates the workbook that holds the half-built sheet, deletes that
                // sheet, shows an error, sets the cancel token and returns null, so callers must
                // check for null.
                if (pivotSheet != null)
                {
                    pivotSheet.Parent.Activate();
                    pivotSheet.Delete();
                }
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_CreatePivotTableError);
                SetCancelToken(true);
                return null;
            }
        }
    }
}
