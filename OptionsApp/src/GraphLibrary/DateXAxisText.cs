using System;
using System.Windows.Forms;

namespace OptionsApp.GraphLibrary
{
	/// <summary>
	/// X axis label covering a date or a date range.
	/// </summary>
	public class DateXAxisText :XAxisText
	{
        private DateTime _startDate;
        private DateTime _endDate;
  
		/// <summary>
		/// Default constructor.
		/// </summary>
        public DateXAxisText()
		{
		}

        /// <summary>
		/// Label for a single date.
		/// </summary>
		/// <param name="date"></param>
        /// <param name="text"></param>
        public DateXAxisText(DateTime date, string text)
		{
            // A single-date label is a range whose start and end are the same.
            _startDate = date;
            _endDate = date;
			Text = text;
		}

		/// <summary>
		/// Label for a date range.
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="text"></param>
        public DateXAxisText(DateTime startDate, DateTime endDate, string text)
		{
            // The order of the two dates is not checked, so EndDate may come before StartDate. The
            // parameterless constructor leaves both dates at DateTime.MinValue.
            _startDate = startDate;
            _endDate = endDate;
			Text = text;
		}

        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
	}
}
