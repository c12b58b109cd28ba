using System;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>Put between the column name and the value in the name of a sheet of extracted rows.</summary>
        public const string NEW_WORKSHEET_SUFFIX = "_";

        // Set by the static constructor: the time the class was loaded, and a flag nothing reads.
        private static DateTime loadedAt;
        private static bool z0mHV6oT1g;

        /// <summary>
        /// Gives every cell of the sheet the workbook's Normal style, which clears the formatting that came
        /// with copied cells.
        /// </summary>
        public static void ClearStyle(Worksheet sheet)
        {
            sheet.Cells.Style = "Normal";
        }
    }

    /// <summary>
    /// Where the helpers report an error they catch and go on from.
    /// </summary>
    internal static class TMADatabase
    {
        public static void TraceError(Exception e, object sheet)
        {
            Trace.TraceError("{0}: {1}", (sheet as Worksheet)?.Name, e);
        }
    }
}
