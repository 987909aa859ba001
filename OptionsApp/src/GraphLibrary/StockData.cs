using System;

namespace OptionsDataAccess
{
    /// <summary>
    /// One day of a stock's price history, as StockHistory lists it.
    /// </summary>
    public class StockData
    {
        public StockData(DateTime date, float adjusted, float open, float close, float high, float low)
        {
            Date = date;
            Adjusted = adjusted;
            Open = open;
            Close = close;
            High = high;
            Low = low;
        }

        public DateTime Date { get; }

        /// <summary>Adjusted closing price.</summary>
        public float Adjusted { get; }

        public float Open { get; }

        public float Close { get; }

        public float High { get; }

        public float Low { get; }
    }
}
