// Stand-in for Excel's Names and Name (Microsoft.Office.Interop.Excel): a workbook's defined names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Names : IEnumerable
    {
        readonly Workbook book;
        internal readonly List<Name> List = new List<Name>();
        internal Names(Workbook book) { this.book = book; }

        public Application Application { get { return book.Application; } }
        public dynamic Parent { get { return book; } }
        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Name this[object Index] { get { return Item(Index); } }

        public Name Item(object Index = null, object IndexLocal = null, object RefersTo = null)
        {
            if (!A1.Missing(Index) && !(Index is string)) return List[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];
            string key = A1.Missing(Index) ? Convert.ToString(IndexLocal) : (string)Index;
            Name n = A1.Missing(key) ? List.FirstOrDefault(x => x.RefersTo == Convert.ToString(RefersTo)) : Lookup(key, null);
            if (n == null) throw new System.Runtime.InteropServices.COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
            return n;
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }

        public Name Add(object Name = null, object RefersTo = null, object Visible = null, object MacroType = null, object ShortcutKey = null,
            object Category = null, object NameLocal = null, object RefersToLocal = null, object CategoryLocal = null,
            object RefersToR1C1 = null, object RefersToR1C1Local = null)
        {
            string name = Convert.ToString(A1.Missing(Name) ? NameLocal : Name, CultureInfo.InvariantCulture);
            object target = !A1.Missing(RefersTo) ? RefersTo : !A1.Missing(RefersToLocal) ? RefersToLocal : RefersToR1C1;
            string refersTo = target is Range r ? "=" + r.RefersTo() : Convert.ToString(target, CultureInfo.InvariantCulture);
            // Names are not checked, and RefersToR1C1 text is stored as it is with "=" in front,
            // where Excel rejects invalid names with an error and converts an R1C1 reference to
            // A1.
            if (refersTo != null && !refersTo.StartsWith("=")) refersTo = "=" + refersTo;
            List.RemoveAll(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            var n = new NameItem(book, name, refersTo) { Visible = A1.Flag(Visible, true) };
            List.Add(n);
            return n;
        }

        internal Name Lookup(string name, Worksheet scope)
        {
            string n = name.Trim();
            return List.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase))
                ?? (scope != null ? List.FirstOrDefault(x => string.Equals(x.Name, A1.QuoteSheet(scope.Name) + "!" + n, StringComparison.OrdinalIgnoreCase)) : null);
        }

        internal Name Find(Range range)
        {
            string target = "=" + range.RefersTo();
            return List.FirstOrDefault(x => string.Equals(x.RefersTo, target, StringComparison.OrdinalIgnoreCase));
        }
    }

    // Excel's Name is an interface (it has a member called Name); NameItem holds one defined name.
    public interface Name
    {
        string Name { get; set; }
        string NameLocal { get; set; }
        string RefersTo { get; set; }
        string RefersToLocal { get; set; }
        dynamic Value { get; set; }
        bool Visible { get; set; }
        Application Application { get; }
        dynamic Parent { get; }
        Range RefersToRange { get; }
        void Delete();
    }

    internal sealed class NameItem : Name
    {
        readonly Workbook book;
        internal NameItem(Workbook book, string name, string refersTo) { this.book = book; Name = name; RefersTo = refersTo; }

        public string Name { get; set; }
        public string NameLocal { get { return Name; } set { Name = value; } }
        public string RefersTo { get; set; }
        /// <summary>
        /// RefersToLocal is RefersTo itself, where Excel writes it with the user's local function
        /// names and separators.
        /// </summary>
        public string RefersToLocal { get { return RefersTo; } set { RefersTo = value; } }
        public dynamic Value { get { return RefersTo; } set { RefersTo = Convert.ToString(value); } }
        public bool Visible { get; set; } = true;
        public Application Application { get { return book.Application; } }
        public dynamic Parent { get { return book; } }

        public Range RefersToRange
        {
            get
            {
                if (string.IsNullOrEmpty(RefersTo)) return null;
                string sheetName;
                string address = A1.SplitSheet(RefersTo.TrimStart('='), out sheetName);
                Worksheet ws = sheetName == null ? book.Active : book.SheetList.FirstOrDefault(s => string.Equals(s.Name, sheetName, StringComparison.OrdinalIgnoreCase));
                int r1, c1, r2, c2;
                if (ws == null) return null;
                var areas = new List<Area>();
                foreach (string part in address.Split(','))
                {
                    // A name that refers to a constant or formula gives null here, where reading
                    // RefersToRange in Excel raises an error.
                    if (!A1.ParseArea(part, out r1, out c1, out r2, out c2)) return null;
                    areas.Add(new Area(r1, c1, r2, c2));
                }
                return new Range(ws, areas);
            }
        }

        public void Delete() { book.Names.List.Remove(this); }
        public override string ToString() { return Name; }
    }
}
