using System;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        // The separator of a date range in the date inputs ("from-to"), one character.
        private static class Filters
        {
            public static class NameConstant
            {
                public const string dateRangeSeparator = "-";
            }
        }

        /// <summary>
        /// Parses the text as a date written in the given format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static bool TryParseDateTime(string text, out DateTime date, DateFormats df)
        {
            return Utils.String2DateTime(text, df, out date);
        }

        /// <summary>
        /// The pivot source of a range: its sheet and its cells in R1C1 style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static string GetRangeAddress(Range range)
        {
            return "'" + range.Worksheet.Name + "'!" + range.get_Address(true, true, XlReferenceStyle.xlR1C1);
        }

        /// <summary>
        /// A new pivot cache of the active workbook over the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected PivotCache CreatePivotCache(Range range)
        {
            return model_.ExcelApplication.ActiveWorkbook.PivotCaches().Create(XlPivotTableSourceType.xlDatabase, GetRangeAddress(range), PivotVersion);
        }

        /// <summary>
        /// A pivot table on a new sheet from the cache (CreatePivotTable finds the cache by its source).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PivotTable CreatePivotTable(PivotCache pivotCache, string sheetName, params PivotCommonFieldDescr[] fields)
        {
            return CreatePivotTable((string)pivotCache.SourceData, sheetName, fields);
        }

        /// <summary>
        /// Sorts the range (its first row the header when hasHeader is set) on the column whose
        /// header is columnName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SortRange(Range range, string columnName, XlSortOrder order, bool hasHeader)
        {
            Range key = ((Range)range.Rows[1]).Find(columnName, Type.Missing, XlFindLookIn.xlValues, XlLookAt.xlWhole,
                XlSearchOrder.xlByColumns, XlSearchDirection.xlNext, false, Type.Missing, Type.Missing);
            range.Sort(key, order, Header: hasHeader ? XlYesNoGuess.xlYes : XlYesNoGuess.xlNo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SetHeader(object cell, object caption)
        {
            SetColumnHeader(cell, caption);
        }

        /// <summary>
        /// A sheet of the active workbook by its (1-based) position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static Worksheet GetSheetByIndex(int index)
        {
            return GetWorksheet(index);
        }

        /// <summary>
        /// The tool comment of a report sheet: caption, date, source sheet and details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void WriteReportHeader(Worksheet sheet, Worksheet sourceSheet, string caption, string details)
        {
            SetToolComment(sheet, sourceSheet, caption, details, true, null);
        }
    }
}
