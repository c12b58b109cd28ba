using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        // Registry path of the installed ODBC drivers (HKLM\SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers)
        // and the name the 64-bit Excel 12 ODBC driver is registered under.
        private const string ODBC_POJECT_REGISTRY = "SOFTWARE";
        private const string ODBC_SUB_REGISTRY = "ODBC";
        private const string ODBC_OPTION_REGISTRY = "ODBCINST.INI";
        private const string ODBC_DRIVERS_REGISTRY = "ODBC Drivers";
        private const string ODBC_EXCEL_12_DRIVER_64 = "Microsoft Excel Driver (*.xls, *.xlsx, *.xlsm, *.xlsb)";

        // The key and initialisation vector Crypt encrypts with.
        private static byte[] CdTH3c3sp9 => keyBytes;
        private static byte[] m2FHhFyPv3 => ivBytes;
        // The date-mask letters and their upper/lower-case form, loaded once from the resources.
        private static string dmyLetters;
        private static string ulcLetters;
        // The localized day names, loaded once from the resources.
        private static string mondayName;
        private static string tuesdayName;
        private static string wednesdayName;
        private static string thursdayName;
        private static string fridayName;
        private static string saturdayName;
        private static string sundayName;

        /// <summary>Whether the quick statistics are on; QuickStats.RefreshStatsState sets it from the settings.</summary>
        public static bool QuickStatsEnabled { get; set; }

        static Utils()
        {
            ukCulture = CultureInfo.CreateSpecificCulture("en-GB");
            usCulture = CultureInfo.CreateSpecificCulture("en-US");
            random = new System.Random();
            // The text boxes whose numbers StringInternationalToValueControl writes in the current culture.
            ValidationTypes = new List<OwnTextBoxValidationType>
            {
                OwnTextBoxValidationType.NumericRequired,
                OwnTextBoxValidationType.NumericNotRequired,
                OwnTextBoxValidationType.NumericPositiveRequired,
                OwnTextBoxValidationType.NumericPositiveNotRequired,
                OwnTextBoxValidationType.NumericPositiveRequiredAndZero
            };
        }

        /// <summary>The array with its length changed to size: the values it keeps stay in place, new places take the default.</summary>
        public static T[] ResizeArray<T>(T[] array, int size)
        {
            System.Array.Resize(ref array, size);
            return array;
        }

        /// <summary>
        /// The 2-D array with rows x cols places and the lower bounds of the original: the values it keeps stay
        /// in place, new places are null.
        /// </summary>
        public static T[,] ResizeArray<T>(T[,] array, int rows, int cols)
        {
            int rowBase = array.GetLowerBound(0), colBase = array.GetLowerBound(1);
            T[,] resized = (T[,])System.Array.CreateInstance(typeof(T), new[] { rows, cols }, new[] { rowBase, colBase });
            for (int i = 0; i < System.Math.Min(rows, array.GetLength(0)); i++)
                for (int j = 0; j < System.Math.Min(cols, array.GetLength(1)); j++)
                    resized[rowBase + i, colBase + j] = array[rowBase + i, colBase + j];
            return resized;
        }

        /// <summary>The items joined by delimiter, with prefix before them and finalDelimiter after them.</summary>
        public static string ListToString<T>(List<T> lst, string delimiter, string finalDelimiter, string prefix)
        {
            return prefix + string.Join(delimiter, lst) + finalDelimiter;
        }

        /// <summary>The text with each single quote doubled, for a value put between quotes in SQL text.</summary>
        public static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>The index of the last used row of the sheet.</summary>
        public static int GetLastRow(Microsoft.Office.Interop.Excel._Worksheet sheet)
        {
            return SheetHelper.GetLastRowIndex(sheet);
        }

        /// <summary>Worker of GetCurrentCultureInfo: puts the new thread's culture into the State it is given.</summary>
        private static void CurrentInvariantCulture(object state)
        {
            ((State)state).Result = Thread.CurrentThread.CurrentCulture;
        }
    }

    /// <summary>What GetCurrentCultureInfo and Utils.CultureInfo read on their worker thread.</summary>
    internal class State
    {
        public CultureInfo Result;
    }
}
