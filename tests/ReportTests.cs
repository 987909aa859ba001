/*
 * Builds a fresh database through TestDatabase, fills it with trades, watch-list rows and notes
 * using the application's own data classes, and then checks report output. Reports are run two
 * ways: through the reports screen's private RunReport, or directly through an rpt class's
 * GetReportData. The adjustments screen is checked by reading its grid after choosing a strategy
 * and a status, once on new data and once after reopening the folder.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using OptionsApp;
using OptionsDataAccess;
using Xunit;
using static TestDatabase;

// Reports screen (MainControlReports with the rpt* classes and the ReportViewer stand-in) and
// the Adjustments screen, on a fresh database with two trades: IBM entered inside 2024, XYZ before.
public class ReportTests
{
    /// <summary>
    /// InRange falls inside the 2024 range the first test selects, and Before falls outside it.
    /// </summary>
    static readonly DateTime InRange = new DateTime(2024, 3, 1), Before = new DateTime(2023, 6, 1);

    /// <summary>
    /// The helper builds one stock-long position and derives the strategy from the positions. It
    /// then saves the trade first and the positions after, through the trade and position tables
    /// held by global.
    /// </summary>
    static TradeSpread SaveTrade(GlobalControler global, string ticker, DateTime enter, int accountId)
    {
        var ts = new TradeSpread();
        ts.NewTrade(global.trade);
        ts.TickerId = ticker;
        ts.AccountId = accountId;
        ts.EnterDate = enter;
        ts.Positions.Add(new Position(0, 0, ticker, (int)PositionTypId.StockLong, 100, 50m, 0, 1, 55m, 0, 0, 0, DateTime.MinValue, 0));
        ts.SetStrategyId(global.optionsStrategy);
        ts.SaveTrade(global.trade);
        ts.SaveUpdatePositions(global.position);
        return ts;
    }

    // Both stocks on a watch list, each with one note on its trade's day.
    static void WatchWithNote(GlobalControler global, string ticker, DateTime noteDate)
    {
        // Only the first call creates the watch list. Later calls add to tblwatch[0].
        if (global.watch.tblwatch.Count == 0)
        {
            var watch = global.watch.tblwatch.NewtblWatchRow();
            watch.WatchName = "Reports";
            global.watch.Add(watch);
        }
        var tickerRow = global.stockTicker.tblstockticker.NewtblStockTickerRow();
        tickerRow.TickerId = ticker;
        tickerRow.IsWatched = true;
        global.stockTicker.tblstockticker.AddtblStockTickerRow(tickerRow);
        // The ticker row is saved before the watch-stock row that names it.
        global.stockTicker.Update();
        var stock = global.watchStock.tblwatchStock.NewtblWatchStockRow();
        stock.WatchId = global.watch.tblwatch[0].WatchId;
        stock.TickerId = ticker;
        // Selected is set explicitly, so the row never holds null there.
        stock.Selected = false;
        global.watchStock.tblwatchStock.AddtblWatchStockRow(stock);
        global.watchStock.Update();
        var notes = new tblStockTickerNotes(global.ConOptionsApp, ticker);
        var note = notes.tblstockTickerNotes.NewtblStockTickerNotesRow();
        note.TickerId = ticker;
        // Putting the note at 10:00 keeps it on the given day.
        note.NoteDate = noteDate.AddHours(10);
        note.NoteText = "note " + ticker;
        note.NotePrice = 50m;
        notes.Add(note);
    }

    // Each report the screen lists, run for 2024 and all accounts, gives the IBM trade's rows
    // (or IBM's watch row and note) and none of XYZ's. Slip: the stock activity's date filter
    // named EnterDate, which none of its tables has.
    [Fact]
    public void EachReportGivesItsRowsForTheDateRange()
    {
        GlobalControler global = OpenFresh();
        int account = global.Accounts.tblaccount[0].AccountId;
        TradeSpread ibm = SaveTrade(global, "IBM", InRange, account);
        // XYZ is entered and noted in 2023, so any XYZ row in a 2024 report would mean the date
        // filter was ignored.
        SaveTrade(global, "XYZ", Before, account);
        WatchWithNote(global, "IBM", InRange);
        WatchWithNote(global, "XYZ", Before);

        var screen = new MainControlReports();
        screen.SetDataBind(ref global);
        Field<DateTimePicker>(screen, "dtStart").Value = new DateTime(2024, 1, 1);
        Field<DateTimePicker>(screen, "dtEnd").Value = new DateTime(2024, 12, 31);
        ListBox list = Field<ListBox>(screen, "lstReports");
        // The list is bound to rows, so each item is a DataRowView and ReportName supplies the
        // text.
        Assert.Equal(new[] { "Trade Profit Report", "Trade Percent Report", "Stock Activity Report", "Evaluate Success Report", "Evaluate Failure Report" },
            list.Items.Cast<DataRowView>().Select(r => (string)r["ReportName"]).ToArray());

        for (int i = 0; i < list.Items.Count; i++)
        {
            list.SelectedIndex = i;
            // RunReport is private, so it is invoked by reflection with no arguments.
            screen.GetType().GetMethod("RunReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
            LocalReport report = Field<ReportViewer>(screen, "reportViewer1").LocalReport;
            DataTable rows = (DataTable)report.DataSources[0].Value;
            // Passing list.Text as the message names the report that returned nothing.
            Assert.True(rows.Rows.Count > 0, list.Text);
            foreach (DataRow row in rows.Rows)
            {
                // Only the columns a report actually has are checked, since the reports return
                // different tables.
                if (rows.Columns.Contains("TradeId")) Assert.Equal(ibm.TradeId, row["TradeId"]);
                if (rows.Columns.Contains("TickerId")) Assert.Equal("IBM", row["TickerId"]);
            }
        }
    }

    // Slips: the failure report's entry date came back empty (no "As EntryDate"); the profit
    // summary gave every account type 0 and threw for a trade whose account is gone.
    [Fact]
    public void EvaluateFailureAndProfitSummaryCarryTheTradeAndAccount()
    {
        GlobalControler global = OpenFresh();
        var account = global.Accounts.tblaccount[0];
        SaveTrade(global, "IBM", InRange, account.AccountId);
        // 999 is an account id the fresh account table is not expected to hold. The summary must
        // still return that trade rather than dropping it or throwing.
        SaveTrade(global, "XYZ", InRange, 999);

        OptionsAppDataSet data;
        // The MinValue to MaxValue range lets every trade through the date filter.
        new rptEvaluateFailure("", 0, true, DateTime.MinValue, DateTime.MaxValue).GetReportData(global.ConOptionsApp, out data);
        Assert.Equal(InRange, data.rptEvaluateFailure.Cast<OptionsAppDataSet.rptEvaluateFailureRow>().Single().EntryDate);

        new rptProfitSummary("", 0, true, DateTime.MinValue, DateTime.MaxValue).GetReportData(global.ConOptionsApp, out data);
        var rows = data.rptProfitSummary.Cast<OptionsAppDataSet.rptProfitSummaryRow>();
        var ibm = rows.Single(r => r.TickerId == "IBM");
        Assert.Equal(account.AccountTypeId, ibm.AccountTypeId);
        Assert.Equal(account.AccountName, ibm.AccountName);
        Assert.Equal(999, rows.Single(r => r.TickerId == "XYZ").AccountId);
    }

    /// <summary>
    /// Each grid row becomes its first two cells as strings. A cell holding null stays null.
    /// </summary>
    static string[][] Shown(MainControlAdjustments screen)
    {
        return Field<DataGridView>(screen, "grdAdjustments").Rows.Cast<DataGridViewRow>()
            .Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value }).ToArray();
    }

    // The long stock's suggestions for each status, from the seeded files, also after a restart
    // reads them back.
    [Fact]
    public void AdjustmentsForAStrategyAndStatusListTheSeededSuggestions()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        foreach (GlobalControler g in new[] { global, Open(dir) })
        {
            // SetDataBind takes its argument by ref, and a foreach variable cannot be passed by
            // ref, so a copy is made.
            GlobalControler bound = g;
            var screen = new MainControlAdjustments();
            screen.SetDataBind(ref bound);
            // Choosing the strategy refills the grid with the default status's suggestions.
            Field<ComboBox>(screen, "lstStrategy").SelectedValue = (int)StrategyId.LongStock;
            Assert.Equal(new[]
            {
                new[] { "Hold the position with a trailing stop", "Least Agressive" },
                new[] { "Sell an option against the position for premium", "" },
                new[] { "Buy a protective option", "Lock in profits" },
                new[] { "Convert to a collar (long put, short call)", "Lock in profits with put by selling call" },
            }, Shown(screen));
            // Selecting the second status narrows the list to two suggestions.
            Field<ComboBox>(screen, "lstStatus").SelectedIndex = 1;
            Assert.Equal(new[] { "Close the position at the stop loss", "Buy a protective option" }, Shown(screen).Select(r => r[0]).ToArray());
        }
    }
}
