/*
 * Provides a strongly typed list of LinePoint built on CollectionBase, whose enumerator lets
 * foreach yield LinePoint without casts, and two line models that use it. Line owns one such
 * collection plus a colour and width, and AddPoint wraps x, y and optional text into a LinePoint.
 * DateLine adds a second, separate DateLinePointCollection filled by AddDateLinePoint, leaving the
 * inherited Points untouched.
 */
using System;
using System.Collections;
using System.Drawing;

namespace OptionsApp.GraphLibrary
{

	[Serializable]
	public class LinePointCollection : CollectionBase 
	{
		public LinePointCollection()
		{
		}
		/// <summary>
		/// Copies by adding each element of value in order; value must not be null, since its Count
		/// is read at once.
		/// </summary>
		public LinePointCollection (LinePointCollection value)
		{
			this.AddRange (value);
		}
		public LinePointCollection (LinePoint[] value)
		{
			this.AddRange (value);
		}

		public LinePoint this[int index] 
		{
			get 
			{ 
				return((LinePoint)List[index]); 
			}
			set 
			{ 
				List[index] = value; 
			}
		}
		/// <summary>
		/// Goes through CollectionBase.List, so the base class validation hooks run; the return
		/// value is the index the point landed at, which equals the previous Count.
		/// </summary>
		public int Add (LinePoint value) 
		{ 
			return(List.Add(value)); 
		}

		public void AddRange (LinePoint[] value) 
		{ 
			for (int i = 0; i < value.Length; i++) 
			{
				this.Add (value[i]);
			}
		}

		public void AddRange (LinePointCollection value) 
		{ 
			for (int i = 0; i < value.Count; i++) 
			{
				this.Add (value[i]);
			}
		}

		public bool Contains (LinePoint value) 
		{ 
			return(List.Contains(value)); 
		}
		public void CopyTo (LinePoint[] array, int index) 
		{
			List.CopyTo (array,index); 
		}

		public int IndexOf (LinePoint value) 
		{ 
			return(List.IndexOf(value)); 
		}

		public void Insert (int index, LinePoint value) 
		{ 
			List.Insert (index, value); 
		}

		/// <summary>
		/// Adding or removing points during enumeration makes the next MoveNext throw, because the
		/// underlying list enumerator tracks changes.
		/// </summary>
		public LinePointEnumerator GetEnumerator() 
		{ 
			return(new LinePointEnumerator(this)); 
		}
		/// <summary>
		/// Through CollectionBase.List, removing a point that is not present throws
		/// ArgumentException.
		/// </summary>
		public void Remove (LinePoint value) 
		{ 
			List.Remove (value); 
		}


		/// <summary>
		/// The typed and explicit interface members all forward to one base enumerator, so they
		/// share position.
		/// </summary>
		public class LinePointEnumerator : IEnumerator 
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;
                    
			public LinePointEnumerator(LinePointCollection mappings)
			{
				// The cast to IEnumerable binds to CollectionBase's own enumerator rather than
				// LinePointCollection.GetEnumerator, so building this enumerator does not recurse.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}     
                    
			public LinePoint Current
			{
				get 
				{ 
					// Reading this before MoveNext, or after it returns false, throws, as with the
					// underlying list enumerator.
					return((LinePoint)(this.baseEnumerator.Current));      
				}
			}
			object IEnumerator.Current
			{
				get 
				{ 
					return(baseEnumerator.Current);      
				}
			}

			public bool MoveNext()
			{ 
				return(baseEnumerator.MoveNext()); 
			}
			bool IEnumerator.MoveNext() 
			{ 
				return(baseEnumerator.MoveNext()); 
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




	public class Line
	{
		private LinePointCollection _points;
		private Color _color=Color.Black;
		private float _width=1.0f;

		public Line ()
		{
			_points = new LinePointCollection();
		}

		public Line(Color color)
		{
			_color = color;
			_points = new LinePointCollection();
		}

		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

		public LinePointCollection Points
		{
			get
			{
				return _points;
			}
			set
			{
				_points = value;
			}
		}

		public float Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width=value;
			}
		}

		/// <summary>
		/// Passes null as the point's text; points are appended in call order, so Points keeps
		/// insertion order rather than sorting by x.
		/// </summary>
		public void AddPoint(double xvalue,double yValue)
		{
			Points.Add(new LinePoint(xvalue,yValue,null));
		}
		public void AddPoint(double xvalue,double yValue,string text)
		{
			Points.Add(new LinePoint(xvalue,yValue,text));
		}

	}


	public class DateLine : Line
	{
		private DateLinePointCollection _dateLinePointCollection;

		/// <summary>
		/// The base Line() constructor runs first, so Points is initialised as well.
		/// </summary>
		public DateLine ()
		{
			_dateLinePointCollection=new DateLinePointCollection();
		}

		public DateLine(Color color) : base(color)
		{
			_dateLinePointCollection=new DateLinePointCollection();
		}

		public DateLinePointCollection DatePoints
		{
			get
			{
				return _dateLinePointCollection;
			}
			set
			{
				_dateLinePointCollection=value;
			}
		}

		/// <summary>
		/// Adds to DatePoints only; anything reading Points does not see this value.
		/// </summary>
		public void AddDateLinePoint(DateTime date,double value)
		{
			_dateLinePointCollection.Add(new DateLinePoint(date,value));
		}
	}
}
