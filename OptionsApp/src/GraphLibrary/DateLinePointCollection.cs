/*
 * A strongly typed list of DateLinePoint built on CollectionBase, whose inner list stores the
 * items. Typed Add, Insert, Remove and indexer wrappers forward to that list. A nested enumerator
 * wraps the list's own enumerator, so foreach over the collection yields DateLinePoint values
 * without casts.
 */
using System;
using System.Collections;

namespace OptionsApp.GraphLibrary
{
	[Serializable()]
	public class DateLinePointCollection : System.Collections.CollectionBase
	{
		public DateLinePointCollection()
		{

		}

		/// <summary>
		/// Copies the other collection's items in index order; the points themselves are shared,
		/// not cloned.
		/// </summary>
		public DateLinePointCollection(DateLinePointCollection value)
		{
			this.AddRange(value);
		}

		public DateLinePointCollection(DateLinePoint[] value)
		{
			this.AddRange(value);
		}

		public DateLinePoint this[int index]
		{
			get
			{
				// The stored object is cast back, so the getter throws InvalidCastException if
				// some other type reached the inner list.
				return ((DateLinePoint)(List[index]));
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// This hides CollectionBase.GetEnumerator, so foreach binds to the typed enumerator.
		/// </summary>
		public DateLinePointEnumerator GetEnumerator()
		{
			return new DateLinePointEnumerator(this);
		}

		public int Add(DateLinePoint value)
		{
			return (List.Add(value));
		}

		public void AddRange(OptionsApp.GraphLibrary.DateLinePoint[] value)
		{
			// A null array throws NullReferenceException at value.Length before anything is added.
			for (int i = 0; (i < value.Length); i = (i + 1))
			{
				this.Add(value[i]);
			}
		}

		public void AddRange(OptionsApp.GraphLibrary.DateLinePointCollection value)
		{
			for (int i = 0; (i < value.Count); i = (i + 1))
			{
				this.Add(value[i]);
			}
		}

		public bool Contains(DateLinePoint value)
		{
			return (List.Contains(value));
		}

		public void CopyTo(OptionsApp.GraphLibrary.DateLinePoint[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public int IndexOf(DateLinePoint value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, DateLinePoint value)
		{
			List.Insert(index, value);
		}

		public void Remove(DateLinePoint value)
		{
			List.Remove(value);
		}

		public class DateLinePointEnumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator baseEnumerator;
			
			private System.Collections.IEnumerable temp;
			
			public DateLinePointEnumerator(DateLinePointCollection mappings)
			{
				this.temp = ((System.Collections.IEnumerable)(mappings));
				// The enumerator comes from the inner list, so changing the collection during
				// enumeration makes a later MoveNext throw.
				this.baseEnumerator = temp.GetEnumerator();
			}

			public DateLinePoint Current
			{
				get
				{
					return ((DateLinePoint)(baseEnumerator.Current));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return baseEnumerator.Current;
				}
			}

			public bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			bool System.Collections.IEnumerator.MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			public void Reset()
			{
				baseEnumerator.Reset();
			}

			void System.Collections.IEnumerator.Reset()
			{
				baseEnumerator.Reset();
			}
		}
	}
}
