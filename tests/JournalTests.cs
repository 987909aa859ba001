/*
 * Drives the Trade Journal screen end to end through its private handlers, reached by reflection,
 * against a fresh database per test. Modal dialogs opened by a handler are answered by the Dialogs
 * helper, which polls the open forms on a WinForms timer and applies queued actions in order; any
 * form it did not expect fails the test. Helpers build the standard bull call spread through the
 * real editors, or save trades directly the way the editor does. The tests check profit arithmetic
 * after adding, editing, deleting and refreshing quotes, the plan checklist copy, date-range
 * filtering and advanced sort, an export/import round trip, and strategy matching.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorsaVan;
using OptionsApp;
using OptionsDataAccess;
using Xunit;
using static TestDatabase;

// Trade Journal screen: MainControlJournal driven through its own handlers, with the dialogs it
// opens (frmTrade, frmTradePosition, frmSortAdvanced, frmDateRange, frmImportExportData) answered
// by a timer. Run under MONO_IOMAP=all and xvfb-run.
public class JournalTests
{
    /// <summary>
    /// The journal is docked in a shown 900 by 700 form before SetDataBind, so it lays out and
    /// binds as on screen. The host is returned so Dialogs can leave it alone and the test can
    /// close it.
    /// </summary>
    static MainControlJournal ShowJournal(GlobalControler global, out Form host)
    {
        host = new Form { Width = 900, Height = 700 };
        var journal = new MainControlJournal { Dock = DockStyle.Fill };
        host.Controls.Add(journal);
        host.Show();
        journal.SetDataBind(ref global);
        return journal;
    }

    static object Field(object o, string name)
    {
        // The field may be public or not; a name that does not exist makes GetField return null,
        // and the call then throws NullReferenceException.
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }


    static void Call(object o, string name, params object[] args)
    {
        // With no arguments and a two-parameter method (an event handler), Call passes (null,
        // EventArgs.Empty), so Call(f, "btnSave_Click") runs btnSave_Click(null, EventArgs.Empty).
        // lnkAddPosition_LinkClicked is given explicit nulls because EventArgs.Empty would not
        // convert to its LinkLabel argument type and Invoke would throw.
        MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        if (args.Length == 0 && m.GetParameters().Length == 2)
            args = new object[] { null, EventArgs.Empty };
        m.Invoke(o, args);
    }

    // The numeric editors' Value.
    static void SetValue(object editor, double value)
    {
        PropertyInfo p = editor.GetType().GetProperty("Value");
        // Convert.ChangeType turns the double into whatever type the editor's Value has, for
        // example 3.00 into decimal 3, so callers can always pass doubles.
        p.SetValue(editor, Convert.ChangeType(value, p.PropertyType));
    }

    // Answers the dialogs a handler opens, in order; any other form that shows up (an error
    // report, a message) is noted and closed.
    sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Each step pairs a test for a form with an action on it. Only the head of the queue is
        /// tried, so dialogs must appear in the order they were enqueued.
        /// </summary>
        readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Forms already handled, and the hosts passed in, are never matched or closed again.
        /// </summary>
        readonly HashSet<Form> known = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread whenever messages are pumped, including inside a
        /// modal dialog's own loop. So Tick runs while the handler under test is blocked in
        /// ShowDialog.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Unexpected = new List<string>();

        public Dialogs(params Form[] host)
        {
            foreach (Form f in host) known.Add(f);
            timer.Tick += Tick;
            timer.Start();
        }

        public Dialogs Then<T>(Action<T> act) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
            return this;
        }

        public Dialogs ThenMessage(DialogResult answer)
        {
            // A message box is recognised by the type name of its form, MessageBoxForm. Setting
            // DialogResult on a modal form closes it and makes that value the box's answer.
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer));
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            // The open forms are copied to a list first, because closing a form changes
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form that is not visible yet is not marked known, so a later tick looks at it
                // again once it shows.
                if (known.Contains(f) || !f.Visible)
                    continue;
                known.Add(f);
                if (steps.Count > 0 && steps.Peek().Key(f))
                {
                    Action<Form> act = steps.Dequeue().Value;
                    // BeginInvoke runs the action after Tick returns, from the dialog's message
                    // loop. An action that opens a further dialog then blocks there while later
                    // ticks answer that dialog. A throwing action is recorded and its form closed,
                    // so the caller's ShowDialog still returns instead of hanging.
                    f.BeginInvoke((Action)(() =>
                    {
                        try { act(f); }
                        catch (Exception ex) { Unexpected.Add(ex.ToString()); f.Close(); }
                    }));
                }
                else
                {
                    // An unmatched form, such as an error report, is recorded with its type, title
                    // and child controls' text, then closed.
                    Unexpected.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", f.Controls.OfType<Control>().Select(c => c.Text)));
                    f.Close();
                }
            }
        }

        /// <summary>
        /// This runs when the using block ends, after the handler has returned. It fails the test
        /// if any unexpected form appeared, or if a queued step never met its dialog.
        /// </summary>
        public void Dispose()
        {
            timer.Stop();
            Assert.Empty(Unexpected);
            Assert.Empty(steps);
        }
    }

    // One leg in frmTradePosition: call or put, long or short, strike, open and current price.
    static void FillLeg(frmTradePosition f, int securityType, int action, int qty, decimal strike, double open, double current)
    {
        // Index 1 of the security type is the call (it gives the C suffix). Action 0 is the long
        // side, with a positive quantity; any other action negates it. SelectionChangeCommitted is
        // raised by hand because setting SelectedIndex from code does not raise it.
        Field<ComboBox>(f, "lstSecurityType").SelectedIndex = securityType;
        Field<ComboBox>(f, "lstAction").SelectedIndex = action;
        Call(f, "lstAction_SelectionChangeCommitted");
        SetValue(Field(f, "txtPosQuantity"), action == 0 ? qty : -qty);
        // The symbol joins ticker, strike and C or P, for example XYZ45C for the long call and
        // XYZ50C for the short one; the strike box gets 45.00.
        Field<TextBox>(f, "lstStock").Text = "XYZ" + strike + (securityType == 1 ? "C" : "P");
        Field<ComboBox>(f, "txtStrikePrice").Text = strike.ToString("#.00");
        SetValue(Field(f, "txtPosPrice"), open);
        SetValue(Field(f, "txtCurrentPrice"), current);
        SetValue(Field(f, "txtPosCommision"), 1);
        Call(f, "btnSave_Click");
    }

    // A bull call spread on XYZ: long the 45 call at 3.00 (now 3.50), short the 50 call at 1.50
    // (now 1.25), one contract each, 1.00 commission per leg: 50 + 25 - 2 = 73.
    static void AddBullCallSpread(MainControlJournal journal, Form host)
    {
        // Each lnkAddPosition click opens a modal frmTradePosition and returns only after the
        // timer has answered it. That is why the two leg steps follow the frmTrade step, and the
        // save comes last.
        using (new Dialogs(host)
            .Then<frmTrade>(f =>
            {
                Field<TextBox>(f, "txtTicker").Text = "XYZ";
                Call(f, "lnkAddPosition_LinkClicked", null, null);
                Call(f, "lnkAddPosition_LinkClicked", null, null);
                Call(f, "btnSave_Click");
            })
            .Then<frmTradePosition>(p => FillLeg(p, 1, 0, 1, 45, 3.00, 3.50))
            .Then<frmTradePosition>(p => FillLeg(p, 1, 1, 1, 50, 1.50, 1.25)))
        {
            Call(journal, "AddNewTrade");
        }
    }

    static List<OptionsAppDataSet.tblTradeRow> Shown(MainControlJournal journal)
    {
        // The grid's rows are read in display order and mapped through DataRowView to their
        // tblTradeRow, so the result reflects the journal's current filter and sort.
        EntryList list = Field<EntryList>(journal, "entryList1");
        return list.Rows.Cast<DataGridViewRow>().Select(r => (OptionsAppDataSet.tblTradeRow)((DataRowView)r.DataBoundItem).Row).ToList();
    }

    [Fact]
    public void AddEditDeleteTradeThroughTheEditor()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        Form host;
        MainControlJournal journal = ShowJournal(global, out host);

        AddBullCallSpread(journal, host);
        var row = Shown(journal).Single();
        Assert.Equal("XYZ", row.TickerId);
        Assert.Equal((int)StrategyId.BullCallSpread, row.StrategyId);
        Assert.Equal(73m, row.Profit);
        // Both legs are stored in the position table under the new trade's id.
        Assert.Equal(2, global.position.tblposition.Select("TradeId = " + row.TradeId).Length);
        Assert.Contains("73", Field<Label>(journal, "lblTotal").Text);

        // Edit: the short call's current price goes to 0.25 and the trade is closed.
        Field<EntryList>(journal, "entryList1").Rows[0].Selected = true;
        using (new Dialogs(host)
            .Then<frmTrade>(f =>
            {
                DataGridView legs = Field<DataGridView>(f, "grdPositions");
                ((Position)legs.Rows[1].DataBoundItem).CurrentPrice = 0.25m;
                Field<TextBox>(f, "txtReasonForExit").Text = "target";
                Call(f, "btnSave_Click");
            }))
        {
            Call(journal, "EditSelectedTrade");
        }
        row = Shown(journal).Single();
        Assert.Equal(173m, row.Profit);
        Assert.Equal("target", row.ReasonForExit);

        int tradeId = row.TradeId;
        Field<EntryList>(journal, "entryList1").Rows[0].Selected = true;
        // Deleting asks for confirmation, answered Yes here.
        using (new Dialogs(host).ThenMessage(DialogResult.Yes))
        {
            Call(journal, "DeleteSelectedRow");
        }
        Assert.Empty(Shown(journal));
        // Removing the trade also removes its positions.
        Assert.Empty(global.position.tblposition.Select("TradeId = " + tradeId));
        host.Close();
    }

    // A quote refresh gives the short call a new price: the total follows the trade's new profit.
    [Fact]
    public void TheTotalFollowsAQuoteRefresh()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        Form host;
        MainControlJournal journal = ShowJournal(global, out host);
        AddBullCallSpread(journal, host);
        // The quote's id matches the short call's symbol from FillLeg, XYZ50C. Refreshing at 0.25
        // should give the same 173 that the manual edit gives.
        var option = global.optionSymbol.tblOptionSymbols.NewtblOptionSymbolsRow();
        option.OptionId = "XYZ50C";
        option.OptionPrice = 0.25m;
        global.optionSymbol.tblOptionSymbols.AddtblOptionSymbolsRow(option);

        // The refresh is called like an event handler, with null arguments.
        global.UpdatePositionsAndTrade(null, null);

        Assert.Equal(173m, Shown(journal).Single().Profit);
        Assert.Contains("173", Field<Label>(journal, "lblTotal").Text);
        host.Close();
    }

    // A new trade saved through the editor gets its copy of the plan; a tick made on edit is saved.
    [Fact]
    public void TradeCarriesThePlanChecklist()
    {
        string dir;
        // The folder is kept so the same database files can be reopened at the end.
        GlobalControler global = TestDatabase.OpenFresh(out dir);
        // One plan step, Entry, is saved first so its TradePlanId exists for the rule Stop set
        // that hangs under it.
        var step = global.tradePlan.tbltradePlan.AddtblTradePlanRow("Entry", 1, true, "");
        global.tradePlan.Update();
        global.tradePlanRule.tbltradePlanRule.AddtblTradePlanRuleRow("Stop set", 1, step.TradePlanId);
        global.tradePlanRule.Update();
        Form host;
        MainControlJournal journal = ShowJournal(global, out host);
        AddBullCallSpread(journal, host);

        Field<EntryList>(journal, "entryList1").Rows[0].Selected = true;
        using (new Dialogs(host).Then<frmTrade>(f =>
        {
            var plan = Field<OptionsApp.Controls.TradePlan>(f, "tradePlan1");
            ((TreeControl.Tree.Node)plan.treeView1.Nodes[0].Nodes[0].Tag).CheckState = CheckState.Checked;
            Call(f, "btnSave_Click");
        }))
        {
            Call(journal, "EditSelectedTrade");
        }
        int tradeId = Shown(journal).Single().TradeId;
        host.Close();

        // Reopening from the same folder shows the copies were written to the database, not only
        // held in memory. The rule copy points at the step copy's own id.
        GlobalControler again = TestDatabase.Open(dir);
        var stepCopy = again.tradePlanTrade.tbltradePlanTrade.Cast<OptionsAppDataSet.tblTradePlanTradeRow>().Single();
        var ruleCopy = again.tradePlanRuleTrade.tbltradePlanRuleTrade.Cast<OptionsAppDataSet.tblTradePlanRuleTradeRow>().Single();
        Assert.Equal(new object[] { tradeId, "Entry", false }, new object[] { stepCopy.TradeId, stepCopy.TradePlanDesc, stepCopy.TradePlanCompleted });
        Assert.Equal(new object[] { stepCopy.TradePlanTradeId, "Stop set", true }, new object[] { ruleCopy.TradePlanTradeId, ruleCopy.TradePlanRuleDesc, ruleCopy.TradePlanRuleCompleted });
    }

    static Position Leg(string symbol, PositionTypId type, decimal qty, decimal open, decimal strike, DateTime exit, decimal exitPrice)
    {
        // Option legs get a strike month two months ahead; a strike of 0 marks a stock leg, with
        // month and year 0.
        DateTime month = DateTime.Today.AddMonths(2);
        bool option = strike > 0;
        // Going by the commission example in PositionSpreadAndImportSlips, a leg built here has no
        // commissions and a current price equal to its open price.
        return new Position(0, 0, symbol, (int)type, qty, open, strike, 0, open, exitPrice, option ? month.Month : 0, option ? month.Year : 0, exit, 0);
    }

    // A trade saved the way the editor saves it.
    static TradeSpread Save(GlobalControler global, string ticker, DateTime enter, DateTime exit, params Position[] legs)
    {
        // The legs are added before SetStrategyId, which matches on them, and the trade is saved
        // before its positions.
        var ts = new TradeSpread();
        ts.NewTrade(global.trade);
        ts.TickerId = ticker;
        ts.AccountId = global.Accounts.tblaccount[0].AccountId;
        ts.EnterDate = enter;
        ts.ExitDate = exit;
        foreach (Position leg in legs)
            ts.Positions.Add(leg);
        ts.SetStrategyId(global.optionsStrategy);
        ts.SaveTrade(global.trade);
        ts.SaveUpdatePositions(global.position);
        return ts;
    }

    [Fact]
    public void DateRangeAndAdvancedSortFilterTheList()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        // Three one-leg stock trades, entered on 10 January, 10 March and 10 June 2020, each
        // closed five days later.
        foreach (var t in new[] { Tuple.Create("CCC", 1), Tuple.Create("BBB", 3), Tuple.Create("AAA", 6) })
        {
            DateTime enter = new DateTime(2020, t.Item2, 10);
            Save(global, t.Item1, enter, enter.AddDays(5), Leg(t.Item1, PositionTypId.StockLong, 100, 10, 0, enter.AddDays(5), 11));
        }
        Form host;
        MainControlJournal journal = ShowJournal(global, out host);
        Field<RadioButton>(journal, "rdSortDesc").Checked = true;

        using (new Dialogs(host).Then<frmDateRange>(f =>
        {
            f.txtStart.Value = new DateTime(2020, 2, 1);
            f.txtEnd.Value = new DateTime(2020, 7, 1);
            Call(f, "btnSave_Click");
        }))
        {
            // Choosing view 3 opens frmDateRange. The range 1 February to 1 July keeps March and
            // June, and the descending sort puts AAA (June) before BBB (March).
            Field<ComboBox>(journal, "lstView").SelectedIndex = 3;
        }
        Assert.Equal(new[] { "AAA", "BBB" }, Shown(journal).Select(r => r.TickerId));

        using (new Dialogs(host).Then<frmSortAdvanced>(f =>
        {
            Field<CheckBox>(f, "chkAdvancedSortEnabled").Checked = true;
            Field<ComboBox>(f, "lstSortByColumn").SelectedValue = "TickerId";
            Field<ComboBox>(f, "lstSortDirection").SelectedIndex = 0;
            Call(f, "btnAddSort_Click");
            Call(f, "btnSave_Click");
        }))
        {
            // Once advanced sort by TickerId is on, the order changes to BBB then AAA, and the
            // plain direction buttons are disabled.
            Call(journal, "btnAdvanceSort_Click");
        }
        Assert.Equal(new[] { "BBB", "AAA" }, Shown(journal).Select(r => r.TickerId));
        Assert.False(Field<RadioButton>(journal, "rdSortDesc").Enabled);
        host.Close();
    }

    static void ImportExport(GlobalControler global, bool export, string file)
    {
        // The same columns, in the same order, are used for export and import, so the file's
        // fields line up both ways.
        var columns = new[] { "Trade.TickerId", "Trade.EnterDate", "Position.Symbol", "Position.Quantity", "Position.OpenPrice",
            "Position.CurrentPrice", "Position.StrikePrice", "Position.ExpireDate", "Position.ExitPrice", "Position.ExitDate" };
        // The form is shown modelessly and registered as known, so only pop-ups raised during the
        // save are caught as unexpected.
        var f = new frmImportExportData(global);
        using (new Dialogs(f))
        {
            f.Show();
            Field<RadioButton>(f, export ? "rdExportTradeData" : "rdImportData").Checked = true;
            Field<ComboBox>(f, "lstAccountId").SelectedValue = global.Accounts.tblaccount[0].AccountId;
            Field<TextBox>(f, "txtFileLocation").Text = file;
            foreach (string column in columns)
            {
                Field<ListBox>(f, "lstColumns").SelectedValue = column;
                Call(f, "btnAddColumn_Click");
            }
            Call(f, "btnSave_Click");
            // A successful save leaves DialogResult set to OK.
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }

    static string Describe(GlobalControler global)
    {
        // Each trade, sorted by ticker, is written out with its strategy, dates and every leg's
        // fields but no ids. So two databases compare equal when their trades match.
        return string.Join("; ", global.trade.tbltrade.Cast<OptionsAppDataSet.tblTradeRow>().OrderBy(t => t.TickerId).Select(t =>
        {
            var ts = new TradeSpread(t, global.position.tblposition);
            return t.TickerId + " " + ts.StrategyId + " " + t.EnterDate.ToShortDateString() + " " + ts.ExitDate.ToShortDateString() + " "
                + string.Join(",", ts.Positions.Select(p => p.Symbol + "/" + p.PositionTypeId + "/" + p.Quantity + "/" + p.OpenPrice + "/" + p.StrikePrice
                    + "/" + p.StrikeMonth + "/" + p.StrikeYear + "/" + p.ExitPrice + "/" + p.ProfitOrLoss));
        }));
    }

    // One-leg trades: the file has one line per leg and import makes one trade of each line.
    [Fact]
    public void ExportThenImportGivesTheSameTrades()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        global.DateRangeStart = new DateTime(2020, 1, 1);
        DateTime enter = new DateTime(2020, 3, 2);
        Save(global, "XYZ", enter, enter.AddDays(9), Leg("XYZ", PositionTypId.StockLong, 100, 10, 0, enter.AddDays(9), 12));
        Save(global, "QRS", enter, DateTime.MinValue, Leg("QRSAI", PositionTypId.CallLong, 2, 1.5m, 45, DateTime.MinValue, 0));
        // Month code M is a January put.
        Save(global, "TUV", enter, DateTime.MinValue, Leg("TUVMI", PositionTypId.PutLong, 1, 2, 45, DateTime.MinValue, 0));
        string file = Path.Combine(Path.GetTempPath(), "journal-" + Guid.NewGuid().ToString("N") + ".txt");

        ImportExport(global, true, file);
        // Three one-leg trades give three lines in the file.
        Assert.Equal(3, File.ReadAllLines(file).Length);
        GlobalControler other = TestDatabase.OpenFresh();
        ImportExport(other, false, file);

        Assert.Equal(Describe(global), Describe(other));
    }

    // Slips mended in what the journal shows and imports.
    [Fact]
    public void PositionSpreadAndImportSlips()
    {
        // A closed leg pays its exit commission once: 100 shares 10 -> 12, commissions 5 and 7.
        var closed = new Position(0, 0, "XYZ", (int)PositionTypId.StockLong, 100, 10, 0, 5, 12, 12, 0, 0, DateTime.Today, 7);
        // 100 x (12 - 10) = 200, less commissions of 5 and 7, gives 188.
        Assert.Equal(188m, closed.ProfitOrLoss);

        var ts = new TradeSpread { ExitStrategySecondary = "trail stop", StartStockPrice = 40, CurrentStockPrice = 45, TargetStockPrice = 45 };
        Assert.Equal("trail stop", ts.ExitStrategySecondary);
        // With the current price already at the 45 target, the difference is 0 percent.
        Assert.Equal(0m, ts.PriceTargetDiffPercent);

        string file = Path.GetTempFileName();
        File.WriteAllLines(file, new[] { "Symbol", "XYZ" });
        var table = new DataTable();
        table.Columns.Add("Position.Symbol");
        // The file's header says Symbol while the table column is Position.Symbol. The import
        // still fills that column, and the header line makes no row.
        DataImportExport.ImportTabFile(file, table.DefaultView, true);
        Assert.Equal("XYZ", table.Rows.Cast<DataRow>().Single()[0]);
    }

    [Fact]
    public void StrategyMatchingForShortStockBearCallButterflyAndCondors()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        Func<Position[], TradeSpread> spread = legs =>
        {
            var ts = new TradeSpread();
            foreach (Position leg in legs)
                ts.Positions.Add(leg);
            ts.SetStrategyId(global.optionsStrategy);
            return ts;
        };
        // A positive quantity makes a long call and a negative one a short call; every leg opens
        // at 1 and has no exit.
        Func<decimal, decimal, Position> call = (qty, strike) => Leg("XYZ", qty > 0 ? PositionTypId.CallLong : PositionTypId.CallShort, qty, 1, strike, DateTime.MinValue, 0);

        Assert.Equal(StrategyId.ShortStock, spread(new[] { Leg("XYZ", PositionTypId.StockShort, -100, 10, 0, DateTime.MinValue, 0) }).StrategyId);
        // Long the 50 call and short the 45 call makes a bear call spread.
        Assert.Equal(StrategyId.BearCallSpread, spread(new[] { call(1, 50), call(-1, 45) }).StrategyId);
        Assert.Equal(StrategyId.LongButterfly, spread(new[] { call(1, 40), call(-2, 45), call(1, 50) }).StrategyId);
        Assert.Equal(StrategyId.LongCondor, spread(new[] { call(1, 40), call(-1, 45), call(-1, 50), call(1, 55) }).StrategyId);
        // The legs arrive out of strike order: short 40, long 45, long 50, short 55. Matching
        // still finds a short condor and leaves the positions sorted by strike.
        TradeSpread shortCondor = spread(new[] { call(1, 45), call(-1, 40), call(-1, 55), call(1, 50) });
        Assert.Equal(StrategyId.ShortCondor, shortCondor.StrategyId);
        Assert.Equal(new decimal[] { 40, 45, 50, 55 }, shortCondor.Positions.Select(p => p.StrikePrice));

        // A condor whose last leg is bigger than the rest.
        var uneven = new TradeSpread { StrategyId = StrategyId.LongCondor };
        foreach (Position leg in new[] { call(1, 40), call(-1, 45), call(-1, 50), call(2, 55) })
            uneven.Positions.Add(leg);
        Assert.Equal("Same number of contracts required for all positions", uneven.ErrorMessage);
    }
}
