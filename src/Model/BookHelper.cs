/*
 * Static helpers for an Excel add-in: a temp folder under the user's roaming application data, a
 * debug log appended there, Excel interop lookups of workbooks and sheets, and generation of
 * unique sheet names. GetSheetName wraps a single name and passes it to CheckSheetNames against
 * the active workbook. CheckSheetNames gets the names already taken from GetExistSheets and
 * rewrites the caller's list in place. Log keeps timestamps in static fields, so its second and
 * third clocks depend on earlier Log calls in the same process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// Time of the previous Log write. It starts at DateTime.MinValue, so the first entry's
        /// Clock2 is measured from that default.
        /// </summary>
        private static DateTime lastMsgTime;
        /// <summary>
        /// Set on the first Log call and never reset, so Clock3 is the time since the first entry
        /// of the process.
        /// </summary>
        private static DateTime? lastCallMsgTime;
        private static bool logIsActive;
        public static bool NeedClearClipboard;

        /// <summary>
        /// Checks the disk on every call and creates the folder, with any missing parents, when
        /// absent, so callers can write into the returned path directly.
        /// </summary>
        public static string GetTempPath()
        {
            var temp = $@"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\DQI-LANRIRIO\Analytics\Temp";
            if (!Directory.Exists(temp))
            {
                Directory.CreateDirectory(temp);
            }
            return temp;
        }

        /// <summary>
        /// Только для отладки
        /// </summary>
        /// <param name="args"></param>
        public static void Log(params object[] args)
        {
            // All file work happens inside this using block, so the CustomMutex built with the
            // fixed name is disposed once the line is written.
            using (CustomMutex mutex = new CustomMutex("teamMateLog"))
            {
                var path = GetTempPath() + @"\log.txt";
                // Passing true makes GC.GetTotalMemory wait for a full collection, so each log
                // call pays that cost.
                var total = GC.GetTotalMemory(true).ToString();
                double totalPrivateBytes = 0;
                using (var proc = System.Diagnostics.Process.GetCurrentProcess())
                    totalPrivateBytes = proc.PrivateMemorySize64 / 1048576;

                // AppendText creates log.txt if it is missing and otherwise adds to its end.
                var file = File.AppendText(path);

                string text = "";
                // Each argument is rendered with a leading separator. Null becomes " null" and an
                // exception becomes its stack trace followed by its message. A nested object[] is
                // flattened one level with "; ". Anything else uses " " plus ToString. Log("a",
                // null, new object[]{1, 2}) yields " a null; 1; 2".
                foreach (object value in args)
                {
                    if (value == null)
                    {
                        text += " null";
                        continue;
                    }
                    if (value is Exception)
                        text += " Exception: " + ((Exception)value).StackTrace + ((Exception)value).Message;
                    else
                    {
                        if (value is object[] arr)
                        {
                            foreach (var innerVal in arr)
                                text += "; " + innerVal?.ToString();
                        }
                        else
                            text += " " + value?.ToString();
                    }
                }
                if (!lastCallMsgTime.HasValue)
                    lastCallMsgTime = DateTime.Now;
                // Clock1 is the current time, Clock2 the time since the previous entry, and Clock3
                // the time since the first entry.
                string logText = string.Format("TMA LOG: Clock1 {0} Clock2 {1} Clock3 {2} - {3}, TotalMemory: {4}Mb",
                    DateTime.Now, DateTime.Now - lastMsgTime, DateTime.Now - lastCallMsgTime, text, totalPrivateBytes.ToString("F"));
                lastMsgTime = DateTime.Now;
                file.WriteLine(logText);
                file.Close();
            }
        }
        /// <summary>
        /// Skips the workbook with that fixed name and any workbook whose first window is hidden.
        /// Excel's Windows collection is indexed from 1.
        /// </summary>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Workbook> GetWorkbooks(AddInModel model_)
        {
            var result = new List<Microsoft.Office.Interop.Excel.Workbook>();
            foreach (Microsoft.Office.Interop.Excel.Workbook i in model_.ExcelApplication.Workbooks)
            {
                if (i.Name != "WorkbookForWorkpaperUtilities" && i.Windows[1].Visible)
                {
                    result.Add(i);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the first sheet whose name matches exactly, including case, or null.
        /// Application.Worksheets covers only the active workbook's worksheets, so this overload
        /// and the Application one do not search other open books.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Worksheet GetWorksheetByName(AddInModel model, string name)
        {
            foreach (Microsoft.Office.Interop.Excel.Worksheet i in model.ExcelApplication.Worksheets)
            {
                if (i.Name == name)
                {
                    return i;
                }
            }
            return null;
        }
        public static Microsoft.Office.Interop.Excel.Worksheet GetWorksheetByName(Microsoft.Office.Interop.Excel.Workbook wb, string name)
        {
            // A null workbook gives null instead of an exception.
            if (wb == null)
            {
                return null;
            }
            foreach (Microsoft.Office.Interop.Excel.Worksheet i in wb.Worksheets)
            {
                if (i.Name == name)
                {
                    return i;
                }
            }
            return null;
        }
        public static Microsoft.Office.Interop.Excel.Worksheet GetWorksheetByName(Application app, string name)
        {
            foreach (Microsoft.Office.Interop.Excel.Worksheet i in app.Worksheets)
            {
                if (i.Name == name)
                {
                    return i;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the single name through CheckSheetNames against the active workbook of the shared
        /// form model, with no reserved names. If "Sheet1" exists, pass 1 clashes and pass 2
        /// returns "Sheet12".
        /// </summary>
        public static string GetSheetName(string sheetname)
        {
            var sheetNames = new List<string>();
            sheetNames.Add(sheetname);

            CheckSheetNames(BaseForm.model_.ExcelApplication.ActiveWorkbook, sheetNames, new List<string>());
            return sheetNames[0];
        }
        public static void CheckSheetNames(Microsoft.Office.Interop.Excel.Workbook book, List<string> sheetNames, List<string> badSheetNames) 
        {
            // An empty list is left as it is.
            if (sheetNames.Count == 0)
            {
                return;
            }
            // Chart sheet names are counted as taken too, so a new name cannot match a chart
            // sheet's name either.
            List<string> existSheets = GetExistSheets(book, true);

            //добиваем цифрами в конце имя без повторения
            int index = 0;
            bool hasDuplicates;
            var checkedNames = new List<string>();
            do
            {
                index++;
                hasDuplicates = false;
                checkedNames.Clear();
                foreach (string sheetName in sheetNames)
                {
                    // Pass 1 keeps the name whole up to 30 characters. Later passes cut it to 27
                    // minus the digits of the pass number before appending that number. A
                    // 35-character name becomes its first 30 characters on pass 1, and its first
                    // 25 characters plus "12" on pass 12.
                    int length = index == 1 ? 30 : 27 - index.ToString().Length;
                    string name = sheetName;
                    if (sheetName.Length > length)
                    {
                        name = name.Substring(0, length);
                    }
                    name = string.Format("{0}{1}", name, index != 1 ? $"{index}" : string.Empty);

                    // A name that repeats an earlier one in the same list takes a higher number
                    // of its own, cut the same way as on later passes.
                    for (int n = index + 1; checkedNames.Select(c => c.ToUpper()).Contains(name.ToUpper()); n++)
                        name = (sheetName.Length > 27 - n.ToString().Length ? sheetName.Substring(0, 27 - n.ToString().Length) : sheetName) + n;

                    // Sheet names are compared case-insensitively against both existing and
                    // reserved names. One clash with those makes the whole list retry with the
                    // next number.
                    if (existSheets.Select(c => c.ToUpper()).Contains(name.ToUpper()) 
                        || badSheetNames.Select(c => c.ToUpper()).Contains(name.ToUpper()) 
                        || string.IsNullOrEmpty(name))
                        hasDuplicates = true;
                    else
                        checkedNames.Add(name);
                }
            } while (hasDuplicates);
                
            // On success the caller's list is replaced in place by the checked names, in the same
            // order and with the same count.
            sheetNames.Clear();
            sheetNames.AddRange(checkedNames);

        }
        public static List<string> GetExistSheets(Microsoft.Office.Interop.Excel.Workbook book, bool includeChart = false)
        {
            var existSheets = new List<string>();
            if (book != null)
            {
                // Sheets is indexed from 1 and holds both worksheets and chart sheets. The flag
                // decides whether chart sheets are listed.
                for (var i = 1; i <= book.Sheets.Count ; i++)
                {
                    if (includeChart)
                        existSheets.Add(book.Sheets[i].Name);
                    else 
                    if (book.Sheets[i] is Microsoft.Office.Interop.Excel.Worksheet)
                        existSheets.Add(book.Sheets[i].Name);
                }
            }
            return existSheets;
        }

        /// <summary>
        /// If enumeration throws, the error is passed to TMADatabase.TraceError with the active
        /// sheet. The worksheets gathered before the failure are still returned.
        /// </summary>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Worksheet> GetBookSheets(AddInModel model, Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            var ws_set = new List<Microsoft.Office.Interop.Excel.Worksheet>();
            try
            {
                foreach (var sheet in workbook.Worksheets)
                {
                    if (sheet is Microsoft.Office.Interop.Excel.Worksheet)
                    {
                        ws_set.Add(((Microsoft.Office.Interop.Excel.Worksheet)sheet));
                    }
                }
            }
            catch (Exception e)
            {
                TMADatabase.TraceError(e, model.ExcelApplication.ActiveSheet);
            }

            return ws_set;
        }

        /// <summary>
        /// Uses the same pattern as GetBookSheets, but walks Sheets and keeps only chart sheets,
        /// which the Worksheets collection does not hold.
        /// </summary>
        public static IEnumerable<Microsoft.Office.Interop.Excel.Chart> GetBookChart(AddInModel model, Microsoft.Office.Interop.Excel.Workbook workbook)
        {
            var ws_set = new List<Microsoft.Office.Interop.Excel.Chart>();
            try
            {
                foreach (var sheet in workbook.Sheets)
                {
                    if (sheet is Microsoft.Office.Interop.Excel.Chart)
                    {
                        ws_set.Add(((Microsoft.Office.Interop.Excel.Chart)sheet));
                    }
                }
            }
            catch (Exception e)
            {
                TMADatabase.TraceError(e, model.ExcelApplication.ActiveSheet);
            }
            return ws_set;
        }
    }
}
