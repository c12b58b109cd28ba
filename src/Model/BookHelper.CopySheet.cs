/*
 * Copies a worksheet to the end of its workbook, showing a hidden source only for the copy and
 * then restoring its visibility. It then finds the new sheet, clears its style, renames it if a
 * name is given, and activates it.
 */
using System;
using Excel2 = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Excel2.Worksheet CopySheet(Excel2.Worksheet sourceSheet, string name = null)
        {
            Excel2.Worksheet targetSheet;
            Excel2.XlSheetVisibility sourceVisibility = sourceSheet.Visible;
            if (sourceVisibility != Excel2.XlSheetVisibility.xlSheetVisible)
                sourceSheet.Visible = Excel2.XlSheetVisibility.xlSheetVisible;
            // Passing Missing for Before and the last worksheet for After places the copy after
            // every existing worksheet.
            sourceSheet.Copy(System.Type.Missing, sourceSheet.Parent.Worksheets[sourceSheet.Parent.Worksheets.Count]);
            if (sourceVisibility != Excel2.XlSheetVisibility.xlSheetVisible)
                sourceSheet.Visible = sourceVisibility;
            int i = sourceSheet.Parent.Worksheets.Count;
            targetSheet = sourceSheet.Parent.Worksheets[i];
            // The search starts at the last worksheet and steps backward over any sheet that isn't
            // fully visible, taking the first visible one as the copy.
            while (targetSheet.Visible != Excel2.XlSheetVisibility.xlSheetVisible)
                targetSheet = sourceSheet.Parent.Worksheets[--i];
            ClearStyle(targetSheet);
            // A null or empty name keeps whatever name the copy received.
            if (!string.IsNullOrEmpty(name))
                SetSheetName(targetSheet, TeamMateVSTO.Forms.BaseForm.model_, name, null);
            targetSheet.Activate();
            return targetSheet;
        }
    }
}
