// Stand-in for Excel's Protection, AllowEditRanges and AllowEditRange (Microsoft.Office.Interop.Excel): kept as set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Protection
    {
        readonly Worksheet sheet;
        internal Protection(Worksheet sheet) { this.sheet = sheet; AllowEditRanges = new AllowEditRanges(); }

        public AllowEditRanges AllowEditRanges { get; private set; }
        public bool AllowFormattingCells { get; set; }
        public bool AllowFormattingColumns { get; set; }
        public bool AllowFormattingRows { get; set; }
        public bool AllowInsertingColumns { get; set; }
        public bool AllowInsertingRows { get; set; }
        public bool AllowDeletingColumns { get; set; }
        public bool AllowDeletingRows { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowFiltering { get; set; }
        public bool AllowUsingPivotTables { get; set; }
    }

    public class AllowEditRanges : IEnumerable
    {
        internal readonly List<AllowEditRange> List = new List<AllowEditRange>();
        internal AllowEditRanges() { }

        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public AllowEditRange this[object Index] { get { return Index is string s ? List.First(a => a.Title == s) : List[Convert.ToInt32(Index) - 1]; } }

        /// <summary>
        /// The Password argument is ignored in this stub, unlike Excel, which keeps it so that the
        /// range asks for it before editing.
        /// </summary>
        public AllowEditRange Add(string Title, Range Range, object Password = null)
        {
            var r = new AllowEditRange(this) { Title = Title, Range = Range };
            List.Add(r);
            return r;
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
    }

    public class AllowEditRange
    {
        readonly AllowEditRanges owner;
        internal AllowEditRange(AllowEditRanges owner) { this.owner = owner; }
        public string Title { get; set; }
        public Range Range { get; set; }
        public void Delete() { owner.List.Remove(this); }
        /// <summary>
        /// Does nothing in this stub; in Excel it sets a new password for the range.
        /// </summary>
        public void ChangePassword(string Password) { }
    }
}
