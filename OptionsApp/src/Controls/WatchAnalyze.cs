/*
 * Analyzes a watch list's price performance over a chosen date range, charts it, and can add Dow,
 * NASDAQ and S&P index lines for comparison. SetAnalyze loads the watch row, works out default
 * start and end dates, and clears the chart and grid. The Analyze button validates the dates
 * through IsDateValid, which also saves them to the watch row and the database, then disables the
 * inputs and hands the watch's stock rows to a BackgroundWorker. DoWork builds one result row per
 * stock plus per-date totals for the watch and each checked index, and returns them in an
 * AnalyzeResults object. ProgressChanged steps the bar once per processed stock, and
 * RunWorkerCompleted re-enables the inputs, binds the grid, draws the line plots and writes the
 * summary label; SetAnalyze must have run first, because the button handler does nothing while
 * global is null.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using NPlot;
using OptionsDataAccess;
using static OptionsDataAccess.OptionsAppDataSet;

namespace OptionsApp.Controls {
    public partial class WatchAnalyze : UserControl {
        /// <summary>
        /// Controller passed in through SetAnalyze; it stays null until the first call, and
        /// btnAnalyze_Click checks for that to ignore clicks before a watch is loaded.
        /// </summary>
        private GlobalControler global;
        /// <summary>
        /// Watch currently shown. SetAnalyze compares its WatchId to skip reloading, DoWork reads
        /// its name, and IsDateValid writes the chosen dates back into it.
        /// </summary>
        private tblWatchRow watchRow;
        public WatchAnalyze() {
            InitializeComponent();

        }

        /// <summary>
        /// The ref parameter is only copied into the field. Calling again with the same watch id
        /// leaves the pickers, chart and grid untouched, so dates the user has typed survive.
        /// </summary>
        public void SetAnalyze(int watchID, ref GlobalControler global) {
            // Prevent changing if already open for that watch
            if (watchRow != null) {
                if (watchRow.WatchId == watchID) {
                    // Same watch already loaded: keep the current state, including any chart from
                    // a previous run.
                    return;
                }
            }

            // global and watchRow are switched before the busy check. If a run is still going, the
            // method stops below with the new watch row stored but the pickers, chart and grid
            // still showing the earlier state.
            this.global = global;
            // Find Watch
            watchRow = this.global.watch.tblwatch.FindByWatchId(watchID);
            // Setup Grid
            grdAnalyzeResults.AutoGenerateColumns = false;
            // Don't do anything more if busy with a request first
            if (backgroundAnalyze.IsBusy) {
                return;
            }
            // Find If oldest watch list date greater than year in journal
            object minDateWatchList = this.global.watchStock.tblwatchStock.Compute("Min(DateAdded)", "WatchId = " + watchID.ToString());
            // Min over zero matching rows gives DBNull rather than throwing, so a watch with no
            // stocks is detected here.
            if (minDateWatchList.GetType() == typeof(DBNull)) {
                // No Stocks yet in watch list so set for a year from today 
                watchRow.WatchFirstDate = System.DateTime.Now.AddYears(-1);

            }
            else {
                // Set oldest stock as possible analzye date
                watchRow.WatchFirstDate = Convert.ToDateTime(minDateWatchList);
            }

            // If analyze date not set (new watch) then default to oldest stock in watch list
            if (watchRow.IsAnalyzeStartNull()) {
                // A new watch has no saved start yet, so it begins at its oldest stock's add date.
                watchRow.AnalyzeStart = watchRow.WatchFirstDate;
            }

            // Findout if oldest doesn't start more than a year ago since that it if so
            if (watchRow.AnalyzeStart < System.DateTime.Now.AddYears(-1)) {
                // A saved start older than one year falls back to the oldest add date. Example:
                // saved start 18 months ago, oldest stock added 8 months ago, start becomes 8
                // months ago. If the oldest stock is itself over a year old, the start stays too
                // old and IsDateValid rejects it on Analyze.
                watchRow.AnalyzeStart = watchRow.WatchFirstDate;
            }
            // Set Start Dates
            this.txtDateStart.Value = watchRow.AnalyzeStart;
            // Set End Date
            if (watchRow.IsAnalyzeEndNull()) {
                // No saved end means the range runs up to now.
                this.txtDateEnd.Value = System.DateTime.Now;
            }
            else {
                this.txtDateEnd.Value = watchRow.AnalyzeEnd;
            }

            // Reset chart to blank
            chart1.Clear();
            chart1.Text = "Watch List Performance";
            // Title is copied from Text so both show the reset caption after a previous run's
            // title.
            chart1.Title = chart1.Text;
            chart1.Refresh();
            // Reset grid
            grdAnalyzeResults.DataSource = null;
            // Reset Results
            lblResults.Text = "";
        }

        /// <summary>
        /// Runs off the UI thread. e.Argument is the tblWatchStockRow array from btnAnalyze_Click,
        /// and e.Result is the AnalyzeResults object that RunWorkerCompleted casts back.
        /// </summary>
        private void backgroundAnalyze_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Create a master analyze results record
            AnalyzeResults analyzeResults = new AnalyzeResults();
            // The name is carried in the result so the completed handler can label the watch line
            // without going back to watchRow.
            analyzeResults.watchName = watchRow.WatchName;
            // Create an Analyze Stock Table
            AnalyzeWatchStockDataTable analyzeWatchStockResults = new AnalyzeWatchStockDataTable();
            // Sort Stock table by symbol to show grid by symbol order and not in watch list order
            analyzeWatchStockResults.DefaultView.Sort = "TickerId";
            // Create analyze tables for the watch list and for when user opts to compair
            AnalyzeWatchResultsDataTable analyzeWatchResultsSum = new AnalyzeWatchResultsDataTable();
            // Each per-date table sorts its view by Date because that view is the line plot's data
            // source, so points join in date order. The same table shape holds the watch sum and
            // each index.
            analyzeWatchResultsSum.DefaultView.Sort = "Date";
            AnalyzeWatchResultsDataTable analyzeWatchResultsDow = new AnalyzeWatchResultsDataTable();
            analyzeWatchResultsDow.DefaultView.Sort = "Date";
            AnalyzeWatchResultsDataTable analyzeWatchResultsNAS = new AnalyzeWatchResultsDataTable();
            analyzeWatchResultsNAS.DefaultView.Sort = "Date";
            AnalyzeWatchResultsDataTable analyzeWatchResultsSP = new AnalyzeWatchResultsDataTable();
            analyzeWatchResultsSP.DefaultView.Sort = "Date";

            // Retreive watch list stocks to create list
            tblWatchStockRow[] rows = (tblWatchStockRow[])e.Argument;
            // Go Through Watch List
            foreach (tblWatchStockRow row in rows) {
                // Get History
                StockHistory hist = StockHistory.GetStockHistory(row.TickerId, System.DateTime.Now.AddYears(-1).Year, System.DateTime.Now.Year, global.dbLocation.UserSettingsLocationData, true);
                // History is requested for the previous and the current calendar year, which
                // covers IsDateValid's one-year limit. A stock with no history is skipped
                // entirely: it gets no grid row, adds nothing to the totals and reports no
                // progress step.
                if (hist != null) {
                    // Create a result row in analyze table
                    AnalyzeWatchStockRow analyzeRow = analyzeWatchStockResults.NewAnalyzeWatchStockRow();
                    // One grid row per stock. Its price and date fields are overwritten on every
                    // in-range day, so after the loop they hold the first and the last in-range
                    // day.
                    analyzeRow.TickerId = row.TickerId;

                    // Get Dates Requested
                    DateTime dateStart = txtDateStart.Value;
                    DateTime dateEnd = txtDateEnd.Value;
                    DateTime dteRunning = DateTime.MinValue;
                    
                    // Added watch
                    decimal startPrice = 0;
                    // A startPrice of zero means no in-range day has been seen yet for this stock.
                    decimal dayPrice = 0;

                    // Set Start Price if stock added after start date
                    if (!row.IsDateAddedNull()) {
                        // A stock added after the chosen start is measured from its add date.
                        // Example: the range starts on the 1st, the stock was added on the 10th,
                        // so counting begins on the 10th.
                        if (dateStart <= row.DateAdded) {
                            dateStart = row.DateAdded;
                        }
                    }

                    // Ascending date order is what lets the loop stop at the first day past the
                    // end date.
                    hist.HistoryData.DefaultView.Sort = "Date";
                    foreach (DataRowView dv in hist.HistoryData.DefaultView) {
                        dteRunning = Convert.ToDateTime(dv["Date"]);
                        // Don't collect unless its within the period
                        if (dteRunning >= dateStart) {
                            // Don't collect if beyond the end period
                            if (dteRunning > dateEnd) {
                                // Sorted input means every later row is also past the end, so the
                                // loop can stop here.
                                break;
                            }

                            // Returns are based on the Adjusted column.
                            dayPrice = Convert.ToDecimal(dv["Adjusted"]);

                            AnalyzeWatchResultsRow analyzeWatchResults = analyzeWatchResultsSum.NewAnalyzeWatchResultsRow();
                            // Start price being set on first date

                            if (startPrice == 0) {
                                // The first in-range day fixes the base price and moves dateStart
                                // to that actual trading day. Example: a start on a weekend
                                // becomes the next day that has a history row.
                                startPrice = dayPrice;
                                dateStart = dteRunning;
                            }
                            double dayRatio = Convert.ToDouble(System.Math.Round((dayPrice - startPrice) / startPrice, 2));
                            analyzeRow.PriceOnStartDate = startPrice;
                            analyzeRow.EndAnalyzeOnDate = dteRunning;
                            analyzeRow.StartAnalyzeOnDate = dateStart;
                            analyzeRow.PriceOnEndDate = dayPrice;

                            // Find Date if already entered
                            AnalyzeWatchResultsRow existResult = analyzeWatchResultsSum.FindByDate(dteRunning.Date);
                            
                            // If not there's,create it
                            if (existResult == null) {
                                // FindByDate keys on the date-only value, so every stock trading
                                // on the same day adds into one shared row.
                                existResult = analyzeWatchResultsSum.NewAnalyzeWatchResultsRow();
                                // Force date only
                                existResult.Date = dteRunning.Date;
                                // The row is added to the table before the totals accumulate, so
                                // the next stock's FindByDate for this date returns it.
                                analyzeWatchResultsSum.AddAnalyzeWatchResultsRow(existResult);
                            }
                            // For user to see what's collected if needed


                            existResult.Description = "";
                            // Update information
                            existResult.TotalCount += 1;
                            // The sums run across all stocks trading that day, with each stock's
                            // own base price in the start total.
                            existResult.WatchPriceDayTotal += dayPrice;
                            existResult.WatchPriceStartTotal += startPrice;


                            // AcceptChanges commits the row's current values and sets its state to
                            // unchanged.
                            existResult.AcceptChanges();

                            // The return is weighted by price, not averaged per stock. Example: A
                            // goes 10 to 12 and B goes 20 to 21, so the day total is 33 against 30
                            // and the return is 0.10. The chart plots this column.
                            existResult.WactchReturnPercent = (existResult.WatchPriceDayTotal - existResult.WatchPriceStartTotal) / existResult.WatchPriceStartTotal;
                            // Same example: 0.10 divided by 2 contributing stocks gives 0.05.
                            existResult.WactchReturnPercentAvg = (existResult.WactchReturnPercent) / existResult.TotalCount;

                            existResult.AcceptChanges();
                        }
                    }
                    // Get Percentages
                    if (analyzeRow.PriceOnStartDate != 0) {
                        // Per-stock return for the grid. Example: 50 to 55 gives 0.10. Skipped
                        // when the start price is zero.
                        analyzeRow.PercentReturn = (analyzeRow.PriceOnEndDate - analyzeRow.PriceOnStartDate) / analyzeRow.PriceOnStartDate;
                    }

                    // Create consolidate total results of all stocks
                    analyzeResults.TotalStartValues += analyzeRow.PriceOnStartDate;
                    // Whole-watch totals add each stock's first and last in-range prices, and the
                    // return is recomputed after every stock, so the final value covers all of
                    // them. Example: A 10 to 12 and B 20 to 21 gives (33 - 30) / 30 = 0.10.
                    analyzeResults.TotalEndValues += analyzeRow.PriceOnEndDate;
                    // computer total return
                    if (analyzeResults.TotalStartValues != 0) {
                        analyzeResults.WatchTotalReturn = (analyzeResults.TotalEndValues - analyzeResults.TotalStartValues) / analyzeResults.TotalStartValues;
                    }

                    // The row is added only after its fields are set. The progress value reported
                    // next is ignored, because the progress handler always steps by one.
                    analyzeWatchStockResults.AddAnalyzeWatchStockRow(analyzeRow);
                    // Update Progress Bar
                    backgroundAnalyze.ReportProgress(1);
                }
            }

            // If Dow Charting
            if (chkCompairDow.Checked) {
                // The Dow block repeats the stock loop for one index symbol, without the add-date
                // shift, a grid row or progress reports. Each date gets a single contribution, so
                // TotalCount stays 1 and the average equals the return.
                StockHistory hist = StockHistory.GetStockHistory("^DJI", System.DateTime.Now.AddYears(-1).Year, System.DateTime.Now.Year, global.dbLocation.UserSettingsLocationData, true);

                if (hist != null) {
                    // Get Dates Requested
                    DateTime dateStart = txtDateStart.Value;
                    DateTime dateEnd = txtDateEnd.Value;
                    DateTime dteRunning = DateTime.MinValue;
                    decimal startPrice = 0;
                    decimal dayPrice = 0;
                    hist.HistoryData.DefaultView.Sort = "Date";
                    // This view was sorted by Date just above, so the break on the first later
                    // date skips only dates past the range.
                    foreach (DataRowView dv in hist.HistoryData.DefaultView) {
                        dteRunning = Convert.ToDateTime(dv["Date"]);
                        // Don't collect unless its within the period
                        if (dteRunning >= dateStart) {
                            // Don't collect if beyond the end period
                            if (dteRunning > dateEnd) {
                                break;
                            }

                            dayPrice = Convert.ToDecimal(dv["Adjusted"]);

                            AnalyzeWatchResultsRow analyzeWatchResults = analyzeWatchResultsDow.NewAnalyzeWatchResultsRow();
                            // Start price being set on first date

                            if (startPrice == 0) {
                                startPrice = dayPrice;
                                // The index's base is its first trading day in the range, which
                                // can differ from the watch stocks' bases when they were added
                                // later.
                                dateStart = dteRunning;
                            }
                            double dayRatio = Convert.ToDouble(System.Math.Round((dayPrice - startPrice) / startPrice, 2));

                            // Find Date if already entered
                            AnalyzeWatchResultsRow existResult = analyzeWatchResultsDow.FindByDate(dteRunning.Date);
                        
                            // If not there's,create it
                            if (existResult == null) {
                                existResult = analyzeWatchResultsDow.NewAnalyzeWatchResultsRow();
                                // Force date only
                                existResult.Date = dteRunning.Date;
                                // Only one series feeds this table, so each date is new and a
                                // fresh row is added for it.
                                analyzeWatchResultsDow.AddAnalyzeWatchResultsRow(existResult);
                            }
                            // For user to see what's collected if needed
                            existResult.Description = "";
                            // Update information
                            existResult.TotalCount += 1;
                            existResult.WatchPriceDayTotal += dayPrice;
                            existResult.WatchPriceStartTotal += startPrice;

                            existResult.AcceptChanges();

                            // With one series this is (day - first) / first. Example: first price
                            // 100, today 103, return 0.03.
                            existResult.WactchReturnPercent = (existResult.WatchPriceDayTotal - existResult.WatchPriceStartTotal) / existResult.WatchPriceStartTotal;
                            existResult.WactchReturnPercentAvg = (existResult.WactchReturnPercent) / existResult.TotalCount;

                            existResult.AcceptChanges();
                        }
                    }
                }

            }

            // If NAS Charting
            if (chkCompairNAS.Checked) {
                // Same as the Dow block, for the NASDAQ symbol, into analyzeWatchResultsNAS.
                StockHistory hist = StockHistory.GetStockHistory("^IXIC", System.DateTime.Now.AddYears(-1).Year, System.DateTime.Now.Year, global.dbLocation.UserSettingsLocationData, true);

                if (hist != null) {
                    // Get Dates Requested
                    DateTime dateStart = txtDateStart.Value;
                    DateTime dateEnd = txtDateEnd.Value;
                    DateTime dteRunning = DateTime.MinValue;
                    decimal startPrice = 0;
                    decimal dayPrice = 0;
                    hist.HistoryData.DefaultView.Sort = "Date";
                    foreach (DataRowView dv in hist.HistoryData.DefaultView) {
                        dteRunning = Convert.ToDateTime(dv["Date"]);
                        // Don't collect unless its within the period
                        if (dteRunning >= dateStart) {
                            // Don't collect if beyond the end period
                            if (dteRunning > dateEnd) {
                                break;
                            }

                            dayPrice = Convert.ToDecimal(dv["Adjusted"]);

                            AnalyzeWatchResultsRow analyzeWatchResults = analyzeWatchResultsNAS.NewAnalyzeWatchResultsRow();
                            // Start price being set on first date

                            if (startPrice == 0) {
                                startPrice = dayPrice;
                                dateStart = dteRunning;
                            }
                            double dayRatio = Convert.ToDouble(System.Math.Round((dayPrice - startPrice) / startPrice, 2));

                            // Find Date if already entered
                            AnalyzeWatchResultsRow existResult = analyzeWatchResultsNAS.FindByDate(dteRunning.Date);
                        
                            // If not there's,create it
                            if (existResult == null) {
                                existResult = analyzeWatchResultsNAS.NewAnalyzeWatchResultsRow();
                                // Force date only
                                existResult.Date = dteRunning.Date;
                                analyzeWatchResultsNAS.AddAnalyzeWatchResultsRow(existResult);
                            }
                            // For user to see what's collected if needed
                            existResult.Description = "";
                            // Update information
                            existResult.TotalCount += 1;
                            existResult.WatchPriceDayTotal += dayPrice;
                            existResult.WatchPriceStartTotal += startPrice;

                            existResult.AcceptChanges();

                            existResult.WactchReturnPercent = (existResult.WatchPriceDayTotal - existResult.WatchPriceStartTotal) / existResult.WatchPriceStartTotal;
                            existResult.WactchReturnPercentAvg = (existResult.WactchReturnPercent) / existResult.TotalCount;

                            existResult.AcceptChanges();
                        }
                    }
                }

            }

            // If S&P Charting
            if (chkCompairSP.Checked) {
                // Same as the Dow block, for the S&P symbol, into analyzeWatchResultsSP.
                StockHistory hist = StockHistory.GetStockHistory("^GSPC", System.DateTime.Now.AddYears(-1).Year, System.DateTime.Now.Year, global.dbLocation.UserSettingsLocationData, true);

                if (hist != null) {
                    // Get Dates Requested
                    DateTime dateStart = txtDateStart.Value;
                    DateTime dateEnd = txtDateEnd.Value;
                    DateTime dteRunning = DateTime.MinValue;
                    decimal startPrice = 0;
                    decimal dayPrice = 0;
                    hist.HistoryData.DefaultView.Sort = "Date";
                    foreach (DataRowView dv in hist.HistoryData.DefaultView) {
                        dteRunning = Convert.ToDateTime(dv["Date"]);
                        // Don't collect unless its within the period
                        if (dteRunning >= dateStart) {
                            // Don't collect if beyond the end period
                            if (dteRunning > dateEnd) {
                                break;
                            }

                            dayPrice = Convert.ToDecimal(dv["Adjusted"]);

                            AnalyzeWatchResultsRow analyzeWatchResults = analyzeWatchResultsSP.NewAnalyzeWatchResultsRow();
                            // Start price being set on first date

                            if (startPrice == 0) {
                                startPrice = dayPrice;
                                dateStart = dteRunning;
                            }
                            double dayRatio = Convert.ToDouble(System.Math.Round((dayPrice - startPrice) / startPrice, 2));

                            // Find Date if already entered
                            AnalyzeWatchResultsRow existResult = analyzeWatchResultsSP.FindByDate(dteRunning.Date);
                        
                            // If not there's,create it
                            if (existResult == null) {
                                existResult = analyzeWatchResultsSP.NewAnalyzeWatchResultsRow();
                                // Force date only
                                existResult.Date = dteRunning.Date;
                                analyzeWatchResultsSP.AddAnalyzeWatchResultsRow(existResult);
                            }
                            // For user to see what's collected if needed
                            existResult.Description = "";
                            // Update information
                            existResult.TotalCount += 1;
                            existResult.WatchPriceDayTotal += dayPrice;
                            existResult.WatchPriceStartTotal += startPrice;

                            existResult.AcceptChanges();

                            existResult.WactchReturnPercent = (existResult.WatchPriceDayTotal - existResult.WatchPriceStartTotal) / existResult.WatchPriceStartTotal;
                            existResult.WactchReturnPercentAvg = (existResult.WactchReturnPercent) / existResult.TotalCount;

                            existResult.AcceptChanges();
                        }
                    }
                }

            }
            // Return Table of Results
            analyzeResults.analyzeWatchResultsSum = analyzeWatchResultsSum;
            // Unchecked indexes still pass empty tables, so the completed handler can check Count
            // on all four without null checks.
            analyzeResults.analyzeWatchStockResults = analyzeWatchStockResults;
            analyzeResults.analyzeWatchResultsDow = analyzeWatchResultsDow;
            analyzeResults.analyzeWatchResultsNas = analyzeWatchResultsNAS;
            analyzeResults.analyzeWatchResultsSP = analyzeWatchResultsSP;

            // If DoWork throws, BackgroundWorker stores the exception in e.Error, and reading
            // e.Result in the completed handler then throws.
            e.Result = analyzeResults;
        }


        /// <summary>
        /// Runs on the UI thread. Each call advances the bar by exactly one, toward the Maximum set
        /// to the stock count in btnAnalyze_Click.
        /// </summary>
        private void backgroundAnalyze_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            try {
                if (progressBar1 != null) {
                    // The control can be disposed while the worker is still reporting, so the bar
                    // is not touched then.
                    if (!this.IsDisposed) {
                        progressBar1.Step = 1;
                        progressBar1.PerformStep();
                    }
                }
            }
            catch (Exception exp) {
                ErrorHandle.SendError(exp, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }


        /// <summary>
        /// Inputs are re-enabled before anything else so they come back even when the result cast
        /// or charting throws into the catch below.
        /// </summary>
        private void backgroundAnalyze_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                this.chart1.Clear();
                // Turn on buttons
                txtDateEnd.Enabled = true;
                txtDateStart.Enabled = true;
                btnAnalyze.Enabled = true;
                progressBar1.Visible = false;

                // The grid is added after the chart is cleared, so it is redrawn on every run.
                Grid grPrice = new Grid();
                grPrice.VerticalGridType = Grid.GridType.Fine;
                grPrice.HorizontalGridType = Grid.GridType.Fine;
                chart1.Padding = 2;
                chart1.Add(grPrice);

                // This cast throws when DoWork failed, because reading Result rethrows the stored
                // error. The catch then reports it, with the inputs already re-enabled.
                AnalyzeResults result = (AnalyzeResults)e.Result;
                // With all four tables empty, an empty black line is added so the surface still
                // has a plot, and the method returns without rebinding the grid or updating the
                // label.
                if (result.analyzeWatchResultsSum.Count == 0 && result.analyzeWatchResultsDow.Count == 0 && result.analyzeWatchResultsNas.Count == 0 && result.analyzeWatchResultsSP.Count == 0) {
                    LinePlot lp;
                    lp = new LinePlot();
                    lp.Color = Color.Black;
                    lp.Pen.Width = 2.0f;
                    lp.SuggestXAxis();
                    lp.SuggestYAxis();
                    chart1.Add(lp, PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left, 0);

                    return;
                }

                // Setup Results Grid
                this.grdAnalyzeResults.DataSource = result.analyzeWatchStockResults;

                // Watch line plotted from WactchReturnPercent, the price-weighted return, against
                // Date. It uses the default colour and is labelled with the watch name.
                LinePlot lineWatchReturn;
                if (result.analyzeWatchResultsSum.Count > 0) {
                    lineWatchReturn = new LinePlot();
                    lineWatchReturn.DataSource = result.analyzeWatchResultsSum.DefaultView;
                    lineWatchReturn.OrdinateData = "WactchReturnPercent";
                    lineWatchReturn.AbscissaData = "Date";
                    lineWatchReturn.ShowInLegend = true;
                    lineWatchReturn.Label = result.watchName;
                    lineWatchReturn.Pen.Width = 2.0f;
                    lineWatchReturn.SuggestXAxis();
                    lineWatchReturn.SuggestYAxis();
                    chart1.Add(lineWatchReturn, PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left, 0);

                }


                // Start Building Chart. If Dow Selected
                LinePlot lineDow;
                // An index line needs both its checkbox still ticked and rows in its table.
                if (chkCompairDow.Checked && result.analyzeWatchResultsDow.Count > 0) {
                    lineDow = new LinePlot();
                    lineDow.DataSource = result.analyzeWatchResultsDow.DefaultView;
                    lineDow.OrdinateData = "WactchReturnPercent";
                    lineDow.AbscissaData = "Date";
                    lineDow.ShowInLegend = true;
                    lineDow.Label = "Dow Jones";
                    lineDow.Color = Color.Red;
                    lineDow.SuggestXAxis();
                    lineDow.SuggestYAxis();
                    chart1.Add(lineDow, PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left, 0);
                }

                // If NAS Selected
                LinePlot lineNAS;
                if (chkCompairNAS.Checked && result.analyzeWatchResultsNas.Count > 0) {
                    lineNAS = new LinePlot();
                    lineNAS.DataSource = result.analyzeWatchResultsNas.DefaultView;
                    lineNAS.OrdinateData = "WactchReturnPercent";
                    lineNAS.AbscissaData = "Date";
                    lineNAS.ShowInLegend = true;
                    lineNAS.Label = "NASDAQ";
                    lineNAS.Color = Color.Orange;
                    lineNAS.SuggestXAxis();
                    lineNAS.SuggestYAxis();
                    chart1.Add(lineNAS, PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left, 0);
                }
                // If S&P Selected
                LinePlot lineSP;
                if (chkCompairSP.Checked && result.analyzeWatchResultsSP.Count > 0) {
                    lineSP = new LinePlot();
                    lineSP.DataSource = result.analyzeWatchResultsSP.DefaultView;
                    lineSP.OrdinateData = "WactchReturnPercent";
                    lineSP.AbscissaData = "Date";
                    lineSP.ShowInLegend = true;
                    lineSP.Label = "S&P 500";
                    lineSP.Color = Color.Green;
                    lineSP.SuggestXAxis();
                    lineSP.SuggestYAxis();
                    chart1.Add(lineSP, PlotSurface2D.XAxisPosition.Bottom, PlotSurface2D.YAxisPosition.Left, 0);
                }

                // Setup the formatting for my plot surface
                LinearAxis LinearAxis1 = new LinearAxis(chart1.YAxis1);
                // Wraps the Y axis built from the added plots' suggestions and recolours it, so
                // the scale comes from the data.
                LinearAxis1.LargeTickSize = 2;
                LinearAxis1.AxisColor = Color.Blue;
                LinearAxis1.LabelColor = Color.Blue;
                LinearAxis1.TickTextColor = Color.Blue;
                LinearAxis1.Label = "";
                chart1.YAxis1 = LinearAxis1;


                // Add date time axis for x-axis instead of the double x axis (doesnt work well apparently)
                DateTimeAxis xAxis = new DateTimeAxis(chart1.XAxis1);
                // DateTimeAxis wraps the current X axis so tick labels show dates from the Date
                // column.
                xAxis.AxisColor = Color.Blue;
                xAxis.LabelColor = Color.Blue;
                xAxis.TickTextColor = Color.Blue;
                xAxis.Label = "";
                chart1.XAxis1.AutoScaleTicks = true;
                chart1.XAxis1 = xAxis;

                // Add Zero Horizonatal Line
                HorizontalLine hl = new HorizontalLine(0, Color.Blue);
                // The zero line marks break-even. It is left out of the legend so only the data
                // series are listed there.
                hl.ShowInLegend = false;
                chart1.Add(hl);

                // Add Legend
                chart1.Legend = new Legend();
                // The legend is created after all plots are added, and only plots with
                // ShowInLegend appear in it.
                chart1.Legend.AutoScaleText = true;
                chart1.Legend.BorderStyle = Legend.BorderType.None;
                // Refresh
                chart1.Refresh();

                // Compute total amount successful that some stock is positive
                double positivePercent = 0;
                double countPositive = 0;

                if (result.analyzeWatchStockResults.Count > 0) {
                    // Count over the filter counts the stocks with a positive return. Example: 3
                    // positive out of 4 rows gives 0.75.
                    countPositive = Convert.ToDouble(result.analyzeWatchStockResults.Compute("Count(PercentReturn)", "PercentReturn > 0"));
                    // Calculate Percentage by getting all positive and deviding by the amount of total results
                    positivePercent = countPositive / result.analyzeWatchStockResults.Count;
                }

                // The percent format multiplies by 100. Example: 0.1234 shows as 12.34% and 0.75
                // as 75%.
                lblResults.Text = "Results:\r\nTotal Return: " + result.WatchTotalReturn.ToString("#0.##%") + " Percent Successful: " + positivePercent.ToString("#0.##%");


            }
            catch (Exception exp) {
                // Errors, including one stored by DoWork, are only reported. The chart stays
                // cleared and the grid keeps its previous source.
                ErrorHandle.SendError(exp, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Checks run in order: a loaded watch, then date range, then an idle worker. A missing
        /// connection only warns and the run still goes ahead.
        /// </summary>
        private void btnAnalyze_Click(object sender, EventArgs e) {
            try {
                // All Checks
                if (global == null) {
                    return;
                }
                // IsDateValid saves the dates, so they are stored even when the busy check below
                // then refuses the run.
                if (!IsDateValid()) {
                    return;
                }
                if (backgroundAnalyze.IsBusy) {
                    MessageBox.Show("Still Processing Analyiss");
                    return;
                }
                // Only a warning; the run still starts, using whatever history GetStockHistory
                // returns.
                if (!global.Connected) {
                    MessageBox.Show("No Data Connection, Results May Not Be Accurate");
                }
                // Turn off buttons
                txtDateEnd.Enabled = false;
                // The inputs stay disabled until RunWorkerCompleted turns them back on, so the
                // dates DoWork reads do not change mid-run.
                txtDateStart.Enabled = false;
                btnAnalyze.Enabled = false;
                progressBar1.Visible = true;


                // Run Background Analysis
                OptionsAppDataSet.tblWatchStockRow[] rows = (OptionsAppDataSet.tblWatchStockRow[])global.watchStock.tblwatchStock.Select("WatchId = " + watchRow.WatchId.ToString());
                // Maximum equals the number of watch stocks, and each one with history adds one
                // step, so the bar fills once every stock is processed.
                progressBar1.Minimum = 0;
                progressBar1.Value = 0;
                progressBar1.Maximum = rows.Length;
                // The selected rows become e.Argument in DoWork.
                backgroundAnalyze.RunWorkerAsync(rows);





            }
            catch (Exception exp) {
                // The worker never started here, so the inputs disabled above are turned back on
                // in this handler.
                ErrorHandle.SendError(exp, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
                // Turn on buttons
                txtDateEnd.Enabled = true;
                txtDateStart.Enabled = true;
                btnAnalyze.Enabled = true;
                progressBar1.Visible = false;

            }

        }

        /// <summary>
        /// True while the worker is running.
        /// </summary>
        public bool Analyzing {
            get {
                return backgroundAnalyze.IsBusy;
            }
        }

        /// <summary>
        /// Rejects a start on or after the end, and a start more than one year back. Only when both
        /// checks pass does it save the dates to the watch row and the database.
        /// </summary>
        private bool IsDateValid() {
            if (txtDateStart.Value >= txtDateEnd.Value) {
                MessageBox.Show("Invalid Date Range");
                return false;
            }
            // Compares dates only. Example: a start exactly one year back today passes, and one
            // year and one day back fails.
            if (txtDateStart.Value.Date < System.DateTime.Now.AddYears(-1).Date) {
                MessageBox.Show("Start Date Can't Be More Than 1 Year Back");
                return false;
            }

            // Save New Start Date
            watchRow.AnalyzeEnd = txtDateEnd.Value;
            watchRow.AnalyzeStart = txtDateStart.Value;
            // Save To Database
            global.watch.Update();
            return true;
        }
    }
}
