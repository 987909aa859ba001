#region Using Directives

using System;
using System.Collections;

#endregion

namespace OptionsApp.GraphLibrary
{
    /// <summary>
    /// Collection of DateXAxisText items.
    /// </summary>
    [Serializable()]
    public class DateXAxisTextCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Initializes a new DateXAxisTextCollection
        /// </summary>
        public DateXAxisTextCollection()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="value"></param>
        public DateXAxisTextCollection(DateXAxisTextCollection value)
        {
            // Copies references only, so both collections share the same items. A null argument
            // throws NullReferenceException.
            this.AddRange(value);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="value"></param>
        public DateXAxisTextCollection(DateXAxisText[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Get/Set an item with the given index.
        /// </summary>
        public DateXAxisText this[int index]
        {
            get
            {
                return ((DateXAxisText)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Add a DateXAxisText to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(DateXAxisText value)
        {
            // List.Add returns the new index. CollectionBase rejects null with
            // ArgumentNullException; duplicates are accepted.
            return (this.List.Add(value));
        }

        /// <summary>
        /// Append an array of DateXAxisText to this collection.
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(DateXAxisText[] value)
        {
            // Items are added one at a time, so a null part way through leaves the earlier items
            // added.
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Append another DateXAxisTextCollection to this one.
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(DateXAxisTextCollection value)
        {
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Does the collection contain the given item?
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(DateXAxisText value)
        {
            // Contains, IndexOf and Remove compare items with Equals.
            return (this.List.Contains(value));
        }

        public void CopyTo(DateXAxisText[] array, int index)
        {
            // Throws if the array has fewer than Count slots after index.
            this.List.CopyTo(array, index);
        }

        public int IndexOf(DateXAxisText value)
        {
            return (this.List.IndexOf(value));
        }

        public void Insert(int index, DateXAxisText value)
        {
            // index may range from 0 to Count; inserting at Count appends.
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Returns the enumerator for this class.
        /// </summary>
        /// <returns></returns>
        public new DateXAxisTextEnumerator GetEnumerator()
        {
            // Hides the base method so foreach gets a typed Current. Changing the collection
            // during enumeration makes the next MoveNext throw InvalidOperationException.
            return new DateXAxisTextEnumerator(this);
        }

        public void Remove(DateXAxisText value)
        {
            // CollectionBase throws ArgumentException when the item is not present.
            this.List.Remove(value);
        }

        /// <summary>
        /// Enumerator to iterate over the collection
        /// using foreach or the for (...) construct.
        /// </summary>
        public class DateXAxisTextEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public DateXAxisTextEnumerator(DateXAxisTextCollection mappings)
            {
                // Going through IEnumerable reaches CollectionBase's enumerator, not the hiding
                // GetEnumerator, which would otherwise call this constructor again without end.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public DateXAxisText Current
            {
                get
                {
                    // Reading Current before the first MoveNext, or after it returns false, throws
                    // InvalidOperationException.
                    return ((DateXAxisText)(baseEnumerator.Current));
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }

            /// <summary>
            /// The public and explicit members forward to the same base enumerator, so both step
            /// one shared position.
            /// </summary>
            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }
    }
}
