/*
 * Tests the strategy calculator and the strategy cards through their private handlers. Enter loads
 * a strategy id into CalcInput and types the ticker, the stock price, and each active leg's strike
 * and premium. Result presses calculate and joins the result labels. AddToJournal presses
 * add-to-journal and reads the trade back through a newly loaded GlobalControler. The card test
 * hosts MainControlStrategies in a shown form and clicks one card's link.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorsaVan;
using OptionsApp;
using OptionsApp.Controls;
using OptionsDataAccess;
using Xunit;
using static TestDatabase;

// Trade Strategies screen: the strategy calculator (CalcInput with its CalcOptionPosition legs) and
// the strategy cards (CalStratSum) in MainControlStrategies. Run under MONO_IOMAP=all and xvfb-run.
public class StrategyTests
{
    static void Click(object o, string handler)
    {
        // This class's own Click hides the imported TestDatabase.Click and passes null for both
        // sender and event args.
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, null });
    }

    // The legs' strike box is written and read in the current culture's currency format (en-US here).
    static CalcInput Enter(GlobalControler global, int strategyId, params decimal[] strikeAndPremium)
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        var calc = new CalcInput();
        calc.LoadTradeStrat(strategyId, ref global);
        Field<TextBox>(calc, "txtTicker").Text = "MSFT";
        Field<ZenriVan.CurrencyTextBox>(calc, "txtStockPrice").Value = 47;
        // Only legs with ModeSet belong to the strategy; strikeAndPremium holds a strike and then
        // a premium for each such leg in order, so too few values throw and extra ones are
        // ignored.
        CalcOptionPosition[] legs = Field<CalcOptionPosition[]>(calc, "legs").Where(l => l.ModeSet).ToArray();
        for (int i = 0; i < legs.Length; i++)
        {
            legs[i].StrikePrice = strikeAndPremium[i * 2];
            legs[i].Premium = strikeAndPremium[i * 2 + 1];
        }
        return calc;
    }

    static string Result(CalcInput calc)
    {
        Click(calc, "btnCalculate_Click");
        // The labels are joined in the order max loss, max gain, break even, error, so an empty
        // error label leaves a trailing bar.
        return string.Join("|", new[] { "lblMaxLoss", "lblMaxGain", "lblBreakEven", "lblError" }.Select(n => Field<Label>(calc, n).Text));
    }

    [Fact]
    public void BullCallSpreadGivesMaxLossGainAndBreakEven()
    {
        // Long 45 call at 3.00, short 50 call at 1.50, one contract each, no commission.
        CalcInput calc = Enter(OpenFresh(), 5, 45, 3.00m, 50, 1.50m);
        // A debit of 3.00 - 1.50 = 1.50, times 100 shares, is the 150 loss; the 5-point width
        // gives 500 - 150 = 350 gain; break even is 45 + 1.50 = 46.50.
        Assert.Equal("Max Loss: $150.00|Max Gain: $350.00|Break Even: $46.50|", Result(calc));
    }

    [Fact]
    public void BullPutSpreadMaxLossIsPositive()
    {
        // Short 50 put at 2.50, long 45 put at 1.00: credit 150, risk 350.
        CalcInput calc = Enter(OpenFresh(), 6, 50, 2.50m, 45, 1.00m);
        // The 500 width less the 150 credit is the 350 risk; break even is 50 - 1.50 = 48.50.
        Assert.Equal("Max Loss: $350.00|Max Gain: $150.00|Break Even: $48.50|", Result(calc));
    }

    static OptionsAppDataSet.tblTradeRow AddToJournal(GlobalControler global, out OptionsAppDataSet.tblPositionRow[] positions)
    {
        CalcInput calc = Enter(global, 5, 45, 3.00m, 50, 1.50m);
        int raised = 0;
        // Counted so the test sees the event raised exactly once per click.
        calc.JournalEntryAdded += delegate { raised++; };
        Click(calc, "btnAddJournal_Click");
        Assert.Equal(1, raised);
        GlobalControler reloaded = OpenAgain(global);
        OptionsAppDataSet.tblTradeRow trade = reloaded.trade.tbltrade.Cast<OptionsAppDataSet.tblTradeRow>().Single();
        positions = (OptionsAppDataSet.tblPositionRow[])reloaded.position.tblposition.Select("TradeId = " + trade.TradeId, "OrderNum");
        return trade;
    }

    static GlobalControler OpenAgain(GlobalControler global)
    {
        // Unlike TestDatabase.Open this runs no DBUpgrade; the folder was already upgraded when it
        // was first opened.
        var again = new GlobalControler(global.dbLocation);
        again.LoadSettings();
        again.LoadData();
        return again;
    }

    [Fact]
    public void AddToJournalSavesTradeWithTheStrategy()
    {
        OptionsAppDataSet.tblPositionRow[] positions;
        OptionsAppDataSet.tblTradeRow trade = AddToJournal(OpenFresh(), out positions);
        Assert.Equal((int)StrategyId.BullCallSpread, trade.StrategyId);
        Assert.Equal("MSFT", trade.TickerId);
        Assert.Equal(150m, trade.MaxLoss);
        Assert.Equal(350m, trade.MaxGain);
        // Positions come in OrderNum order: the long 45 leg first with quantity 1, then the short
        // 50 leg with -1.
        Assert.Equal(new[] { 3, 4 }, positions.Select(p => p.PositionTypeId));
        Assert.Equal(new[] { 1, -1 }, positions.Select(p => p.Quantity));
        Assert.Equal(new[] { 45m, 50m }, positions.Select(p => p.StrikePrice));
    }

    [Fact]
    public void SavedOptionLegsKeepTheExpiryMonth()
    {
        OptionsAppDataSet.tblPositionRow[] positions;
        AddToJournal(OpenFresh(), out positions);
        // Compared by month and year only, so the time between saving and this line matters only
        // if it crosses a month's end.
        DateTime expiry = DateTime.Now.AddDays(45);
        Assert.All(positions, p => Assert.Equal(expiry.Month, p.StrikeMonth));
        Assert.All(positions, p => Assert.Equal(expiry.Year, p.StrikeYear));
    }

    // The cards load their pictures from Images beside the running program; under dotnet test that
    // is the test host's folder, so the placeholders built beside the tests are copied there.
    static void PlaceImages()
    {
        string to = Path.Combine(Application.StartupPath, "Images");
        Directory.CreateDirectory(to);
        // Files already present are skipped, since File.Copy throws when the target exists.
        foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images")))
            if (!File.Exists(Path.Combine(to, Path.GetFileName(f))))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
    }

    [Fact]
    public void SelectingACardShowsThatStrategy()
    {
        PlaceImages();
        GlobalControler global = OpenFresh();
        var screen = new MainControlStrategies();
        var form = new Form();
        // Hosted in a shown form before binding, as on the running screen.
        form.Controls.Add(screen);
        form.Show();
        screen.SetDataBind(ref global);
        CalStratSum summary = Field<CalStratSum>(screen, "calStratSum1");
        // The cards sit inside the summary's first child control; Single requires exactly one card
        // for strategy 5.
        CalStratSumItem card = summary.Controls[0].Controls.OfType<CalStratSumItem>().Single(c => c.StrategyId == 5);
        Assert.Equal(global.optionsStrategy.tbloptionsstrategy.FindByStrategyId(5).StrategyName, card.StrategyName);

        Click(card, "lblStrategy_LinkClicked");

        CalcInput calc = Field<CalcInput>(screen, "calcInput1");
        Assert.Equal(5, calc.StrategyId);
        // Child index 0 means the calculator was brought to the front of its container.
        Assert.Equal(0, calc.Parent.Controls.GetChildIndex(calc));
        Assert.Equal("Bullish Trade Strategies - Bull Call Spread - Debit", Field<Label>(screen, "lblTitle").Text);
        Assert.Equal(new[] { 3, 4 }, Field<CalcOptionPosition[]>(calc, "legs").Where(l => l.ModeSet).Select(l => l.PositionTypeId));
        form.Close();
    }
}
