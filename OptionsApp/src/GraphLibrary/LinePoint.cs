using System.Windows.Forms;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// A point on a line graph.
	/// </summary>
	public class LinePoint
	{
		/// <summary>
		/// The two-value and parameterless constructors leave Text null. The numeric values default
		/// to 0.
		/// </summary>
		private double _xValue;
		private double _yValue;
		private string _text;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public LinePoint()
		{
		}

		/// <summary>
		/// Create a point with the given values.
		/// </summary>
		/// <param name="xValue"></param>
		/// <param name="yValue"></param>
		public LinePoint(double xValue, double yValue)
		{
			_xValue = xValue;
			_yValue = yValue;
		}

		public LinePoint(double xValue, double yValue, string text)
		{
			_xValue = xValue;
			_yValue = yValue;
			_text = text;
		}

		public double XValue
		{
			get
			{
				return _xValue;
			}
			set
			{
				_xValue = value;
			}
		}

		public double YValue
		{
			get
			{
				return _yValue;
			}
			set
			{
				_yValue = value;
			}
		}

		public  string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}
	}
}
