/*
 * Starts a QuoteServer on a temporary price file and points the default web proxy and the
 * http_proxy variable at it, so that QuoteService, StockHistory, the chain control and frmMain's
 * refresh worker all get their answers from that server. The constructor writes the price file,
 * starts the server and redirects the proxy; Dispose puts back the saved proxy settings, stops the
 * server and deletes the folder. xUnit builds a new instance for each test, so each test has its
 * own server, port and folder. firstDay and lastClose come from the generated history and are what
 * the history and quote tests check against.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using OptionsApp;
using OptionsDataAccess;
using Xunit;

// Quotes, option chains and history through QuoteService and StockHistory, against the quote
// server stand-in (stubs/QuoteServer) started here on a free port and reached as the web proxy.
public class QuoteTests : IDisposable
{
    /// <summary>
    /// A unique folder per instance, so runs never share files; it holds prices.txt and is also the
    /// folder handed to StockHistory.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "QuoteTests" + Guid.NewGuid().ToString("N"));
    readonly QuoteServer.Server server;
    /// <summary>
    /// Field initializers run before the constructor body, so these hold the settings from before
    /// the redirect, ready for Dispose.
    /// </summary>
    readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;
    readonly string oldEnvProxy = Environment.GetEnvironmentVariable("http_proxy");
    /// <summary>
    /// January 1 of last year; the generated history starts here, and the history test expects
    /// MinDate to fall in this month.
    /// </summary>
    readonly DateTime firstDay = new DateTime(DateTime.Today.Year - 1, 1, 1);
    /// <summary>
    /// The last generated close, rounded to cents; the quote test expects T's change to be 100.00
    /// minus this value.
    /// </summary>
    decimal lastClose;

    public QuoteTests()
    {
        // T at 100 with 25% volatility; its history alternates +1% and -1% each weekday since
        // January of last year, a historic volatility of 0.01 * sqrt(252) = 0.159.
        var file = new StringBuilder("rate 0.02\nT 100.00 0.25 Test Corp\nN 50.00 0.30 New Corp\n");
        // close is the running price and n counts weekdays, which picks the sign of each step.
        double close = 100;
        int n = 0;
        for (DateTime d = firstDay; d < DateTime.Today; d = d.AddDays(1))
        {
            if (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday)
                continue;
            // Log returns alternate +0.01 and -0.01, so the price swings between 100 * e^0.01 =
            // 101.005 and 100.000. The daily deviation of 0.01 times sqrt(252) gives the expected
            // volatility of about 0.159.
            close *= Math.Exp(n++ % 2 == 0 ? 0.01 : -0.01);
            // Each history line reads "T yyyy-MM-dd close volume", formatted with the invariant
            // culture so the decimal separator is always a dot.
            file.AppendLine("T " + d.ToString("yyyy-MM-dd") + " " + close.ToString("0.0000", CultureInfo.InvariantCulture) + " 1000");
        }
        // Depending on whether the weekday count is odd or even, this is 101.01 or 100.00.
        lastClose = Math.Round((decimal)close, 2);
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "prices.txt"), file.ToString());
        // Port 0 lets the server take a free port, which is then read back from server.Port.
        server = new QuoteServer.Server(Path.Combine(dir, "prices.txt"), 0);
        server.Start();
        // The second argument bypasses the proxy for local addresses, so only non-local requests
        // reach the server.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port, true);
        // global.Connected asks the wininet stand-in, which tries the proxy.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.Port + "/");
    }

    public void Dispose()
    {
        // Restored before the server stops, so nothing later in the process keeps pointing at a
        // closed port.
        WebRequest.DefaultWebProxy = oldProxy;
        Environment.SetEnvironmentVariable("http_proxy", oldEnvProxy);
        server.Stop();
        Directory.Delete(dir, true);
    }

    // The service's dot-decimal numbers must be read the same under a comma-decimal culture.
    static void InGermanCulture(Action action)
    {
        // Both cultures are saved, and the finally block restores them even when the action
        // throws, so a failing test cannot leave de-DE behind.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture, ui = Thread.CurrentThread.CurrentUICulture;
        Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
        try { action(); }
        finally { Thread.CurrentThread.CurrentCulture = culture; Thread.CurrentThread.CurrentUICulture = ui; }
    }

    // The watched ticker T, at 90 from an earlier refresh.
    static OptionsAppDataSet.tblStockTickerRow WatchedTickerAt90(GlobalControler global)
    {
        // The ticker is stored at 90, unlike the server's 100, so a refresh that reached it shows
        // up as a changed price.
        var ticker = global.stockTicker.tblstockticker.NewtblStockTickerRow();
        ticker.TickerId = "T";
        ticker.IsWatched = true;
        ticker.Price = 90;
        global.stockTicker.tblstockticker.AddtblStockTickerRow(ticker);
        global.stockTicker.Update();
        return ticker;
    }

    // One refresh as the quote job runs it: new prices into the ticker table, then UpdatePositionsAndTrade.
    [Fact]
    public void AWatchedTickersNewPriceReachesItsWatchRowAndAnOpenTradeButNotAClosedOne()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        var ticker = WatchedTickerAt90(global);
        var list = global.watch.tblwatch.NewRow();
        list["WatchName"] = "Quotes";
        list["OrderNum"] = 0;
        global.watch.Add(list);
        var watched = global.watchStock.tblwatchStock.NewtblWatchStockRow();
        // The list's WatchId is read back after Add and ties the stock row to that list.
        watched.WatchId = (int)list["WatchId"];
        watched.TickerId = "T";
        watched.Selected = false;
        global.watchStock.tblwatchStock.AddtblWatchStockRow(watched);
        // The watch row starts from the ticker's 90, so a later 100 on it can only have come from
        // the refresh.
        tblWatchStock.CopyDataToWatch(watched, ticker);
        global.watchStock.Update();
        var trades = new List<OptionsAppDataSet.tblTradeRow>();
        foreach (bool isOpen in new[] { true, false })
        {
            var trade = global.trade.tbltrade.NewtblTradeRow();
            trade.TickerId = "T";
            trade.AccountId = global.Accounts.tblaccount[0].AccountId;
            trade.EnterDate = DateTime.Today.AddDays(-10);
            trade.CurrentStockPrice = 90;
            // Only the second trade gets an ExitDate; it is the closed one, which has to keep 90.
            if (!isOpen)
                trade.ExitDate = DateTime.Today.AddDays(-1);
            global.trade.tbltrade.AddtblTradeRow(trade);
            global.trade.Update();
            trades.Add(trade);
        }

        var quotes = new QuoteService(false);
        // Asks for T's stock quote only, with no option strings.
        quotes.GetQuotes(new List<string> { "T" }, null, "");
        foreach (QuoteStockData quote in quotes.QuotesFromServerStock)
        {
            var row = global.stockTicker.tblstockticker.FindByTickerId(quote.symbol);
            row.Price = quote.price;
            row.PriceDate = quote.date;
        }
        // The changed ticker rows are taken before Update; this is the set UpdatePositionsAndTrade
        // receives.
        var changes = (OptionsAppDataSet.tblStockTickerDataTable)global.stockTicker.tblstockticker.GetChanges();
        global.stockTicker.Update();
        global.UpdatePositionsAndTrade(changes, null);

        Assert.Equal(100m, watched.Price);
        // Order follows the loop: the open trade moves to 100, the closed trade keeps 90.
        Assert.Equal(new[] { 100m, 90m }, trades.Select(t => t.CurrentStockPrice));
    }

    // One refresh as the main window's timer starts it, run to its end.
    static void Refresh(GlobalControler global)
    {
        // The window is created with the test's data but never shown; only its stock worker is
        // run.
        frmMain main = MainWindowTests.MainWindow(global);
        var worker = TestDatabase.Field<System.ComponentModel.BackgroundWorker>(main, "LoadStockWebData");
        worker.RunWorkerAsync();
        // Pumping messages lets the worker's completion handlers run on this thread. The extra
        // DoEvents call handles messages posted as the worker finishes.
        while (worker.IsBusy)
            System.Windows.Forms.Application.DoEvents();
        System.Windows.Forms.Application.DoEvents();
        // Stopped so the window's refresh timer cannot fire later, during another test.
        TestDatabase.Field<System.Windows.Forms.Timer>(main, "timerUpdateStockData").Stop();
    }

    // The chain picker meets the new ticker N: its chain lists strikes, and the next refresh still
    // prices the watched T (N's row had no IsWatched, which stopped every refresh, and no price
    // date, which failed the chain).
    [Fact]
    public void AfterTheChainPickerAddsATickerItsChainFillsAndTheRefreshGoesOn()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        var ticker = WatchedTickerAt90(global);
        DateTime month = DateTime.Today.AddMonths(1);
        using (var dialogs = new MainWindowTests.Dialogs())
        using (var chain = new OptionsApp.Controls.ChainDataControl())
        {
            chain.SetControl(global, SecurityTypeId.Call, "N", month);
            chain.GetDataChain("N", month);
            // Waits up to 1000 rounds of 10 ms, about ten seconds, for the status label to report
            // the chain.
            for (int i = 0; i < 1000 && TestDatabase.Field<System.Windows.Forms.Label>(chain, "lblDataStatus").Text != "Chain Data Updated"; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            // N is priced at 50 in the file, so a filled chain must include a 50 strike.
            Assert.Contains(50m, ((System.Data.DataView)TestDatabase.Field<System.Windows.Forms.DataGridView>(chain, "grdPositionQuotes").DataSource)
                .Cast<System.Data.DataRowView>().Select(r => (decimal)r["OptionStrike"]));

            Refresh(global);
            // Any dialog during the chain fill or the refresh would have been closed and recorded
            // here.
            Assert.Empty(dialogs.Seen);
        }
        Assert.Equal(100m, ticker.Price);
    }

    // A stock trade saved in the editor on a ticker the program has not met takes the quote's
    // price at the next refresh, on the trade and on its stock leg.
    [Fact]
    public void AStockTradeOnANewTickerTakesTheQuotesPrice()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        using (var editor = new frmTrade(global, new TradeSpread()))
        {
            TestDatabase.Click(editor, "frmTrade_Load");
            TestDatabase.Field<System.Windows.Forms.TextBox>(editor, "txtTicker").Text = "T";
            // A stock-long leg on T is added before saving, so the saved trade has a stock
            // position whose price the refresh can update.
            TestDatabase.Field<TradeSpread>(editor, "spread").Positions.Add(
                new Position(0, 0, "T", (int)PositionTypId.StockLong, 100, 90, 0, 0, 90, 0, 0, 0, DateTime.MinValue, 0));
            TestDatabase.Click(editor, "btnSave_Click");
        }

        Refresh(global);

        // T's price in the file is 100, and both the trade and its leg take it.
        Assert.Equal(100m, global.trade.tbltrade[0].CurrentStockPrice);
        Assert.Equal(100m, global.position.tblposition[0].CurrentPrice);
    }

    // Offline, a trade's ticker has no price yet: the refresh leaves the trade and its stock position as they are.
    [Fact]
    public void AnOpenTradeWhoseTickerHasNoPriceYetIsLeftAsItIs()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        // No Price is set on this row, which is the case the test covers.
        var ticker = global.stockTicker.tblstockticker.NewtblStockTickerRow();
        ticker.TickerId = "T";
        ticker.IsWatched = true;
        global.stockTicker.tblstockticker.AddtblStockTickerRow(ticker);
        global.stockTicker.Update();
        var trade = global.trade.tbltrade.NewtblTradeRow();
        trade.TickerId = "T";
        trade.AccountId = global.Accounts.tblaccount[0].AccountId;
        trade.EnterDate = DateTime.Today;
        trade.CurrentStockPrice = 90;
        global.trade.tbltrade.AddtblTradeRow(trade);
        global.trade.Update();
        var position = global.position.tblposition.NewtblPositionRow();
        position.TradeId = trade.TradeId;
        position.Symbol = "T";
        position.PositionTypeId = (int)PositionTypId.StockLong;
        position.OrderNum = 1;
        position.Quantity = 100;
        position.OpenPrice = position.CurrentPrice = 90;
        position.StrikePrice = position.Commission = position.ExitPrice = position.ExitCommission = 0;
        position.StrikeMonth = position.StrikeYear = 0;
        global.position.Add(position);

        // No changed tickers are passed, so the call only meets T's priceless row.
        global.UpdatePositionsAndTrade(null, null);

        Assert.Equal(90m, trade.CurrentStockPrice);
        Assert.Equal(90m, position.CurrentPrice);
    }

    [Fact]
    public void QuotesAreParsedAndAnUnknownTickerIsReportedUnknown()
    {
        var quotes = new QuoteService(false);
        int failures = 0;
        quotes.DataConnectionFailed += (s, e) => failures++;
        // The request runs under de-DE; a parse that follows the current culture would misread
        // 100.00.
        InGermanCulture(() => quotes.GetQuotes(new List<string> { "T", "NOSUCH" }, null, ""));

        QuoteStockData t = quotes.QuotesFromServerStock.Single(q => q.symbol == "T");
        QuoteStockData unknown = quotes.QuotesFromServerStock.Single(q => q.symbol == "NOSUCH");
        Assert.True(t.IsValid);
        Assert.Equal(100.00m, t.price);
        // The expected change is the quote's 100.00 minus the last generated close.
        Assert.Equal(100.00m - lastClose, t.change);
        Assert.False(unknown.IsValid);
        Assert.Equal("Invalid Symbol", unknown.name);
        // An unknown symbol comes back as an invalid quote, not as a connection failure.
        Assert.Equal(0, failures);
    }

    [Fact]
    public void AnOptionChainForAMonthIsParsedIntoCallsAndPuts()
    {
        DateTime month = DateTime.Today.AddMonths(1);
        var quotes = new QuoteService(false);
        // One option string for T and next month, with no stock tickers.
        InGermanCulture(() => quotes.GetQuotes(null, new List<string> { QuoteService.CreateOptionString("T", month.Year, month.Month) }, ""));

        var calls = quotes.OptionChains.Where(o => o.securityTypeId == SecurityTypeId.Call).ToList();
        var puts = quotes.OptionChains.Where(o => o.securityTypeId == SecurityTypeId.Put).ToList();
        Assert.Contains(100m, calls.Select(o => o.strikePrice));
        Assert.Equal(calls.Select(o => o.strikePrice), puts.Select(o => o.strikePrice));
        // Lower strikes: calls worth more, puts less.
        Assert.True(calls.First().priceLast > calls.Last().priceLast && puts.First().priceLast < puts.Last().priceLast);
        // Every contract in the chain expires on the third Friday of the requested month.
        Assert.All(quotes.OptionChains, o => Assert.Equal(DorsaVan.UtilityFunctions.ThirdFridayOfMonth(month), o.expiredate));
        Assert.All(quotes.OptionChains, o => Assert.True(o.ticker == "T" && o.priceBid <= o.priceAsk));
    }

    [Fact]
    public void HistoryFromJanuaryGivesAHistoricVolatility()
    {
        // Asks for history from last year through this year and uses the test folder as its
        // folder.
        StockHistory history = StockHistory.GetStockHistory("T", firstDay.Year, DateTime.Today.Year, dir);

        Assert.Equal(firstDay.ToString("yyyy-MM"), history.MinDate.ToString("yyyy-MM"));
        // The range is centered on the 0.159 built into the alternating history.
        Assert.InRange(history.HistoricVolatility, 0.15, 0.17);
    }

    // Each refresh timer tick makes a new request: the third must not wait for the first two.
    [Fact]
    public void RepeatedRefreshesAreAllAnswered()
    {
        var quotes = new QuoteService(false);
        int failures = 0;
        quotes.DataConnectionFailed += (s, e) => failures++;
        for (int i = 0; i < 3; i++)
            quotes.GetQuotes(new List<string> { "T" }, null, "");

        // Three calls for one ticker give a count of 3, so every call's answer is kept.
        Assert.Equal(3, quotes.QuotesFromServerStock.Count);
        Assert.Equal(0, failures);
    }

    [Fact]
    public void OfflineModeSimulatedQuotesReachTheCaller()
    {
        // In offline mode even IBM, which is not in the price file, gets a positive price.
        var quotes = new QuoteService(true);
        quotes.GetQuotes(new List<string> { "T", "IBM" }, null, "");

        Assert.Equal(new[] { "T", "IBM" }, quotes.QuotesFromServerStock.Select(q => q.symbol));
        Assert.All(quotes.QuotesFromServerStock, q => Assert.True(q.price > 0));
    }
}
