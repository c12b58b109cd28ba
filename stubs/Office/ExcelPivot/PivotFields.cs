// Stand-in for Excel's PivotFields, PivotField, PivotItems and PivotItem objects (Microsoft.Office.Interop.Excel):
// a field keeps where it is placed, how it sums and sorts, and its items (the distinct values of its source column).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class PivotFields : System.Dynamic.DynamicObject, IEnumerable
    {
        private readonly List<PivotField> items_;

        public PivotFields(PivotTable parent, IEnumerable<PivotField> items)
        {
            Parent = parent;
            items_ = items.ToList();
        }

        public PivotTable Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        public PivotField Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(f => f.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PivotField this[object Index]
        {
            get { return Item(Index); }
        }

        // fields(i) on a collection read untyped, as Excel's default member answers.
        public override bool TryInvoke(System.Dynamic.InvokeBinder binder, object[] args, out object result)
        {
            result = Item(args[0]);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class PivotField
    {
        private XlPivotFieldOrientation orientation_ = XlPivotFieldOrientation.xlHidden;
        private List<PivotItem> items_;

        public PivotField(PivotTable parent, string name)
        {
            Parent = parent;
            Name = name;
            SourceName = name;
            Caption = name;
            subtotals_ = new object[13];
            subtotals_[1] = true;
            for (var i = 2; i < subtotals_.Length; i++)
            {
                subtotals_[i] = false;
            }
        }

        public PivotTable Parent { get; private set; }

        private string name_;

        public string Name
        {
            get { return name_; }
            set
            {
                name_ = value;
                Parent.Lay();
            }
        }

        private string caption_;

        // A cell assigned as the caption gives its text, as Excel takes a range's value. A data field's caption is its name.
        public dynamic Caption
        {
            get { return caption_; }
            set
            {
                caption_ = value is Range ? System.Convert.ToString(((Range)value).Text) : System.Convert.ToString(value);
                if (orientation_ == XlPivotFieldOrientation.xlDataField)
                {
                    Name = caption_;
                }
            }
        }

        public dynamic Value
        {
            get { return Name; }
            set { Name = value; }
        }

        public string SourceName { get; set; }

        // Placing a field puts it last among the fields of its new place, as in Excel. Placed in the data area, a source
        // field stays as it is in the table and this object becomes a new data field, which the settings that follow change.
        public XlPivotFieldOrientation Orientation
        {
            get { return orientation_; }
            set
            {
                if (orientation_ != value)
                {
                    if (value == XlPivotFieldOrientation.xlDataField)
                    {
                        Parent.AddDataField(this, (PivotField)MemberwiseClone());
                    }
                    orientation_ = value;
                    Position = value == XlPivotFieldOrientation.xlHidden ? 0 : Parent.CountAt(value);
                    Parent.Draw(this);
                    Parent.Lay();
                }
            }
        }

        /// <summary>
        /// Setting Position here only stores the number. In Excel it moves the field to that place
        /// among the fields of its area and shifts the others.
        /// </summary>
        public dynamic Position { get; set; }

        private XlConsolidationFunction function_ = XlConsolidationFunction.xlSum;

        // A change of name, place, function or sort lays the table out again (unless ManualUpdate is set).
        public XlConsolidationFunction Function
        {
            get { return function_; }
            set
            {
                function_ = value;
                Parent.Lay();
            }
        }

        public dynamic Calculation { get; set; }

        public dynamic NumberFormat { get; set; } = "General";

        private readonly object[] subtotals_;

        // Subtotals[i] reads and writes flag i (1 = automatic ... 12); Subtotals[Type.Missing] all twelve at once.
        public PivotField Subtotals
        {
            get { return this; }
        }

        // field[i] reads and writes Subtotals[i].
        public object this[object Index]
        {
            get
            {
                if (Index == null || Index is System.Reflection.Missing)
                {
                    var all = System.Array.CreateInstance(typeof(object), new[] { 12 }, new[] { 1 });
                    System.Array.Copy(subtotals_, 1, all, 1, 12);
                    return all;
                }
                return subtotals_[System.Convert.ToInt32(Index)];
            }
            set
            {
                if (Index == null || Index is System.Reflection.Missing)
                {
                    var flags = (System.Array)value;
                    for (var i = 0; i < 12 && i < flags.Length; i++)
                    {
                        subtotals_[i + 1] = flags.GetValue(flags.GetLowerBound(0) + i);
                    }
                    return;
                }
                subtotals_[System.Convert.ToInt32(Index)] = value;
            }
        }

        public dynamic ShowDetail { get; set; } = true;

        public dynamic VisibleItemsList { get; set; }

        public dynamic HiddenItemsList { get; set; }

        public string SourceCaption
        {
            get { return SourceName; }
        }

        public CubeField CubeField { get; set; }

        /// <summary>
        /// Unlike Excel, which gives the cells holding this field's data, this stub gives the
        /// table's TableRange1. LabelRange below does the same where Excel gives the field's label
        /// cells.
        /// </summary>
        public Range DataRange
        {
            get { return Parent.TableRange1; }
        }

        public Range LabelRange
        {
            get { return Parent.TableRange1; }
        }

        public bool ShowAllItems { get; set; }

        public dynamic CurrentPage { get; set; } = "(All)";

        public bool EnableMultiplePageItems { get; set; }

        public bool RepeatLabels { get; set; }

        public bool LayoutBlankLine { get; set; }

        /// <summary>
        /// Here DataType is a settable value that starts as text whatever the source column holds.
        /// Excel's is read-only and follows the field's data.
        /// </summary>
        public dynamic DataType { get; set; } = XlPivotFieldDataType.xlText;

        public int AutoSortOrder { get; private set; } = (int)Constants.xlManual;

        public string AutoSortField { get; private set; } = string.Empty;

        public dynamic AutoSort(int Order, string Field, object PivotLine = null, object CustomSubtotal = null)
        {
            AutoSortOrder = Order;
            AutoSortField = Field;
            Parent.Lay();
            return true;
        }

        // AutoSort(order, field) called late-bound (Type.InvokeMember) with the order as an XlSortOrder or Constants value.
        public dynamic AutoSort(object Order, string Field)
        {
            return AutoSort(System.Convert.ToInt32(Order), Field);
        }

        // Index left out: all items; else the item at that 1-based position or with that name.
        public dynamic PivotItems(object Index = null)
        {
            if (items_ == null)
            {
                items_ = PivotSource.Items(Parent.PivotCache(), SourceName).Select(n => new PivotItem(this, n)).ToList();
            }
            if (Index == null || Index is System.Reflection.Missing)
            {
                return new PivotItems(this, items_);
            }
            var name = Index as string;
            return name != null ? items_.First(i => i.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        public void ClearAllFilters()
        {
            if (items_ != null)
            {
                foreach (var item in items_)
                {
                    item.Visible = true;
                }
            }
            CurrentPage = "(All)";
        }

        public dynamic Delete()
        {
            Orientation = XlPivotFieldOrientation.xlHidden;
            return true;
        }
    }

    public class PivotItems : IEnumerable
    {
        private readonly List<PivotItem> items_;

        public PivotItems(PivotField parent, IEnumerable<PivotItem> items)
        {
            Parent = parent;
            items_ = items.ToList();
        }

        public PivotField Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        public PivotItem Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(i => i.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class PivotItem
    {
        public PivotItem(PivotField parent, string name)
        {
            Parent = parent;
            Name = name;
            Caption = name;
        }

        public PivotField Parent { get; private set; }

        public string Name { get; set; }

        public dynamic Caption { get; set; }

        public dynamic Value
        {
            get { return Name; }
            set { Name = value; }
        }

        public bool Visible { get; set; } = true;

        public dynamic ShowDetail { get; set; } = true;

        /// <summary>
        /// Setting an item's Position only stores it here. In Excel it moves the item among the
        /// field's items.
        /// </summary>
        public dynamic Position { get; set; }

        public string SourceNameStandard
        {
            get { return Name; }
        }

        // The table draws nothing, so an item's cells are the table's top-left cell.
        public Range LabelRange
        {
            get { return Parent.Parent.TableRange1; }
        }

        public Range DataRange
        {
            get { return Parent.Parent.TableRange1; }
        }
    }

    // Stand-in for Excel's PivotCell: where a cell stands in a pivot table.
    public class PivotCell
    {
        public XlPivotCellType PivotCellType { get; set; } = XlPivotCellType.xlPivotCellValue;

        public PivotTable PivotTable { get; set; }

        public PivotField PivotField { get; set; }

        public PivotItem PivotItem { get; set; }

        public PivotField DataField { get; set; }

        public Range Range { get; set; }

        public PivotItemList RowItems { get; } = new PivotItemList();

        public PivotItemList ColumnItems { get; } = new PivotItemList();
    }

    // Stand-in for Excel's PivotItemList.
    public class PivotItemList : IEnumerable
    {
        internal readonly List<PivotItem> Items = new List<PivotItem>();

        public int Count
        {
            get { return Items.Count; }
        }

        public PivotItem Item(object Index)
        {
            return Items[System.Convert.ToInt32(Index) - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
