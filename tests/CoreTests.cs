/*
 * Runs the program's core end to end with xUnit. Each test builds a GlobalControler through the
 * statically imported TestDatabase helpers and changes data or settings through it. It then opens
 * a second controller on the same folder with Open(dir), so only values that reached the files can
 * pass the asserts. The error-report test starts a MainServicesServer on a free loopback port and
 * points the web-service setting and the http_proxy variable at it. It then answers the modal
 * dialogs from a WinForms timer while SendError waits on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DorsaVan;
using OptionsApp;
using OptionsDataAccess;
using Xunit;
using static TestDatabase;

// Program core: GlobalControler over a fresh copy of the template databases, and ErrorHandle with
// the MainServices stand-in. Run under MONO_IOMAP=all and xvfb-run.
public class CoreTests
{
    [Fact]
    public void FreshDatabaseLoadsTablesAndSettings()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);

        // These asserts read the settings as OpenFresh leaves them: database version 11, a first
        // registration row of type Trial, and not registered.
        Assert.Equal(11.0, global.settingsTradeJournal.DatabaseVersion);
        Assert.Equal("Trial", global.settingsTradeJournal.RegInfo[0].RegType);
        Assert.False(global.settingsTradeJournal.Registered);
        Assert.NotEmpty(global.Accounts.tblaccount);
        Assert.NotEmpty(global.optionsStrategy.tbloptionsstrategy);

        // No save call follows these setters, so the test relies on them writing the values out;
        // the controller opened on dir must read back 120 and the link.
        global.RefreshSeconds = 120;
        global.ResearchLink1 = "http://127.0.0.1/research";
        GlobalControler again = Open(dir);
        Assert.Equal(120, again.RefreshSeconds);
        Assert.Equal("http://127.0.0.1/research", again.ResearchLink1);
    }

    // A new leg's commission comes from the account marked primary, not from the first account.
    [Fact]
    public void PrimaryCommissionComesFromTheAccountMarkedPrimary()
    {
        GlobalControler global = OpenFresh();
        var accounts = global.Accounts.tblaccount;
        // The primary flag moves from the first account to the second, and only the second gets
        // the 9.95 commission, so a lookup that used row 0 would not give 9.95.
        accounts[0].PrimaryAccount = false;
        accounts[1].PrimaryAccount = true;
        accounts[1].DefaultCommission = 9.95m;
        global.Accounts.Update();
        Assert.Equal(9.95m, global.Accounts.GetPrimaryCommission());
    }

    [Fact]
    public void TradeSpreadSavedThroughControlerComesBackWithItsStrategy()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        // NewTrade and SaveTrade get the trade table through the IGlobalControler interface, not
        // the class field.
        IGlobalControler owner = global;

        // A bull call spread: long the 45 call, short the 50 call of the same month.
        var ts = new TradeSpread();
        ts.NewTrade(owner.trade);
        ts.TickerId = "XYZ";
        ts.AccountId = global.Accounts.tblaccount[0].AccountId;
        ts.EnterDate = DateTime.Today;
        ts.StartStockPrice = 47;
        ts.CurrentStockPrice = 47;
        DateTime month = DateTime.Today.AddMonths(1);
        // Both legs take month.Month and month.Year, so they share an expiry; they differ in type,
        // sign of quantity, price and strike (45 against 50).
        ts.Positions.Add(new Position(0, 0, "XYZCI", (int)PositionTypId.CallLong, 1, 3.0m, 45, 1, 3.0m, 0, month.Month, month.Year, DateTime.MinValue, 0));
        ts.Positions.Add(new Position(0, 0, "XYZCJ", (int)PositionTypId.CallShort, -1, 1.5m, 50, 1, 1.5m, 0, month.Month, month.Year, DateTime.MinValue, 0));
        // SetStrategyId works the strategy out from the legs against the strategy table, and the
        // assert checks it before anything is saved.
        ts.SetStrategyId(global.optionsStrategy);
        Assert.Equal(StrategyId.BullCallSpread, ts.StrategyId);
        ts.SaveTrade(owner.trade);
        ts.SaveUpdatePositions(global.position);

        // A second controller on the same folder shows that the trade, its legs and its strategy
        // reached the files; a matching MaxLoss shows that the reloaded spread gives the same
        // worst case.
        GlobalControler again = Open(dir);
        var row = again.trade.tbltrade.FindByTradeId(ts.TradeId);
        var back = new TradeSpread(row, again.position.tblposition);
        Assert.Equal(StrategyId.BullCallSpread, back.StrategyId);
        Assert.Equal(new decimal[] { 45, 50 }, back.Positions.Select(p => p.StrikePrice).ToArray());
        Assert.Equal(ts.MaxLoss, back.MaxLoss);
    }

    // "Load new database": after the location changes, ReLoadData must serve the new files,
    // including the trade-plan tables a screen had already opened.
    [Fact]
    public void ReloadAfterLocationChangeServesTheNewDatabase()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        // A trade and a plan row tied to it are written to the old database first, so empty tables
        // after the reload can only mean the new location is served.
        var tradeRow = global.trade.tbltrade.NewtblTradeRow();
        tradeRow.TickerId = "OLD";
        tradeRow.AccountId = global.Accounts.tblaccount[0].AccountId;
        tradeRow.EnterDate = DateTime.Today;
        global.trade.tbltrade.AddtblTradeRow(tradeRow);
        global.trade.Update();
        var planRow = global.tradePlanTrade.tbltradePlanTrade.NewtblTradePlanTradeRow();
        planRow.TradeId = tradeRow.TradeId;
        planRow.TradePlanId = 1;
        planRow.TradePlanDesc = "old plan";
        planRow.TradePlanPriority = 1;
        planRow.TradePlanCompleted = false;
        planRow.TradePlanNote = "";
        global.tradePlanTrade.tbltradePlanTrade.AddtblTradePlanTradeRow(planRow);
        global.tradePlanTrade.Update();
        Assert.NotEmpty(global.trade.tbltrade);

        // NewUserFolder gives another folder, and ReLoadData must then reopen every table from it,
        // tradePlanTrade included.
        global.dbLocation.UsersDbLocationString = NewUserFolder();
        global.ReLoadData();

        Assert.Empty(global.trade.tbltrade);
        Assert.Empty(global.tradePlanTrade.tbltradePlanTrade);
    }

    // ErrorHandle.SendError: the user is asked for an e-mail address, the error goes to the
    // stand-in service and into the local log.
    [Fact]
    public void SendErrorLogsAndReportsToTheService()
    {
        // The test reads what the server received from this file in the polling loop below.
        string reports = Path.GetTempFileName();
        int port = FreePort();
        var server = new MainServicesStandIn.MainServicesServer("http://127.0.0.1:" + port + "/", reports, new Dictionary<string, string>());
        server.Start();
        IWebProxy processProxy = WebRequest.DefaultWebProxy; // read now, so it is not taken from the http_proxy below
        string oldProxy = Environment.GetEnvironmentVariable("http_proxy");
        // The connection check (wininet stand-in) asks the proxy named here.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port + "/");
        // The web-service URL setting is changed in memory only, so SendError posts to the local
        // server's MainServices.asmx.
        OptionsApp.Properties.Settings.Default["TradeJournal_MainServices_MainServices"] = "http://127.0.0.1:" + port + "/MainServices.asmx";
        string marker = "core-test-" + Guid.NewGuid().ToString("N");

        // Answers the dialogs SendError opens: the address into the InputBox, the rest closed.
        var answer = new System.Windows.Forms.Timer { Interval = 100 };
        answer.Tick += (s, e) =>
        {
            // ToList copies the open forms first, because closing a form while enumerating
            // Application.OpenForms would change the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.InvokeRequired) // another test's form
                    continue;
                if (f is InputBox)
                {
                    // Single throws unless the InputBox has exactly one TextBox; clicking its
                    // AcceptButton hands the typed address back to SendError.
                    f.Controls.OfType<TextBox>().Single().Text = "user@example.com";
                    ((Button)f.AcceptButton).PerformClick();
                }
                else
                    f.Close();
            }
        };
        bool handled;
        try
        {
            answer.Start();
            // SendError shows modal dialogs, and their message loop raises the timer's ticks on
            // this thread; those ticks are what let the call return.
            handled = ErrorHandle.SendError(new InvalidOperationException(marker), "user1", "CoreTests", 11);
        }
        finally
        {
            // Stopping the timer and restoring http_proxy in finally keeps a failing call from
            // carrying either into later tests.
            answer.Stop();
            Environment.SetEnvironmentVariable("http_proxy", oldProxy);
        }
        Assert.True(handled);

        // The local log is TradeJournal/LogFile.txt under the user's application-data folder, and
        // it must hold both the exception message and the typed address.
        string log = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TradeJournal", "LogFile.txt"));
        Assert.Contains(marker, log);
        Assert.Contains("Email Address: user@example.com", log);

        string sent = "";
        // The report may reach the server after SendError returns, so the file is read every 100
        // ms for up to 100 tries, about ten seconds, until the marker appears.
        for (int i = 0; i < 100 && !sent.Contains(marker); i++)
        {
            Thread.Sleep(100);
            sent = File.ReadAllText(reports);
        }
        server.Stop();
        File.Delete(reports);
        Assert.Contains("Message: " + marker, sent);
        Assert.Contains("app=Option_Journal user=user1", sent);
        Assert.Contains("Email Address: user@example.com", sent);
    }

    static int FreePort()
    {
        // Binding to port 0 lets the OS pick a free loopback port. The listener is stopped at once
        // so that the server can bind that port.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }
}
