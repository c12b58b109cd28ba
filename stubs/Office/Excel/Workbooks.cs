// Stand-in for Excel's Workbooks and Sheets collections (Microsoft.Office.Interop.Excel).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks : IEnumerable
    {
        readonly Application app;
        internal readonly List<Workbook> List = new List<Workbook>();
        int added;

        internal Workbooks(Application app) { this.app = app; }

        public Application Application { get { return app; } }
        public dynamic Parent { get { return app; } }
        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Workbook this[object Index] { get { return Item(Index); } }

        public Workbook get_Item(object Index) { return Item(Index); }

        internal Workbook Item(object index)
        {
            if (index is string s)
            {
                Workbook wb = List.FirstOrDefault(b => string.Equals(b.Name, s, StringComparison.OrdinalIgnoreCase))
                    ?? List.FirstOrDefault(b => string.Equals(System.IO.Path.GetFileNameWithoutExtension(b.Name), s, StringComparison.OrdinalIgnoreCase));
                if (wb == null) throw new System.Runtime.InteropServices.COMException("Subscript out of range", unchecked((int)0x8002000B));
                return wb;
            }
            int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
            if (i < 1 || i > List.Count) throw new System.Runtime.InteropServices.COMException("Subscript out of range", unchecked((int)0x8002000B));
            return List[i - 1];
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }

        /// <summary>
        /// Always gives the new workbook a single sheet named Sheet1, or one sheet filled through
        /// Csv.Read when Template is an existing file. Excel instead creates
        /// Application.SheetsInNewWorkbook sheets, or copies a template's own sheets.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            var wb = new Workbook { App = app, BookName = "Book" + (++added) };
            if (Template is string path && File.Exists(path))
            {
                Worksheet ws = wb.NewSheet(System.IO.Path.GetFileNameWithoutExtension(path));
                wb.SheetList.Add(ws);
                Csv.Read(path, ws);
            }
            else wb.SheetList.Add(wb.NewSheet("Sheet1"));
            List.Add(wb);
            app.RaiseNewWorkbook(wb);
            app.ActivateWorkbook(wb);
            wb.Active = null;
            wb.SetActiveSheet(wb.SheetList[0]);
            return wb;
        }

        /// <summary>
        /// Only Filename and ReadOnly are used; Password, Format, Delimiter and the other arguments
        /// are ignored, unlike Excel. The file also becomes a single sheet named after it, where
        /// Excel opens the workbook's own sheets.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string full = System.IO.Path.GetFullPath(Filename);
            Workbook open = List.FirstOrDefault(b => b.FilePath != null && string.Equals(System.IO.Path.GetFullPath(b.FilePath), full, StringComparison.OrdinalIgnoreCase));
            if (open != null) { open.Activate(); return open; }
            if (!File.Exists(Filename))
                throw new System.Runtime.InteropServices.COMException("'" + Filename + "' could not be found.", unchecked((int)0x800A03EC));
            var wb = new Workbook { App = app, FilePath = Filename, ReadOnly = A1.Flag(ReadOnly, false) };
            Worksheet ws = wb.NewSheet(System.IO.Path.GetFileNameWithoutExtension(Filename));
            wb.SheetList.Add(ws);
            Csv.Read(Filename, ws);
            List.Add(wb);
            app.RaiseWorkbookOpen(wb);
            app.ActivateWorkbook(wb);
            wb.Active = null;
            wb.SetActiveSheet(ws);
            return wb;
        }

        public Workbook _Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null)
        {
            return Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin, Delimiter, Editable, Notify, Converter, AddToMru);
        }

        public void Close()
        {
            foreach (Workbook wb in List.ToList()) wb.Close(false);
        }
    }

    // The sheets of a workbook (Workbook.Sheets and Workbook.Worksheets).
    public class Sheets : IEnumerable
    {
        readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }

        public Application Application { get { return book.Application; } }
        public dynamic Parent { get { return book; } }
        public int Count { get { return book.SheetList.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index] { get { return Item(Index); } }

        public dynamic get_Item(object Index) { return Item(Index); }

        internal Worksheet Item(object index)
        {
            if (index is string s)
            {
                Worksheet ws = book.SheetList.FirstOrDefault(x => string.Equals(x.Name, s, StringComparison.OrdinalIgnoreCase));
                if (ws == null) throw new System.Runtime.InteropServices.COMException("Subscript out of range", unchecked((int)0x8002000B));
                return ws;
            }
            int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
            if (i < 1 || i > book.SheetList.Count) throw new System.Runtime.InteropServices.COMException("Subscript out of range", unchecked((int)0x8002000B));
            return book.SheetList[i - 1];
        }

        public IEnumerator GetEnumerator() { return book.SheetList.ToList().GetEnumerator(); }

        /// <summary>
        /// Type is ignored, so only worksheets are added, unlike Excel, where an xlChart type adds
        /// a chart sheet.
        /// </summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = A1.Missing(Count) ? 1 : Convert.ToInt32(Count, CultureInfo.InvariantCulture);
            Worksheet before = Before as Worksheet, after = After as Worksheet;
            if (before == null && after == null) before = book.Active;
            Worksheet ws = null;
            for (int i = 0; i < n; i++)
            {
                ws = book.NewSheet(null);
                book.InsertSheet(ws, before, after);
                if (after != null) after = ws;
                book.Application.RaiseWorkbookNewSheet(book, ws);
            }
            book.SetActiveSheet(ws);
            return ws;
        }

        public dynamic Add2(object Before = null, object After = null, object Count = null, object NewLayout = null)
        {
            return Add(Before, After, Count);
        }

        public void Delete()
        {
            foreach (Worksheet ws in book.SheetList.ToList()) ws.Delete();
        }

        /// <summary>
        /// Empty body: no sheets are selected, unlike Excel.
        /// </summary>
        public void Select(object Replace = null) { }

        public dynamic Visible
        {
            get { return XlSheetVisibility.xlSheetVisible; }
            set { foreach (Worksheet ws in book.SheetList) ws.Visible = (XlSheetVisibility)Convert.ToInt32(value); }
        }
    }
}
