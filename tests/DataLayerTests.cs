/*
 * Tests the data-access classes against a real database file. NewDatabase makes a fresh user
 * folder, opens a GlobalControler on it and runs DBUpgrade. Each test then builds table classes
 * such as tblTrade or tblWatch on ConOptionsApp. Rows are added, changed and deleted through Add,
 * Update and the row's Delete. Each check builds a new instance, so it sees what reached the file
 * and not the cached DataTable. The last two tests need no database: one reads a hand-written
 * quote cache, and the other exports a shown grid to a tab file.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DorsaVan;
using OptionsApp;
using OptionsDataAccess;
using Xunit;

// The data layer (OptionsDataAccess and OptionsApp's DBUpgrade) on a copy of the template database,
// through the Jet stand-in.
public class DataLayerTests
{
    // A copy of the template brought up to date by the program's own DBUpgrade. (The tests name no
    // OleDb type: the stand-in's and System.Data's would clash here.)
    static GlobalControler NewDatabase()
    {
        string dir = TestDatabase.NewUserFolder();
        // The one folder is passed for all four DbLocation arguments, so every database file the
        // controller opens is in it.
        var global = new GlobalControler(new DbLocation(dir, dir, dir, dir));
        Upgrade(global, false);
        return global;
    }

    // DBUpgrade shows a message box on failure: a step that fails leaves the test waiting.
    static void Upgrade(GlobalControler global, bool force)
    {
        // The constructor runs on a pool thread under a 60-second Wait, so a message box that
        // blocks it becomes a failed assert instead of a hung run; the upgrade work happens inside
        // the constructor.
        Assert.True(Task.Run(() => new DBUpgrade(global.ConOptionsApp, force)).Wait(60000), "DBUpgrade did not finish");
    }

    static object Scalar(DbConnection con, string sql)
    {
        // Opens and closes the connection around one command, so the shared ConOptionsApp can be
        // passed while it is closed; finally closes it even when the SQL throws. ExecuteScalar
        // returns the first column of the first row.
        con.Open();
        try { var cmd = con.CreateCommand(); cmd.CommandText = sql; return cmd.ExecuteScalar(); }
        finally { con.Close(); }
    }

    [Fact]
    public void DBUpgradeBringsTheTemplateToTheCurrentVersion()
    {
        var global = NewDatabase();
        var con = global.ConOptionsApp;
        Assert.Equal(11, Convert.ToInt32(Scalar(con, "Select DatabaseVersion from tblSystemInfo")));
        // v4 adds the report types and v11 removes the sixth.
        Assert.Equal(5, new tblReportType(con).tblreportType.Count);
        // ReLoadData runs every step again on an up-to-date database; a saved journal sort stays.
        var sorts = new tblJournalSort(con);
        var sort = sorts.tbljournalSort.NewtblJournalSortRow();
        sort.ColumnName = "TickerId";
        sorts.Add(sort);
        // force true runs the upgrade again on a database already at version 11. Single then fails
        // if the rerun inserted the saved sort a second time or deleted it.
        Upgrade(global, true);
        Assert.Equal("TickerId", new tblJournalSort(con).tbljournalSort.Cast<OptionsAppDataSet.tblJournalSortRow>().Single().ColumnName);
        Assert.Equal(11, Convert.ToInt32(Scalar(con, "Select DatabaseVersion from tblSystemInfo")));
        // v9 adds Short Condor with its four legs, once.
        Assert.Equal("Short Condor", new tblOptionsStrategy(con).tbloptionsstrategy.FindByStrategyId((int)StrategyId.ShortCondor).StrategyName);
        // Assert.Single needs exactly one matching row in the four-leg strategy list.
        Assert.Single(new tblOptionsStrategy(con).OptionStrategyByPositionCount(4).Select("StrategyId = 23"));
        // The saved queries the screens read through.
        new tblStockTicker(con); new tblOptionSymbol(con, DateTime.Today); new tblWatch(con); new tblWatchStock(con);
        new tblPositionType(con); new tblTradeBias(con); new tblVolitilityStatus(con); new tblLinks(con);
        new tblFinancialGoal(con); new tblTradePlan(con); new tblTradePlanRule(con); new tblOptionsStrategyPositions(con);
        new tblStockTickerNotes(con, "IBM"); new tblAccount(con); new tblTrade(con); new tblPosition(con);
    }

    [Fact]
    public void TradesAndPositionsRoundTrip()
    {
        var con = NewDatabase().ConOptionsApp;
        var trades = new tblTrade(con);
        var trade = trades.tbltrade.NewtblTradeRow();
        trade.TickerId = "IBM";
        trade.StrategyId = (int)StrategyId.CoveredCall;
        trade.AccountId = 1;
        trade.EnterDate = new DateTime(2024, 3, 1);
        trade.IndicatorId1 = 2;
        // Add inserts the row and gives it its new TradeId, which is checked to be positive before
        // the position uses it.
        trades.Add(trade);
        Assert.True(trade.TradeId > 0);

        var positions = new tblPosition(con);
        var pos = positions.tblposition.NewtblPositionRow();
        pos.TradeId = trade.TradeId;
        // An option leg's full symbol, longer than the 8 characters the parameters once sent.
        pos.Symbol = "IBM270115C00120000";
        pos.PositionTypeId = (int)PositionTypId.CallLong;
        pos.Quantity = 1;
        pos.OpenPrice = 120m;
        pos.ExitCommission = 7.5m;
        pos.OrderNum = 1;
        positions.Add(pos);

        // After both inserts, one field of each row is changed and saved with Update. A fresh read
        // then checks those fields along with fields set only at insert, such as IndicatorId1,
        // OrderNum and the full symbol.
        trade.ReasonForTrade = "earnings";
        trades.Update();
        pos.ExitCommission = 9.95m;
        positions.Update();

        var reread = new tblTrade(con).tbltrade.FindByTradeId(trade.TradeId);
        Assert.Equal("earnings", reread.ReasonForTrade);
        Assert.Equal(2, reread.IndicatorId1);
        var rereadPos = new tblPosition(con).tblposition.FindByPositionId(pos.PositionId);
        Assert.Equal(9.95m, rereadPos.ExitCommission);
        Assert.Equal(1, rereadPos.OrderNum);
        Assert.Equal("IBM270115C00120000", rereadPos.Symbol);

        // The id is kept before Delete, because a deleted DataRow's fields can no longer be read.
        int tradeId = trade.TradeId;
        pos.Delete(); positions.Update();
        trade.Delete(); trades.Update();
        Assert.Null(new tblTrade(con).tbltrade.FindByTradeId(tradeId));
        // A count of zero also shows that NewDatabase starts with no positions.
        Assert.Equal(0, new tblPosition(con).tblposition.Count);
    }

    [Fact]
    public void WatchListsRoundTrip()
    {
        var con = NewDatabase().ConOptionsApp;
        var tickers = new tblStockTicker(con);
        var ibm = tickers.tblstockticker.NewtblStockTickerRow();
        ibm.TickerId = "IBM";
        ibm.StockName = "Intl Business Machines";
        ibm.Price = 120m;
        tickers.tblstockticker.AddtblStockTickerRow(ibm);
        // The ticker row is saved twice: first as an insert at 120, then as a price change to 125.
        tickers.Update();
        ibm.Price = 125m;
        tickers.Update();

        var watches = new tblWatch(con);
        var watch = watches.tblwatch.NewtblWatchRow();
        watch.WatchName = "Tech";
        watches.Add(watch);
        // WatchName changes after Add, so this Update has to update the row that Add inserted.
        watch.WatchName = "Big Tech";
        watches.Update();

        var stocks = new tblWatchStock(con);
        var ws = stocks.tblwatchStock.NewtblWatchStockRow();
        ws.WatchId = watch.WatchId;
        ws.TickerId = "IBM";
        stocks.Add(ws);

        var reread = new tblWatchStock(con).tblwatchStock.FindByWatchIdTickerId(watch.WatchId, "IBM");
        // ws never had a price set, yet the reread row shows 125, the ticker's saved price.
        Assert.Equal(125m, reread.Price);
        Assert.Equal("Big Tech", new tblWatch(con).tblwatch.Select("WatchId = " + watch.WatchId)[0]["WatchName"]);

        ibm.Price = 130m;
        // CopyDataToWatch puts the ticker row's price on the watch row in memory; 130 was never
        // saved.
        tblWatchStock.CopyDataToWatch(ws, ibm);
        Assert.Equal(130m, ws.Price);

        ws.Delete(); stocks.Update();
        watch.Delete(); watches.Update();
        // A save that meets a row gone from the database drops that row and sends the rest again,
        // without repeating what it has already written.
        var ko = tickers.tblstockticker.NewtblStockTickerRow();
        ko.TickerId = "KO";
        tickers.tblstockticker.AddtblStockTickerRow(ko);
        tickers.Update();
        // Deleting KO outside the DataTable means its pending price change meets a missing row in
        // the same Update that carries IBM's delete.
        Scalar(con, "DELETE FROM tblStockTicker WHERE TickerId = 'KO'");
        ko.Price = 60m;
        ibm.Delete(); tickers.Update();
        Assert.Equal(0, new tblWatchStock(con).tblwatchStock.Count);
        // Both tables end empty, which shows IBM's delete still went through after the KO row
        // failed.
        Assert.Equal(0, new tblStockTicker(con).tblstockticker.Count);
    }

    [Fact]
    public void OptionChainShowsTheoreticalValuesAndDropsExpiredOptions()
    {
        var con = NewDatabase().ConOptionsApp;
        var options = new tblOptionSymbol(con, DateTime.Today);
        // Three calls on IBM: two expire a month ahead at strikes 100 and 90, and one with month 0
        // has an expiry date of yesterday.
        foreach (var (id, month, strike) in new[] { ("IBMCA", 1, 100m), ("IBMCB", 1, 90m), ("IBMOLD", 0, 80m) })
        {
            var row = options.tblOptionSymbols.NewtblOptionSymbolsRow();
            DateTime expiry = DateTime.Today.AddMonths(month);
            row.OptionId = id; row.TickerId = "IBM"; row.SecurityTypeId = (int)SecurityTypeId.Call;
            row.OptionMonth = expiry.Month; row.OptionYear = expiry.Year; row.OptionStrike = strike; row.OptionPrice = 5m;
            row.OptionExpireDate = month == 0 ? DateTime.Today.AddDays(-1) : expiry;
            options.tblOptionSymbols.AddtblOptionSymbolsRow(row);
        }
        options.Update();

        DateTime next = DateTime.Today.AddMonths(1);
        // The chain for next month's calls holds the two rows of that month, with strike 90 first
        // even though it was added second.
        DataView chain = options.GetOptionChainView("IBM", next.Month, next.Year, (int)SecurityTypeId.Call, 100, 1, 0.05, 0.2, 0, true);
        Assert.Equal(2, chain.Count);
        Assert.Equal(90m, chain[0]["OptionStrike"]);
        // Strike 100, price 100, one year, 5% and 20% volatility: 10.45, delta N(0.35).
        Assert.Equal(10.45, (double)chain[1]["TheoValue"], 2);
        // Traced: d1 = (ln(100/100) + 0.05 + 0.2²/2) / 0.2 = 0.35, and N(0.35) is about 0.637.
        Assert.Equal(0.637, (double)chain[1]["Delta"], 3);
        // A 2% dividend yield: d1 = 0.25, delta e^(-0.02) * N(0.25), gamma e^(-0.02) * n(0.25) / 20.
        chain = options.GetOptionChainView("IBM", next.Month, next.Year, (int)SecurityTypeId.Call, 100, 1, 0.05, 0.2, 0.02, true);
        // Traced: e^(-0.02) = 0.9802 and N(0.25) = 0.5987 give 0.587; n(0.25) = 0.3867 gives
        // 0.9802 × 0.3867 / 20 = 0.0190, where 20 is price times volatility times the root of one
        // year.
        Assert.Equal(0.587, (double)chain[1]["Delta"], 3);
        Assert.Equal(0.0190, (double)chain[1]["Gamma"], 4);

        // CleanOldOptionValues with today's date must remove the option that expired yesterday and
        // keep the next-month one.
        options.CleanOldOptionValues(DateTime.Today);
        Assert.Null(new tblOptionSymbol(con, DateTime.MinValue).tblOptionSymbols.FindByOptionId("IBMOLD"));
        Assert.NotNull(new tblOptionSymbol(con, DateTime.MinValue).tblOptionSymbols.FindByOptionId("IBMCA"));
    }

    [Fact]
    public void PlansAndGoalsRoundTrip()
    {
        var con = NewDatabase().ConOptionsApp;
        var plans = new tblTradePlan(con);
        var plan = plans.tbltradePlan.NewtblTradePlanRow();
        plan.TradePlanDesc = "Check the trend";
        plan.TradePlanPriority = 1;
        plan.TradePlanActive = true;
        plans.Add(plan);
        var rules = new tblTradePlanRule(con);
        var rule = rules.tbltradePlanRule.NewtblTradePlanRuleRow();
        rule.TradePlanId = plan.TradePlanId;
        rule.TradePlanRuleDesc = "50 day average rising";
        rule.TradePlanRuleOrder = 1;
        // The rule takes the plan's id from Add, so the plan has to be added first.
        rules.Add(rule);

        plan.TradePlanActive = false;
        plans.Update();
        Assert.False(new tblTradePlan(con).tbltradePlan.FindByTradePlanId(plan.TradePlanId).TradePlanActive);

        // delTradePlan removes the plan by its own id.
        int planId = plan.TradePlanId;
        plan.Delete(); plans.Update();
        Assert.Null(new tblTradePlan(con).tbltradePlan.FindByTradePlanId(planId));

        var goals = new tblFinancialGoal(con);
        var goal = goals.tblfinancialGoalData.NewtblFinancialGoalRow();
        goal.FinancialGoalDesc = "Pay off the house";
        goal.GoalPriority = 1;
        goal.GoalReached = false;
        goal.GoalTargetDate = DateTime.Today.AddYears(5);
        goals.Add(goal);
        // GoalReached is changed after Add and saved by Update, then must read back as true.
        goal.GoalReached = true;
        goals.Update();
        Assert.True(new tblFinancialGoal(con).tblfinancialGoalData.FindByFinancialGoalId(goal.FinancialGoalId).GoalReached);
        goal.Delete(); goals.Update();
        Assert.Equal(0, new tblFinancialGoal(con).tblfinancialGoalData.Count);
    }

    [Fact]
    public void StockHistoryGivesTheHistoricVolatilityOfItsCache()
    {
        // A cache written today for this and last year: no download. Prices alternate 100 and 110.
        string dir = Path.Combine(Path.GetTempPath(), "h4-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(dir);
        var quotes = new DataSet();
        var table = quotes.Tables.Add("Quotes");
        table.Columns.Add("Date", typeof(DateTime));
        foreach (string c in new[] { "Adjusted", "Open", "Close", "High", "Low" }) table.Columns.Add(c, typeof(float));
        // Rows run one per calendar day from 2 January of last year to today. The Adjusted column
        // alternates 100 and 110, and the other price columns stay zero.
        DateTime day = new DateTime(DateTime.Today.Year - 1, 1, 2);
        for (int i = 0; day <= DateTime.Today; i++, day = day.AddDays(1))
            table.Rows.Add(day, i % 2 == 0 ? 100f : 110f, 0f, 0f, 0f, 0f);
        // WriteSchema keeps the column types in the file, so the Date and float columns read back
        // with their types.
        quotes.WriteXml(dir + "ibm.xml", XmlWriteMode.WriteSchema);

        var history = StockHistory.GetStockHistory("IBM", DateTime.Today.Year - 1, DateTime.Today.Year, dir, true);
        // Every cached row comes back in the history table.
        Assert.Equal(table.Rows.Count, history.HistoryData.Rows.Count);
        // Log returns alternate +-ln(1.1): their standard deviation, annualised over 252 days.
        Assert.Equal(Math.Log(1.1) * Math.Sqrt(252), history.HistoricVolatility, 2);
    }

    // The grid export writes the rows a filtered grid shows, into the named file in the folder.
    [Fact]
    public void GridTabExportWritesTheShownRowsToTheNamedFile()
    {
        string dir = TestDatabase.NewUserFolder();
        var table = new DataTable();
        table.Columns.Add("TickerId");
        foreach (string ticker in new[] { "IBM", "KO", "T" })
            table.Rows.Add(ticker);
        // The filter hides KO in the default view that the grid binds to.
        table.DefaultView.RowFilter = "TickerId <> 'KO'";
        using (var form = new System.Windows.Forms.Form())
        {
            var grid = new System.Windows.Forms.DataGridView { DataSource = table, AllowUserToAddRows = false };
            form.Controls.Add(grid);
            // Showing the form lets the grid build its rows from the bound view before the export
            // reads the grid.
            form.Show();
            DataImportExport.ExportTabFile(dir, "grid.txt", grid);
        }
        // The file holds one line per shown row, in order, with no header line.
        Assert.Equal(new[] { "IBM", "T" }, File.ReadAllLines(Path.Combine(dir, "grid.txt")));
    }
}
