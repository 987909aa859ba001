/*
 * Orders two items by one property's value, read through the PropertyDescriptor and compared with
 * the non-generic default comparer, then reverses the sign when the direction is descending.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// Compares two items by the value of one property, for SortableBindingList.
	/// </summary>
	public class PropertyComparer<T> : IComparer<T>
	{
		private readonly PropertyDescriptor _property;
		private readonly ListSortDirection _direction;

		public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
		{
			_property = property;
			_direction = direction;
		}

		public int Compare(T x, T y)
		{
			int result = Comparer.Default.Compare(_property.GetValue(x), _property.GetValue(y));
			// Negating the result reverses the order: a result of 1 (x after y) becomes -1 when
			// sorting descending.
			return _direction == ListSortDirection.Ascending ? result : -result;
		}
	}
}
