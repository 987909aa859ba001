using System;
using System.Windows.Forms;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// A line point positioned by date.
	/// </summary>
    public class DateLinePoint : LinePoint
	{
        /// <summary>
        /// DateTime.MinValue stands for "no date set". The date constructor sets only YValue, so
        /// XValue stays 0 and position comes from Date.
        /// </summary>
        private DateTime _date = DateTime.MinValue;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DateLinePoint()
		{
		}

		/// <summary>
		/// Create a point for the given date and value.
		/// </summary>
		/// <param name="date"></param>
		/// <param name="value"></param>
        public DateLinePoint(DateTime date, double value)
		{
            _date = date;
            YValue = value;
		}

	public DateTime Date
	{
		get
		{
			return _date;
		}
		set
		{
			_date = value;
		}
	}

	}
}
