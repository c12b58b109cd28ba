/*
 * Builds an Excel pivot table from a source range and turns date filter text into lists of OLE
 * Automation date numbers. The pivot helper creates the table from a new pivot cache, then renames
 * the active sheet and moves it to the end of the workbook. It then applies each field description
 * in order, as either a layout field or a data field. The two CheckDateInputs overloads both
 * refuse text containing " & ". The first splits on commas and hyphens. The second uses a
 * configurable format and range separator, and accepts either a single range or a comma list but
 * not both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        protected PivotTable CreatePivotTable3(string pivotSource, string sheetName, params PivotCommonFieldDescr[] fields)
        {
            // The sheet name is part of the pivot table name, so each sheet gets its own name.
            string pivotName = "PivotTable" + sheetName;
            PivotTable pivotTable = excelApplication_.ActiveWorkbook.PivotCaches().Add(XlPivotTableSourceType.xlDatabase, pivotSource).
                CreatePivotTable(string.Empty, pivotName, Type.Missing, XlPivotTableVersionList.xlPivotTableVersion10);
            ActiveSheet.Name = sheetName;
            // GetWorksheet is given the current sheet count, so the renamed sheet is moved after
            // that sheet.
            ActiveSheet.Move(Type.Missing, GetWorksheet(excelApplication_.ActiveWorkbook.Sheets.Count));
            foreach(PivotCommonFieldDescr pivotCommonFieldDescr in fields)
            {
                // Descriptions without a name are skipped, so callers can pass placeholder
                // entries.
                if (string.IsNullOrEmpty(pivotCommonFieldDescr.Name))
                    continue;
                if (pivotCommonFieldDescr is PivotFieldDescr)
                {
                    PivotFieldDescr pivotFieldDescr = (PivotFieldDescr)pivotCommonFieldDescr;
                    PivotField pivotField = pivotTable.PivotFields(pivotFieldDescr.Name);
                    pivotField.Orientation = pivotFieldDescr.Orientation;
                    if (pivotFieldDescr.ShowAll)
                        pivotField.ShowAllItems = true;
                    if (pivotFieldDescr.HideSubtotals)
                        pivotField.Subtotals[1] = false;
                    // Sorting is applied only when SortDescending is set.
                    if (pivotFieldDescr.SortDescending)
                        SheetHelper.AutoSort(pivotField, pivotFieldDescr.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending, null);
                }
                else if (pivotCommonFieldDescr is PivotDataFieldDescr)
                {
                    PivotDataFieldDescr pivotDataFieldDescr = (PivotDataFieldDescr)pivotCommonFieldDescr;
                    // Comment becomes the caption of the data field, and Function sets how values
                    // are aggregated.
                    pivotTable.AddDataField(pivotTable.PivotFields(pivotDataFieldDescr.Name), pivotDataFieldDescr.Comment, pivotDataFieldDescr.Function);
                }
            }
            SheetHelper.ActivateFirstCell((Worksheet)ActiveSheet);

            return pivotTable;
        }

        /// <summary>
        /// On false, resultDates may already hold dates from earlier comma-separated entries, so
        /// callers should ignore it.
        /// </summary>
        protected static bool CheckDateInputs(string workString, out List<double> resultDates)
        {
            bool success = true;
            DateTime fD, toD, D;
            resultDates = new List<double>();
            if (workString.Contains(" & "))
            {
                return false;
            }
            string[] datesWork = workString.Split(',');
            for (int i = 0; i < datesWork.Length; i++)
            {
                // The number of hyphen-separated parts decides the form. One part is a single
                // date. Three parts are one hyphenated date. Two parts are a range. Six parts are
                // a range between two hyphenated dates. Any other count is rejected.
                string[] parts = datesWork[i].Split('-');
                if (parts.Length == 1)
                {
                    success &= Utils.String2DateTime(parts[0], null, out D);
                    if (!success)
                    {
                        return false;
                    }
                    resultDates.Add(D.ToOADate());
                }
                else if (parts.Length == 3)
                {
                    // The three parts are joined again with hyphens, because splitting on '-'
                    // broke a date written with hyphens.
                    success &= Utils.String2DateTime(string.Format("{0}-{1}-{2}", parts[0], parts[1], parts[2]), null, out D);
                    if (!success)
                    {
                        return false;
                    }
                    resultDates.Add(D.ToOADate());
                }
                else if (parts.Length == 2)
                {
                    success &= Utils.String2DateTime(parts[0], null, out fD);
                    success &= Utils.String2DateTime(parts[1], null, out toD);
                    if (!success)
                    {
                        return false;
                    }
                    // A range includes both ends. Ends three days apart give four values; an end
                    // date earlier than the start adds nothing but still succeeds.
                    for (DateTime d = fD; d <= toD; d = d.AddDays(1))
                    {
                        resultDates.Add(d.ToOADate());
                    }
                }
                else if (parts.Length == 6)
                {
                    // The first three parts form the start date and the last three form the end
                    // date.
                    success &= Utils.String2DateTime(string.Format("{0}-{1}-{2}", parts[0], parts[1], parts[2]), null, out fD);
                    success &= Utils.String2DateTime(string.Format("{0}-{1}-{2}", parts[3], parts[4], parts[5]), null, out toD);
                    if (!success)
                    {
                        return false;
                    }
                    for (DateTime d = fD; d <= toD; d = d.AddDays(1))
                    {
                        resultDates.Add(d.ToOADate());
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        public static bool CheckDateInputs(string workString, out List<double> resultDates, DateFormats df)
        {
            bool success = true;
            DateTime D;
            string[] datesWork = null;
            string sdatefrom = null, sdateto = null;
            DateTime fD, toD;
            resultDates = new List<double>();
            if (!workString.Contains(" & "))
            {
                if (!workString.Contains(","))
                {
                    // With no comma and no range separator, the whole text is parsed as one date
                    // using the format in df.
                    if (!workString.Contains(Filters.NameConstant.dateRangeSeparator))
                    {
                        success = TryParseDateTime(workString, out D, df);
                        resultDates.Add(D.ToOADate());
                        return success;
                    }
                    else
                    {
                        sdatefrom = workString.Substring(0, workString.IndexOf(Filters.NameConstant.dateRangeSeparator));
                        // The end date begins one character after the separator starts.
                        sdateto = workString.Substring(workString.IndexOf(Filters.NameConstant.dateRangeSeparator) + 1);
                        success &= TryParseDateTime(sdatefrom, out fD, df);
                        success &= TryParseDateTime(sdateto, out toD, df);
                        if (!success)
                        {
                            return false;
                        }
                        for (DateTime d = fD; d <= toD; d = d.AddDays(1))
                        {
                            resultDates.Add(d.ToOADate());
                        }
                        return success;
                    }
                }
                else
                {
                    // A comma list may not also contain a range; mixing them returns false.
                    if (workString.Contains(Filters.NameConstant.dateRangeSeparator))
                    {
                        return false;
                    }
                    datesWork = workString.Split(',');
                    for (int i = 0; i < datesWork.Length; i++)
                    {
                        string sD = datesWork[i];
                        success &= TryParseDateTime(sD, out D, df);
                        if (!success)
                        {
                            return false;
                        }
                        // Each entry is added as soon as it parses, so a later failure returns
                        // false with earlier dates still in the list.
                        resultDates.Add(D.ToOADate());
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
