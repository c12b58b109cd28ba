/*
 * Builds a filtered copy of the data behind a worksheet's first pivot table and records how many
 * rows each chosen value has as tool run results. ExtractSheet2Ex finds the pivot sheet and reads
 * the source sheet's name from the pivot table's SourceData. It takes the source column that
 * matches the pivot's first row field. It gathers values either from named entries in the pivot
 * sheet or from a scan of one column. Those values filter a copy of the source sheet, and the rows
 * of that copy are tallied per value. The tallies fill sub-results, then the copy is renamed or
 * deleted and the pivot sheet may be removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMate;
using TeamMateVSTO.Forms;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Model
{
	public partial class TestForm : SectionTestForm
    {
        #region Sheet2 extraction

        /// <summary>
        /// A non-null fields list selects named-entry mode with one parent result and a sub-result
        /// per key. A null list scans columnChar, filtered by isNeededRange, and adds a single
        /// result. onlyGetsCount discards the filtered copy and keeps the pivot sheet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ExtractSheet2Ex(string pivotSheetName, string newSheetName, string toolName, bool onlyGetsCount, List<KeyValuePair<string, string>> fields, Predicate<Range> isNeededRange, string columnChar)
        {
            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel)
            {
                if (string.IsNullOrEmpty(newSheetName))
                    newSheetName = pivotSheetName;

                // Both names are capped at 25 characters, so a 30-character name keeps its first
                // 25. An empty newSheetName has already fallen back to the pivot name.
                newSheetName = newSheetName.Substring(0, Math.Min(25, newSheetName.Length));
                pivotSheetName = pivotSheetName.Substring(0, Math.Min(25, pivotSheetName.Length));

                Worksheet pivotSheet = BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, pivotSheetName);

                int pivotSheetLastRow = SheetHelper.GetLastRowIndex(pivotSheet);

                ToolRunResult rr = null;
                Dictionary<string, ToolRunResult> subRRs = new Dictionary<string, ToolRunResult>();

                List<Range> lranges = new List<Range>();
                List<string> lstrs = new List<string>();

                PivotFields pivotFields = ((_Worksheet)pivotSheet).PivotTables(1).PivotFields();
                PivotField pivotField = null;

                string pivotTableFileName = ((_Worksheet)pivotSheet).PivotTables(1).SourceData;
                // SourceData names the source sheet before "!"; the cell part after it is dropped.
                int tttt = pivotTableFileName.IndexOf("!");
                if (tttt > 0)
                {
                    pivotTableFileName = pivotTableFileName.Substring(0, tttt).Trim('\'');
                }
                else
                {
                // Without "!", the text before the first "$" is taken and its square brackets are
                // stripped to get the sheet name.
                pivotTableFileName = pivotTableFileName.Substring(0, pivotTableFileName.IndexOf("$"))
                    .Replace("[", "")
                    .Replace("]", "");
                }
                Worksheet sheetToPivot = BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, pivotTableFileName);
                // The loop starts at 1, and only the first row field is used. If no row field is
                // found, pivotField stays null and reading its Name fails.
                for (int j = 1; j <= pivotFields.Count; j++)
                {
                    PivotField pf = pivotFields.Item(j);
                    if (pf.Orientation == XlPivotFieldOrientation.xlRowField)
                    {
                        pivotField = pf;
                        break;
                    }
                }

                // This source column is the one the copy is filtered on and later tallied by.
                int pivotRowFieldIndex = AddInModel.GetColumnIndexByCaption(sheetToPivot, pivotField.Name);


                if (fields != null)
                {
                    rr = new ToolRunResult(toolName, "[" + pivotSheetName + "]", null);
                    RunResults.Add(rr);

                    foreach (KeyValuePair<string, string> item in fields)
                    {
                        // A key goes into lstrs only when its cell is found, so keys that are
                        // absent from the pivot sheet do not take part in filtering.
                        Range addrr = FindCell(item.Key, pivotSheet, 1, 2, pivotSheetLastRow - 2);

                        if (addrr != null)
							{
							lranges.Add(addrr.Offset[0, 1]);
							lstrs.Add(item.Key);
							}


                        // A sub-result is created for every key, found or not. Dictionary.Add
                        // throws if the same key appears twice in fields.
                        ToolRunResult subrr = new ToolRunResult(item.Key, null, 0) { ToolComment = item.Value };
                        subRRs.Add(subrr.ToolName, subrr);
                        rr.SubTools.Add(subrr);
						}
					}
                else
                {
                    foreach (Range rng in pivotSheet.Range[columnChar + ":" + columnChar + (pivotSheetLastRow - 1).ToString()])
                    {
                        if (isNeededRange == null || isNeededRange(rng))
                        {
							lranges.Add(rng);
							// The offset of -(Column-1) moves back to column A on the same row.
							// For a cell in column D (4), the offset is -3, which lands on column
							// A, and that label becomes the filter value.
							lstrs.Add(Convert.ToString(rng.Offset[0, -(rng.Column - 1)].Value2));
							}
					}

				}

                string sUsedRangeAddress = null;
                int newSheetLastRow = 0;
                if (lstrs.Count > 0)
                {
                    Worksheet sheetFromPivot = null;
 
                    int sheet2lastRow = SheetHelper.GetLastRowIndex(sheetToPivot);
                    int sheet2lastColumn = SheetHelper.GetLastColumnIndex(sheetToPivot);
                    // Autofilter is switched off before the copy is made and again afterwards, so
                    // the source sheet is left unfiltered.
                    sheetToPivot.AutoFilterMode = false;
                  
                    // The copy keeps only the rows whose value in the row-field column is one of
                    // lstrs.
                    sheetFromPivot = BookHelper.CopySheetByFilter(sheetToPivot, pivotRowFieldIndex, lstrs);
                    ConvertToTable(sheetFromPivot, false, false, true);
                    Range usedRange = sheetToPivot.Range[sheetToPivot.Cells[1, 1],
                                            sheetToPivot.Cells[sheet2lastRow,
                                                 sheet2lastColumn]];

                    // Taken from the destination sheet's last row minus one, not from the filtered
                    // copy.
                    newSheetLastRow = SheetHelper.GetLastRowIndex(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, module_.GetDestinationData(test).SheetName)) - 1;


                    sheetToPivot.AutoFilterMode = false;


                    // Count-only mode reports the source sheet's used range under the pivot
                    // sheet's name. Otherwise it reports just the new sheet's name.
                    if (onlyGetsCount)
                        sUsedRangeAddress = "[" + pivotSheetName + "]" + usedRange.get_Address(false, false, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    else
                        sUsedRangeAddress = "[" + newSheetName + "]";



                    CellValuesByColumn data = new CellValuesByColumn(sheetFromPivot.Range
                            [sheetFromPivot.Cells[1, pivotRowFieldIndex],
                             sheetFromPivot.Cells[SheetHelper.GetLastRowIndex(sheetFromPivot), pivotRowFieldIndex]]);

                    // Tallies rows per value as strings. Column values "A", "B", "A" give A:2 and
                    // B:1. The range starts at row 1, so the first row's cell is tallied too.
                    SortedList<object, int> sl = new SortedList<object, int>();
                    for (int i = 1; i <= data.Length; i++)
                    {
                        if (!sl.ContainsKey(Utils.ToString(data[i, 1])))
                        {
                            sl.Add(Utils.ToString(data[i, 1]), 1);
                        }
                        else
                        {
                            sl[Utils.ToString(data[i, 1])]++;
                        }
                    }

                    data.DisposeAllCollumn();

                    if (rr != null)
                    {
                        foreach (KeyValuePair<object, int> item in sl)
                        {
                            ToolRunResult subrr;
                            // Tallied values that have no matching sub-result are ignored.
                            // Sub-results whose key never appears keep the count they were created
                            // with.
                            if (subRRs.TryGetValue(item.Key.ToString(), out subrr))
                                subrr.RecordsCount = item.Value;
                        }
                    }

                    // Setting pivotSheet to null here stops the later delete from running a second
                    // time.
                    if (!onlyGetsCount && fields != null)
                    {
                        pivotSheet.Delete();
                        pivotSheet = null;
                    }

                    if (onlyGetsCount)
                        sheetFromPivot.Delete();
                    else
                    {
                        if (sheetFromPivot != null)
                        {
                            BookHelper.SetSheetName(sheetFromPivot, BaseForm.model_, newSheetName);
                        }

                    }

                }
 
                // When no values were collected, this result has a null address and a count of 0.
                if (fields == null)
                    RunResults.Add(new ToolRunResult(toolName, sUsedRangeAddress, newSheetLastRow));

                SheetHelper.SetActiveSheet(module_.GetDestinationData(test).Sheet);

                // pivotSheet is still non-null here in named-entry mode only when lstrs was empty
                // and the earlier delete was skipped.
                if (!onlyGetsCount && fields != null && pivotSheet != null)
                    pivotSheet.Delete();
            }

            // This runs whatever the source type is, so the destination sheet ends up active even
            // when nothing was extracted.
            SheetHelper.SetActiveSheet(module_.GetDestinationData(test).Sheet);
        }
        #endregion
	}

}
