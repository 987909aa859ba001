/*
 * Lets a binding list sort in place. ApplySortCore reorders the underlying items with a comparer
 * built from the chosen property and direction. RemoveSortCore only clears the sorted flag and
 * does not restore the earlier order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OptionsApp.GraphLibrary
{
    public class SortableBindingList<T> : BindingList<T>
    {
        bool _isSorted = false;
        protected override bool SupportsSortingCore
        {
            get { return true; }
        }
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> itemsList = this.Items as List<T>;

            // If the wrapped storage is not a List<T>, nothing is sorted and the list reports
            // itself unsorted.
            if (itemsList != null)
            {
                PropertyComparer<T> pc = new PropertyComparer<T>(property, direction);
                itemsList.Sort(pc);
                _isSorted = true;
            }
            else
                _isSorted = false;
        }
       protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }
        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }
    }
}
