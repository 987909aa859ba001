/*
 * Prepares two queries for the stock activity report. The first returns watched tickers with their
 * watch list names and notes, stored under rptStockActivity. The second returns the raw notes
 * table, stored under tblStockTickerNotes. Both are limited to notes dated within the range unless
 * allDates is set.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class rptStockActivity : ReportService
    {
        public rptStockActivity(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate):
            base(reportPath, accountID,  allDates,  startDate,  endate)
        {
            ReportPath = reportPath;
            string reportSQL;
            // Only tickers on a watch list appear, since both watch joins are inner. Tickers
            // without notes come back with null note columns, but a date filter drops them,
            // because a null NoteDate fails the comparison.
            reportSQL = "SELECT tblStockTicker.StockName,tblStockTicker.TickerId, tblStockTicker.IsWatched, tblStockTicker.Price, tblStockTicker.PriceDate, tblStockTicker.AnnRange, tblStockTicker.Earnings, tblStockTicker.PE, tblWatch.WatchName, tblStockTickerNotes.NoteDate, tblStockTickerNotes.NoteText, tblStockTickerNotes.NotePrice FROM ((tblStockTicker Inner JOIN tblWatchStock ON tblStockTicker.TickerId = tblWatchStock.TickerId) inner JOIN tblWatch ON tblWatchStock.WatchId = tblWatch.WatchId) LEFT JOIN tblStockTickerNotes ON tblStockTicker.TickerId = tblStockTickerNotes.TickerId";

            string wc = "";
            // The date range applies to the notes' dates, as in the notes query below.
            if (!allDates)
            {
                this.ReportParams.Add(new ReportParameter("StartDate", startDate.ToString()));
                this.ReportParams.Add(new ReportParameter("EndDate", endate.ToString()));

                OleDbParameter param = new OleDbParameter("@StartDate", OleDbType.Date);
                param.Value = startDate;
                this.SQLParams.Add(param);
                param = new OleDbParameter("@EndDate", OleDbType.Date);
                param.Value = endate;
                this.SQLParams.Add(param);
                wc += " NoteDate >= @StartDate and NoteDate <= @EndDate";
            }
            if (wc.Length > 0)
                wc = " where " + wc;

            reportSQL += wc;

            this.ReportSQL.Add("rptStockActivity", reportSQL);

            // This second query adds no report parameters; the dates were already added for the
            // first query.
            reportSQL = "SELECT * from tblStockTickerNotes ";

            wc = "";
            if (!allDates)
            {

                // Both parameters share the name @NoteDate, so GetReportData attaches both to this
                // query and binds them by position: the start date to the first placeholder, the
                // end date to the second. Neither is attached to the first query, whose text lacks
                // @NoteDate.
                OleDbParameter param = new OleDbParameter("@NoteDate", OleDbType.Date);
                param.Value = startDate;
                this.SQLParams.Add(param);
                param = new OleDbParameter("@NoteDate", OleDbType.Date);
                param.Value = endate;
                this.SQLParams.Add(param);
                wc += " NoteDate >= @NoteDate and NoteDate <= @NoteDate";
            }
            if (wc.Length > 0)
                wc = " where " + wc;

            reportSQL += wc;

            this.ReportSQL.Add("tblStockTickerNotes", reportSQL);
        }

    }
}
