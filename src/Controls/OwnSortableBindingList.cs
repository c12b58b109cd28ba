using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Binding list over a list of items that a grid can sort by a column: a click on a column
    /// header orders the items by that property.
    /// </summary>
    public class OwnSortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public OwnSortableBindingList(IList<T> list)
            : base(list)
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = Items.ToList();
            Comparison<T> compare = (a, b) => Comparer.Default.Compare(prop.GetValue(a), prop.GetValue(b));
            items.Sort(direction == ListSortDirection.Ascending ? compare : (a, b) => compare(b, a));
            // The underlying list is reordered in place, so it keeps the sorted order.
            for (int i = 0; i < items.Count; i++)
                Items[i] = items[i];
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
