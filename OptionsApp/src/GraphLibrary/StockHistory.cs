using System;
using System.Data;
using System.Web;
using System.IO;
using System.Net;
using System.Text;
using System.Globalization;
using OptionsApp.GraphLibrary;

namespace OptionsDataAccess
{
    /// <summary>
    /// The stock history provides a strongly typed
    /// binding list of historical stock data obtained
    /// from yahoo.com
    /// </summary>
    public class StockHistory : SortableBindingList<StockData>
    {
        /// <summary>
        /// Query string parameters are appended in GetRawData.
        /// </summary>
        private const string BASE_URL = "http://ichart.yahoo.com/table.csv";
        /// <summary>
        /// Relative to the working directory, so the cache location changes with the folder the
        /// program is started from.
        /// </summary>
        private const string DATA_PATH = @"..\..\Data\";
        private DataSet _cache = null;
        private DataTable _dataTable = null;

        private DataView _view;
        private float _minValue;
        private float _maxValue;

        private DateTime _minValueDate;
        private DateTime _maxValueDate;

        private DateTime _minDate;
        private DateTime _maxDate;

        private string _symbol;
        private int _startYear;
        private int _endYear;
        private string _dataPath = DATA_PATH;
        private bool _currentData;

        /// <summary>
        /// Constructor
        /// Reads the first year from
        /// http://ichart.yahoo.com/table.csv
        /// </summary>
        /// <param name="symbol">Stock Symbol</param>
        /// <param name="start">Yaer to start</param>
        /// <param name="end">Year to stop</param>
        public StockHistory(string symbol, int start, int end)
        {
            this.Refresh(symbol, start, end);
        }

        /// <summary>
        /// Keeps the cache in dataPath. With currentData, a cache file not written today is
        /// loaded again from the web.
        /// </summary>
        public StockHistory(string symbol, int start, int end, string dataPath, bool currentData)
        {
            this._dataPath = dataPath;
            this._currentData = currentData;
            this.Refresh(symbol, start, end);
        }

        /// <summary>
        /// The history of symbol from startYear to endYear, or null when it can't be had.
        /// </summary>
        public static StockHistory GetStockHistory(string symbol, int startYear, int endYear, string dataPath, bool currentData = false)
        {
            try
            {
                return new StockHistory(symbol, startYear, endYear, dataPath, currentData);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The cached quotes: Date, Adjusted, Open, Close, High and Low.
        /// </summary>
        public DataTable HistoryData
        {
            get { return this._dataTable; }
        }

        /// <summary>
        /// Annualised standard deviation of the daily log returns of the adjusted closing price
        /// in this list, e.g. 0.25 for 25%.
        /// </summary>
        public double HistoricVolatility
        {
            get
            {
                int n = this.Count - 1;
                if (n < 2)
                    return 0;
                double[] r = new double[n];
                double mean = 0;
                for (int i = 0; i < n; i++)
                {
                    r[i] = Math.Log(this[i].Adjusted / this[i + 1].Adjusted);
                    mean += r[i] / n;
                }
                double sum = 0;
                foreach (double x in r)
                    sum += (x - mean) * (x - mean);
                return Math.Sqrt(sum / (n - 1) * 252);
            }
        }

        public void Refresh(string symbol, int start, int end)
        {
            this._startYear = start;
            this._endYear = end;
            this._symbol = symbol;

            this.Refresh();
        }

        public int StartYear
        {
            get { return this._startYear; }
            set 
            {
                this._startYear = value;
                this.Refresh();
            }
        }

        public int EndYear
        {
            get { return this._endYear; }
            set 
            { 
                this._endYear = value;
                this.Refresh(); 
            }
        }

        public string Symbol
        {
            get { return this._symbol; }
            set 
            { 
                this._symbol = value;
                this.Refresh(); 
            }
        }

        /// <summary>
        /// Minnimum value from the current binding list.
        /// Adjusted closing price
        /// </summary>
        public float MinValue
        {
            get { return this._minValue; }
        }

        /// <summary>
        /// Maximum value from the current bidning list.
        /// Adjusted closing price
        /// </summary>
        public float MaxValue
        {
            get { return this._maxValue; }
        }

        /// <summary>
        /// The date associated with the Maximum value
        /// </summary>
        public DateTime MaxValueDate
        {
            get { return this._maxValueDate; }
        }

        /// <summary>
        /// The date associated with the minnimum value
        /// </summary>
        public DateTime MinValueDate
        {
            get { return this._minValueDate; }
        }

        /// <summary>
        /// The oldest date in the current binding list.
        /// </summary>
        public DateTime MinDate
        {
            get { return this._minDate; }
        }

        /// <summary>
        /// The newest date in the current binding list
        /// </summary>
        public DateTime MaxDate
        {
            get { return this._maxDate; }
        }

        /// <summary>
        /// Built lazily from the table's default view, sorted newest first; setting it to null
        /// makes the next read rebuild it against the current table.
        /// </summary>
        private DataView View
        {
            get
            {
                if (this._view == null)
                {
                    this._view = this._dataTable.DefaultView;
                    this._view.Sort = "Date DESC";
                }
                return this._view;
            }
            set { this._view = value; }
        }

        /// <summary>
        /// Remove all elements from the data table.
        /// </summary>
        private void ClearCache()
        {
            // The first call builds the Quotes schema with Date as primary key; later calls only
            // empty the rows and keep the schema.
            if (this._dataTable == null)
            {
                this._cache = new DataSet();
                this._dataTable = this._cache.Tables.Add("Quotes");
                this.View = null;

                // Because Date is the primary key, a second row with the same date throws when
                // added.
                DataColumn dateColumn = this._dataTable.Columns.Add("Date", typeof(DateTime));
                this._dataTable.PrimaryKey = new DataColumn[]{dateColumn};
                this._dataTable.Columns.Add("Adjusted", typeof(float));
                this._dataTable.Columns.Add("Open", typeof(float)); 
                this._dataTable.Columns.Add("Close", typeof(float)); 
                this._dataTable.Columns.Add("High", typeof(float)); 
                this._dataTable.Columns.Add("Low", typeof(float));
            }
            else
            {
                this.View = null;
                this._dataTable.Rows.Clear();
                this._dataTable.AcceptChanges();
            }
        }

        /// <summary>
        /// Adds a new row to the data table.
        /// </summary>
        /// <param name="date">date</param>
        /// <param name="aclose">adjusted closing price</param>
        /// <param name="open">opening price</param>
        /// <param name="close">closing price</param>
        /// <param name="high">high price for the period</param>
        /// <param name="low">low price for the period</param>
        private void WriteRowToCache(DateTime date, float aclose, float open, float close, float high, float low)
        {
            // Value order must match the column order set up in ClearCache: date, adjusted, open,
            // close, high, low.
            this._dataTable.Rows.Add(new object[] { date, aclose, open, close, high, low });
        }

        /// <summary>
        /// Read the contents of the DataView adding values to this
        /// binding list.  Since a cache may hold values from other's years
        /// and other stocks checking must be done to fitter out unwanted data.
        /// </summary>
        private void FillHistoryFromCache()
        {
            // Sentinels that the first row in range always replaces; when no row matches, min and
            // max stay at these extremes and the value dates keep their old values.
            this._minValue = float.MaxValue;
            this._maxValue = float.MinValue;

            this._minDate = DateTime.MaxValue;
            this._maxDate = DateTime.MinValue;

            if (View != null && View.Count > 0)
            {

                foreach (DataRowView row in this.View)
                {
                    DateTime date = (DateTime)row[0];
                    // The cache can hold years outside the requested span, so only rows whose year
                    // falls within start and end inclusive are added.
                    if (date.Year >= this._startYear && date.Year <= this._endYear)
                    {
                        StockData data = new StockData(date, (float)row[1], (float)row[2], (float)row[3], (float)row[4], (float)row[5]);
                        this.Add(data);

                        if (data.Adjusted < this._minValue)
                        {
                            this._minValue = data.Adjusted;
                            this._minValueDate = data.Date;
                        }
                        if (data.Adjusted > this._maxValue)
                        {
                            this._maxValue = data.Adjusted;
                            this._maxValueDate = data.Date;
                        }
                        if (data.Date > this._maxDate)
                            this._maxDate = data.Date;

                        if (data.Date < this._minDate)
                            this._minDate = data.Date;
                    }
                }
            }
        }
        
        /// <summary>
        /// Downloads the daily quote history of the symbol as csv text.
        /// </summary>
        /// <returns>Raw data</returns>
        private char[] GetRawData()
        {
            string url = BASE_URL;
            url += "?s=" + this._symbol.Trim();
            // Downloads from the start year up to the current year, not just to the end year, so
            // the cache covers later requests too.
            url += "&a=0&b=1&c=" + this._startYear.ToString("d4");
            url += "&d=11&e=31&f=" + DateTime.Now.Year.ToString("d4");
            url += "&g=d&ignore=.csv";

            WebClient wc = new WebClient();
            byte[] data = wc.DownloadData(url);
            // Bytes are decoded as ASCII, so any byte above 127 becomes a substitute character.
            char[] raw = System.Text.Encoding.ASCII.GetChars(data);

            return raw;
        }

        /// <summary>
        /// Writes time series data to ADO data table.
        /// </summary>
        private void LoadCacheFromWeb()
        {
            // Splits the CSV on '\n' by hand; text after the last newline is never parsed, and a
            // trailing '\r' stays on the final field.
            char[] rawData = this.GetRawData();
           
            char temp;
            StringBuilder sb = new StringBuilder();

            //clear old data from cache
            ClearCache();

            for (int i = 0; i < rawData.Length; i++)
            {
                temp = rawData[i];

                if (temp == '\n')
                {
                    string[] values = sb.ToString().Split(',');
                    // Only lines with exactly seven fields are parsed, which skips blank lines and
                    // any line with a different field count.
                    if (values.Length == 7)
                    {
                        try
                        {
                            DateTime date = DateTime.Parse(values[0], CultureInfo.InvariantCulture);
                            float open = float.Parse(values[1], CultureInfo.InvariantCulture);
                            float high = float.Parse(values[2], CultureInfo.InvariantCulture);
                            // Field 4 is close and field 3 is low in this layout; parsing uses the
                            // invariant culture's number and date format.
                            float close = float.Parse(values[4], CultureInfo.InvariantCulture);
                            float low = float.Parse(values[3], CultureInfo.InvariantCulture);
                            float aclose = float.Parse(values[6], CultureInfo.InvariantCulture);

                            WriteRowToCache(date,
                                aclose,
                                open,
                                close,
                                high,
                                low);
                        }
                        catch
                        { }
                    }
                    sb = new StringBuilder();
                }
                else
                {
                    sb.Append(temp);
                }
            }

            WriteCache(GetCacheFile());
        }

        private string GetCacheFile()
        {
            string basePath = Path.GetFullPath(this._dataPath);
            // The symbol becomes the file name, for example " MSFT " gives msft.xml. A name that
            // resolves outside the data folder is rejected.
            string cacheFile = Path.GetFullPath(Path.Combine(basePath, this._symbol.ToLower().Trim() + ".xml"));
            if (!cacheFile.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid stock symbol: " + this._symbol);
            return cacheFile;
        }

        private void LoadCache(string cacheFile)
        {
            this._cache = new DataSet();
            // Replaces the whole data set with whatever table the file holds, using the schema
            // written by WriteCache.
            this._cache.ReadXml(cacheFile, XmlReadMode.Auto);

            this._dataTable = this._cache.Tables[0];
            this.View = null; 
        }

        private void WriteCache(string cacheFile)
        {
            this._cache.WriteXml(cacheFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// The view is sorted descending, so view[0] is the newest row and the last row is the
        /// oldest. Returns true only if the cache reaches back to the start year and forward to the
        /// end year. An empty cache returns false.
        /// </summary>
        private bool CheckCache()
        {
            DataView view = this.View;
            if (view.Count == 0)
                return false;
            DateTime first = (DateTime)view[0][0];
            DateTime last = (DateTime)view[view.Count - 1][0];

            if (last.Year <= this._startYear && first.Year >= this._endYear)
                return true;
            else
                return false;
        }

        private void LoadFromCache()
        {
            bool loadWebData = true;

            // May throw ArgumentException for a symbol that would leave the data folder.
            string cacheFile = this.GetCacheFile();
            if (File.Exists(cacheFile))
            {
                this.LoadCache(cacheFile);
                if (this.CheckCache() && !(this._currentData && File.GetLastWriteTime(cacheFile).Date < DateTime.Today))
                    loadWebData = false;
            }

            if (loadWebData)
            {
                this.LoadCacheFromWeb();
            }

            this.FillHistoryFromCache();
        }

        /// <summary>
        /// List change events are muted while rows are reloaded, then a single reset notifies bound
        /// controls, which avoids one event per row.
        /// </summary>
        private void Refresh()
        {
            this.RaiseListChangedEvents = false;
            this.Clear();
            this._minValue = float.MaxValue;
            this._maxValue = float.MinValue;

            this.LoadFromCache();
            this.RaiseListChangedEvents = true;
            base.ResetBindings();
        }
    }
}
