// Stand-in for Excel's Sort, SortFields and SortField (Microsoft.Office.Interop.Excel): sorts the rows of a range by its fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Sort
    {
        readonly Worksheet sheet;
        internal Range Target;
        SortFields fields;

        internal Sort(Worksheet sheet) { this.sheet = sheet; }

        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return sheet; } }
        public SortFields SortFields { get { return fields ?? (fields = new SortFields()); } }
        public Range Rng { get { return Target; } }
        public XlYesNoGuess Header { get; set; } = XlYesNoGuess.xlNo;
        public bool MatchCase { get; set; }
        public XlSortOrientation Orientation { get; set; } = XlSortOrientation.xlSortColumns;
        public XlSortMethod SortMethod { get; set; } = XlSortMethod.xlPinYin;

        public void SetRange(Range Rng) { Target = Rng; }

        public void Apply()
        {
            Range target = Target ?? (sheet.Filter != null ? sheet.Filter.Range : null);
            if (target == null) throw new System.Runtime.InteropServices.COMException("The sort reference is not valid.", unchecked((int)0x800A03EC));
            bool byRows = Orientation == XlSortOrientation.xlSortRows;
            // Only each field's key row or column and its order reach the sort in this stub; the
            // SortOn, CustomOrder and DataOption stored by Add are ignored, unlike Excel, which
            // sorts by cell colour, font colour or icon and honours custom lists and the
            // text-as-number option.
            var keys = SortFields.List.Select(f => Tuple.Create(byRows ? f.Key.Row : f.Key.Column, f.Order == XlSortOrder.xlDescending)).ToList();
            sheet.SortArea(target.A, keys, Header, MatchCase, byRows);
        }
    }

    public class SortFields : IEnumerable
    {
        internal readonly List<SortField> List = new List<SortField>();
        internal SortFields() { }

        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public SortField this[int Index] { get { return List[Index - 1]; } }
        public SortField Item(int Index) { return List[Index - 1]; }

        public SortField Add(Range Key, object SortOn = null, object Order = null, object CustomOrder = null, object DataOption = null)
        {
            var f = new SortField
            {
                Key = Key,
                Order = A1.Missing(Order) ? XlSortOrder.xlAscending : (XlSortOrder)Convert.ToInt32(Order),
                SortOn = A1.Missing(SortOn) ? XlSortOn.xlSortOnValues : (XlSortOn)Convert.ToInt32(SortOn),
                CustomOrder = CustomOrder,
                DataOption = A1.Missing(DataOption) ? XlSortDataOption.xlSortNormal : (XlSortDataOption)Convert.ToInt32(DataOption)
            };
            List.Add(f);
            return f;
        }

        public SortField Add2(Range Key, object SortOn = null, object Order = null, object CustomOrder = null, object DataOption = null, object SubField = null)
        {
            // SubField is dropped in this stub, unlike Excel, where Add2 can sort on a field of a
            // data-typed cell.
            return Add(Key, SortOn, Order, CustomOrder, DataOption);
        }

        public void Clear() { List.Clear(); }
        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
    }

    public class SortField
    {
        internal SortField() { }
        public Range Key { get; internal set; }
        public XlSortOrder Order { get; set; }
        public XlSortOn SortOn { get; set; }
        public dynamic CustomOrder { get; set; }
        public XlSortDataOption DataOption { get; set; }
        /// <summary>
        /// The body is empty in this stub, so the field stays in its SortFields list, unlike Excel,
        /// where Delete removes it.
        /// </summary>
        public void Delete() { }
    }
}
