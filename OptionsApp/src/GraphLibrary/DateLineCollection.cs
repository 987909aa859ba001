#region Using Directives

using System;
using System.Collections;

#endregion


namespace OptionsApp.GraphLibrary
{
    /// <summary>
    /// Collection of DateLine items.
    /// </summary>
    [Serializable()]
    public class DateLineCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Initializes a new DateLineCollection
        /// </summary>
        public DateLineCollection()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="value"></param>
        public DateLineCollection(DateLineCollection value)
        {
            // Copies references only, so both collections hold the same DateLine objects. A null
            // argument throws NullReferenceException.
            this.AddRange(value);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="value"></param>
        public DateLineCollection(DateLine[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Get/Set an item with the given index.
        /// </summary>
        public DateLine this[int index]
        {
            get
            {
                return ((DateLine)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Add a DateLine to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(DateLine value)
        {
            // Returns the index of the new item. Null is rejected by CollectionBase with
            // ArgumentNullException; the same item may be added twice.
            return (this.List.Add(value));
        }

        /// <summary>
        /// Append an array of DateLine to this collection.
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(DateLine[] value)
        {
            // Adds one item at a time; a null element stops the loop with the earlier items
            // already added.
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Append another DateLineCollection to this one.
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(DateLineCollection value)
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
        public bool Contains(DateLine value)
        {
            return (this.List.Contains(value));
        }

        public void CopyTo(DateLine[] array, int index)
        {
            // The target array needs at least Count free slots from index on.
            this.List.CopyTo(array, index);
        }

        public int IndexOf(DateLine value)
        {
            return (this.List.IndexOf(value));
        }

        public void Insert(int index, DateLine value)
        {
            // Valid positions run from 0 to Count; later items move up by one.
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Returns the enumerator for this class.
        /// </summary>
        /// <returns></returns>
        public new DateLineEnumerator GetEnumerator()
        {
            // Hides the base method to give a typed Current. Changing the collection while
            // enumerating makes MoveNext throw InvalidOperationException.
            return new DateLineEnumerator(this);
        }

        public void Remove(DateLine value)
        {
            // Uses Equals to find the item and throws ArgumentException when it is absent.
            this.List.Remove(value);
        }

        /// <summary>
        /// Enumerator to iterate over the collection
        /// using foreach or the for (...) construct.
        /// </summary>
        public class DateLineEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public DateLineEnumerator(DateLineCollection mappings)
            {
                // The cast sends the call to CollectionBase's own enumerator instead of the hiding
                // GetEnumerator, which would recurse.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public DateLine Current
            {
                get
                {
                    return ((DateLine)(baseEnumerator.Current));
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
            /// The public and explicit versions share one base enumerator and move the same
            /// position.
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
