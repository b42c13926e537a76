/*
 * A BindingList that lets a bound grid sort by a property. When the grid asks, ApplySortCore sorts
 * the underlying list in place and raises a Reset so bound views redraw. The sort property and
 * direction are remembered for the grid's sort glyph. RemoveSortCore only clears those flags and
 * leaves the items in their sorted order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 可按列排序的绑定列表（DataGridView 点击列头排序）
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        private PropertyDescriptor sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list)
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
            // The cast needs the wrapped list to be a List<T>. The default constructor creates
            // one, but the IList constructor keeps the list it is given, so wrapping an array
            // makes sorting throw.
            List<T> items = (List<T>)Items;
            Comparison<T> compare = delegate(T x, T y)
            {
                object a = prop.GetValue(x);
                object b = prop.GetValue(y);
                int result;
                if (a == null)
                {
                    // Nulls sort before any value, and two nulls are equal.
                    result = b == null ? 0 : -1;
                }
                else if (b == null)
                {
                    result = 1;
                }
                else if (a is IComparable)
                {
                    // CompareTo may throw if b is of a type a cannot compare with.
                    result = ((IComparable)a).CompareTo(b);
                }
                else
                {
                    // Values that are not comparable are ordered by their text, compared
                    // ordinally.
                    result = string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
                }
                // Descending order just negates: comparing 3 with 5 gives -1 ascending and 1
                // descending. List.Sort is not stable, so equal keys may change places.
                return direction == ListSortDirection.Ascending ? result : -result;
            };
            items.Sort(compare);
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            // A Reset with index -1 tells bound controls to reread the whole list.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
