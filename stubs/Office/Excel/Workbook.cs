// Stand-in for Excel's Workbook and _Workbook (Microsoft.Office.Interop.Excel): a book of sheets, read from and saved to CSV.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        internal Application App;
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        internal Worksheet Active;
        internal string FilePath;   // null until saved or opened
        internal string BookName;
        Names names;
        Windows windows;

        internal Workbook Me { get { return (Workbook)this; } }

        public Application Application { get { return App; } }
        public dynamic Parent { get { return App; } }
        public string Name { get { return FilePath != null ? System.IO.Path.GetFileName(FilePath) : BookName; } }
        public string FullName { get { return FilePath ?? BookName; } }
        public string Path { get { return FilePath != null ? System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(FilePath)) : ""; } }
        public bool Saved { get; set; } = true;
        public bool ReadOnly { get; internal set; }
        /// <summary>
        /// Always false in this stub, since Protect and SaveAs keep no password, unlike Excel.
        /// </summary>
        public bool HasPassword { get { return false; } }
        public bool ProtectStructure { get; private set; }
        public bool ProtectWindows { get; private set; }
        public XlFileFormat FileFormat { get; internal set; } = XlFileFormat.xlCSV;
        public string CodeName { get { return "ThisWorkbook"; } }
        public bool IsAddin { get; set; }

        public Sheets Sheets { get { return new Sheets(Me); } }
        public Sheets Worksheets { get { return new Sheets(Me); } }
        public dynamic ActiveSheet { get { return Active; } }
        public Names Names { get { return names ?? (names = new Names(Me)); } }
        Styles styles;
        public Styles Styles { get { return styles ?? (styles = new Styles()); } }
        TableStyles tableStyles;
        public TableStyles TableStyles { get { return tableStyles ?? (tableStyles = new TableStyles()); } }
        public Windows Windows { get { return windows ?? (windows = new Windows(App, Me)); } }
        internal Window Window { get { return Windows.First; } }

        internal Worksheet NewSheet(string sheetName)
        {
            var ws = new Worksheet { Book = Me };
            ws.Name = UniqueSheetName(sheetName ?? "Sheet" + (SheetList.Count + 1));
            return ws;
        }

        internal string UniqueSheetName(string wanted)
        {
            string n = wanted;
            if (n.Length > 31) n = n.Substring(0, 31);
            int i = 2;
            string baseName = n;
            if (SheetList.Any(s => string.Equals(s.Name, n, StringComparison.OrdinalIgnoreCase)) && baseName.StartsWith("Sheet"))
            {
                i = 1;
                while (SheetList.Any(s => string.Equals(s.Name, "Sheet" + i, StringComparison.OrdinalIgnoreCase))) i++;
                return "Sheet" + i;
            }
            while (SheetList.Any(s => string.Equals(s.Name, n, StringComparison.OrdinalIgnoreCase))) n = baseName + " (" + i++ + ")";
            return n;
        }

        internal void InsertSheet(Worksheet ws, Worksheet before, Worksheet after)
        {
            ws.Book = Me;
            int at = before != null ? SheetList.IndexOf(before) : after != null ? SheetList.IndexOf(after) + 1 : SheetList.Count;
            if (at < 0) at = SheetList.Count;
            SheetList.Insert(at, ws);
            Saved = false;
        }

        internal void RemoveSheet(Worksheet ws)
        {
            if (SheetList.Count(s => s.Visible == XlSheetVisibility.xlSheetVisible) <= 1 && SheetList.Contains(ws) && ws.Visible == XlSheetVisibility.xlSheetVisible)
                throw new System.Runtime.InteropServices.COMException("A workbook must contain at least one visible worksheet.", unchecked((int)0x800A03EC));
            int i = SheetList.IndexOf(ws);
            SheetList.Remove(ws);
            Saved = false;
            if (Active == ws) SetActiveSheet(SheetList[Math.Min(i, SheetList.Count - 1)]);
        }

        internal void SetActiveSheet(_Worksheet sheet)
        {
            if (Active == sheet) return;
            Worksheet old = Active;
            Active = (Worksheet)sheet;
            if (old != null && SheetList.Contains(old)) App.RaiseSheetDeactivate(old);
            App.RaiseSheetActivate(Active);
        }

        public void Activate() { App.ActivateWorkbook(Me); }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            bool cancel = false;
            App.RaiseWorkbookBeforeClose(Me, ref cancel);
            if (cancel) return;
            // With SaveChanges omitted nothing is saved in this stub, unlike Excel, which asks the
            // user whether to save changes.
            if (A1.Flag(SaveChanges, false))
            {
                if (!A1.Missing(Filename)) SaveAs(Filename);
                else if (FilePath != null) Save();
            }
            App.CloseWorkbook(Me);
        }

        public void Save()
        {
            if (FilePath == null) FilePath = System.IO.Path.Combine(Environment.CurrentDirectory, BookName + ".csv");
            bool cancel = false;
            App.RaiseWorkbookBeforeSave(Me, false, ref cancel);
            if (cancel) return;
            // Only the active sheet, or the first sheet when none is active, is written, and
            // always as CSV whatever FileFormat says, unlike Excel, which saves the whole workbook
            // in its file format.
            Csv.Write(FilePath, Active ?? SheetList[0]);
            Saved = true;
            App.RaiseWorkbookAfterSave(Me, true);
        }

        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            if (!A1.Missing(Filename)) FilePath = Convert.ToString(Filename);
            // The format is recorded but not used when writing in this stub, and Password,
            // WriteResPassword, AccessMode and the other arguments are ignored, unlike Excel.
            if (!A1.Missing(FileFormat)) this.FileFormat = (XlFileFormat)Convert.ToInt32(FileFormat);
            Save();
        }

        public void SaveCopyAs(object Filename = null)
        {
            Csv.Write(Convert.ToString(Filename), Active ?? SheetList[0]);
        }

        public void Protect(object Password = null, object Structure = null, object Windows = null)
        {
            // The password is ignored in this stub, unlike Excel, where it must be given again to
            // unprotect.
            ProtectStructure = A1.Flag(Structure, true);
            ProtectWindows = A1.Flag(Windows, false);
        }

        /// <summary>
        /// No password is checked in this stub, unlike Excel, which refuses to unprotect with a
        /// wrong one.
        /// </summary>
        public void Unprotect(object Password = null) { ProtectStructure = false; ProtectWindows = false; }

        /// <summary>
        /// Gives the workbook's one existing window in this stub, unlike Excel, which opens a new
        /// window on the workbook.
        /// </summary>
        public dynamic NewWindow() { return Windows.First; }

        PivotCaches pivotCaches;
        public PivotCaches PivotCaches() { return pivotCaches ?? (pivotCaches = new PivotCaches(Me)); }
        Connections connections;
        public Connections Connections { get { return connections ?? (connections = new Connections()); } }
        public string Title { get; set; } = "";
        public bool ShowPivotTableFieldList { get; set; } = true;
        public bool MultiUserEditing { get { return false; } }
        public dynamic ActiveChart { get { return App.ActiveChart; } }
    }

    public class Workbook : _Workbook
    {
        internal Workbook() { }
    }

    // Reading and writing one sheet as a CSV file.
    internal static class Csv
    {
        internal static void Read(string path, Worksheet sheet)
        {
            string text = File.ReadAllText(path);
            int r = 1, c = 1, i = 0;
            var field = new System.Text.StringBuilder();
            bool quoted = false, wasQuoted = false;
            char sep = DetectSeparator(text);
            Action end = () =>
            {
                string f = field.ToString();
                if (f.Length > 0) { if (wasQuoted) { CellData cell = sheet.Cell(r, c); cell.Value = CellValues.Parse(f, cell); } else sheet.SetValue(r, c, f); }
                field.Clear(); wasQuoted = false;
            };
            while (i < text.Length)
            {
                char ch = text[i++];
                if (quoted)
                {
                    if (ch == '"') { if (i < text.Length && text[i] == '"') { field.Append('"'); i++; } else quoted = false; }
                    else field.Append(ch);
                }
                else if (ch == '"' && field.Length == 0) { quoted = true; wasQuoted = true; }
                else if (ch == sep) { end(); c++; }
                else if (ch == '\r') { }
                else if (ch == '\n') { end(); r++; c = 1; }
                else field.Append(ch);
            }
            end();
        }

        static char DetectSeparator(string text)
        {
            int nl = text.IndexOf('\n');
            string first = nl >= 0 ? text.Substring(0, nl) : text;
            int commas = first.Count(ch => ch == ','), semis = first.Count(ch => ch == ';'), tabs = first.Count(ch => ch == '\t');
            if (tabs > commas && tabs > semis) return '\t';
            return semis > commas ? ';' : ',';
        }

        internal static void Write(string path, Worksheet sheet)
        {
            Area u = sheet.UsedArea();
            using (var w = new StreamWriter(path, false, new System.Text.UTF8Encoding(false)))
            {
                for (int r = 1; r <= u.R2; r++)
                {
                    var parts = new List<string>();
                    for (int c = 1; c <= u.C2; c++)
                    {
                        CellData cell = sheet.GetCell(r, c);
                        string s = cell == null ? "" : cell.Formula ?? (cell.Value is double d && cell.NumberFormat == null ? d.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : CellValues.GetText(cell));
                        if (s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                        parts.Add(s);
                    }
                    w.Write(string.Join(",", parts));
                    w.Write("\r\n");
                }
            }
        }
    }
}
