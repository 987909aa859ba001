// A short example of the control libraries as a caller uses them: the three calendars carrying a few
// events, an AutoShapeItem, and a journal panel with two trade rows (the first one expanded).
using System;
using System.Drawing;
using System.Windows.Forms;
using AlphaCalendars;
using AlphaDrawing;
using JournalEntry;

class ExampleForm : Form
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new ExampleForm());
    }

    ExampleForm()
    {
        Text = "Control libraries example";
        // The size fits the layout below: the journal ends at 645 + 310 = 955, within 960, and the
        // widest controls end at 10 + 1230 = 1240, within 1250.
        ClientSize = new Size(1250, 960);
        DateTime today = DateTime.Today;

        var monthly = new MonthlyCalendar { Location = new Point(10, 10), Size = new Size(420, 330), ShowNavigation = true, CustomEventColors = true,
                                            DisplayYear = today.Year, DisplayMonth = today.Month };
        var weekly = new WeeklyCalendar { Location = new Point(440, 10), Size = new Size(800, 220), WeeksToDisplay = 2,
                                          ShowNavigation = true, DisplayDate = today };
        var yearly = new YearlyCalendar { Location = new Point(10, 345), Size = new Size(1230, 292) };
        // Each tuple is a day offset from today and a title; for example, (3, "Expiry") lands
        // three days ahead. All three calendars get the same dates, but only the monthly one gets
        // a fill colour.
        foreach (var e in new[] { Tuple.Create(0, "Review trades"), Tuple.Create(3, "Expiry"), Tuple.Create(8, "Earnings") })
        {
            monthly.EventItems.Add(new EventItem(today.AddDays(e.Item1), e.Item2) { CostomFillColor = Color.LightGreen });
            weekly.EventItems.Add(new EventItem(today.AddDays(e.Item1), e.Item2));
            yearly.EventItems.Add(new EventItem(today.AddDays(e.Item1), e.Item2));
        }

        var shape = new AutoShapeItem("Note: roll the June calls") { Location = new Point(440, 250), Size = new Size(220, 60),
                                                                     BackColor = Color.LightYellow, BorderStyle = BorderStyle.FixedSingle };

        var journal = new JournalEntryPanel { Location = new Point(10, 645), Size = new Size(1230, 310), AutoScroll = true };
        journal.Controls.Add(Row(2, today.AddDays(-3), "MSFT", "Put", 1.10M, 0.85M, "Hedge before earnings"));
        var ibm = Row(1, today.AddDays(-10), "IBM", "Call", 2.35M, 3.10M, "Breakout above resistance");
        // The item has nine column values; they appear only if the list view defines matching
        // columns.
        ibm.ViewTradeData.Items.Add(new ListViewItem(new[] { "IBM", "Call", "130/Jun", "2", "$470.00", "$9.95", "$479.95", "$620.00", "$140.05" }));
        journal.Controls.Add(ibm);
        // The width is set after the row joins the panel.
        ibm.ViewTradeData.Width = 1150;
        Shown += (s, e) => { ibm.Refresh(); ibm.IsExpanded = true; }; // the list goes under the text measured by a paint

        Controls.AddRange(new Control[] { monthly, weekly, shape, yearly, journal });
    }

    /// <summary>
    /// Every price figure is derived from the open price. For example, open 1.10 and current 0.85
    /// give target 2.20, stop 0.55, profit (0.85 − 1.10) × 200 = −50.00, maximum risk 220.00 and
    /// maximum reward 440.00.
    /// </summary>
    static TradeJournalEntryView Row(long id, DateTime date, string symbol, string type, decimal open, decimal current, string reason)
    {
        return new TradeJournalEntryView { EntryID = id, EntryDate = date, StockSymbol = symbol, CallType = type, VolitityLevel = "Medium",
                                           AccountType = "Margin", TradeOpenPrice = open, TradeCurrentPrice = current, TradeTargetPrice = open * 2,
                                           TradeStopPrice = open / 2, TradeProfit = (current - open) * 200, MaxRisk = open * 200,
                                           MaxReward = open * 400, ExitOne = "Target reached", ExitTwo = "Stop hit", ReasonForTrade = reason,
                                           Dock = DockStyle.Top };
    }
}
