/*
 * Exercises the calendar and journal controls by rendering them into bitmaps and reading pixels,
 * and by raising their protected mouse handlers through small subclasses. Paint draws any control
 * at its current size into a new bitmap, and Marks counts pixels in an inset rectangle that differ
 * from one sampled colour, which is how drawn event text is detected in a yearly-calendar cell.
 * Each test builds its own controls, so no state is shared between them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlphaCalendars;
using JournalEntry;
using Xunit;

// The control libraries (AlphaCalendars, JournalEntry) through their own classes. Run under xvfb-run.
public class LibraryTests
{
    /// <summary>
    /// Subclassing is the only way to reach the protected OnMouseDown, so a test can click a point
    /// without a real mouse.
    /// </summary>
    class ClickableWeek : WeeklyCalendar
    {
        /// <summary>
        /// The arguments are one left click at (x, y) with zero wheel delta.
        /// </summary>
        public void Press(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
    }

    /// <summary>
    /// This uses OnMouseClick rather than OnMouseDown, because that is the handler this row view is
    /// driven through.
    /// </summary>
    class ClickableRow : TradeJournalEntryView
    {
        public void Press(int x, int y) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
    }

    /// <summary>
    /// The caller owns the returned bitmap. Tests that dispose it straight away only want the side
    /// effects of painting, such as layout and row height.
    /// </summary>
    static Bitmap Paint(Control c)
    {
        var bmp = new Bitmap(c.Width, c.Height);
        c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
        return bmp;
    }

    // Pixels inside a rectangle (border left out) whose colour differs from the fill at its centre-bottom.
    static int Marks(Bitmap bmp, int x, int y, int w, int h)
    {
        // The sample sits 4 px in from the bottom-right corner, which is the last column and row
        // the loops scan. That pixel therefore never counts. With x = 560 and w = 38, columns 563
        // to 594 are scanned and the sample is at 594.
        Color fill = bmp.GetPixel(x + w - 4, y + h - 4);
        int n = 0;
        for (int i = x + 3; i < x + w - 3; i++)
            for (int j = y + 3; j < y + h - 3; j++)
                if (bmp.GetPixel(i, j).ToArgb() != fill.ToArgb()) n++;
        // A uniform area, or one 6 px or less wide or high so the loops never run, gives 0.
        return n;
    }

    // Calendars ----------------------------------------------------------------------------------

    [Fact]
    public void CalendarsShowAnEventOnItsDate()
    {
        var day = new DateTime(2024, 3, 15); // a Friday

        // MonthlyCalendar: March 2024 starts its six weeks on Sunday 25 February; the 15th is row 2, column 5.
        var monthly = new MonthlyCalendar { DisplayYear = 2024, DisplayMonth = 3, CustomEventColors = true };
        // CostomFillColor is the property's own spelling. The colour only shows because
        // CustomEventColors was set on the calendar.
        monthly.EventItems.Add(new EventItem(day, "Expiry") { CostomFillColor = Color.Red });
        // Single throws unless the monthly calendar holds exactly one WeeklyCalendar child, so the
        // test depends on that layout.
        WeeklyCalendar grid = monthly.Controls.OfType<WeeklyCalendar>().Single();
        using (Bitmap bmp = Paint(grid))
        {
            // The grid width less 2 px is split into 7 columns, and the height less a 14 px header
            // into 6 rows. The lambda samples 8 px in from a cell's bottom-right corner. With cw =
            // 100, cell(2, 5) reads x = 2 + 500 + 92 = 594.
            int cw = (grid.Width - 2) / 7, ch = (grid.Height - 14) / 6;
            Func<int, int, Color> cell = (row, col) => bmp.GetPixel(2 + col * cw + cw - 8, 14 + row * ch + ch - 8);
            // Column 5 counted from Sunday is the Friday 15th. Column 4, the 14th, must keep its
            // normal colour.
            Assert.Equal(Color.Red.ToArgb(), cell(2, 5).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), cell(2, 4).ToArgb());
        }

        // YearlyCalendar: the event text is written in the March row, in the cell of the 15th only.
        var yearly = new YearlyCalendar { Size = new Size(43 + 1 + 31 * 40, 264), DisplayYear = 2024 };
        var expiry = new EventItem(day, "Expiry");
        yearly.EventItems.Add(expiry);
        // Controls[2] is taken as the March row, so this depends on child order. Day d's cell
        // starts at (d - 1) * 40, putting the 15th at 560 and the 14th at 520. A width of 38 keeps
        // the scan inside one cell.
        Control march = yearly.Controls[2];
        using (Bitmap bmp = Paint(march))
        {
            Assert.True(Marks(bmp, 14 * 40, 0, 38, march.Height) > 0);
            Assert.Equal(0, Marks(bmp, 13 * 40, 0, 38, march.Height));
        }

        // With custom colours on, the date of a removed event paints as a plain day again.
        march.GetType().GetProperty("UseCustomEventColors").SetValue(march, true);
        // The property is set by reflection because it lives on the row control, not on
        // YearlyCalendar.
        yearly.EventItems.Remove(expiry);
        using (Bitmap bmp = Paint(march))
            Assert.Equal(0, Marks(bmp, 14 * 40, 0, 38, march.Height));
    }

    [Fact]
    public void EventItemSurvivesItsTypeConverterRoundTrip()
    {
        var item = new EventItem(new DateTime(2024, 3, 15), "Expiry");
        TypeConverter conv = TypeDescriptor.GetConverter(typeof(EventItem));
        // The converter's string form must carry both the date and the text for the object to come
        // back equal.
        var back = (EventItem)conv.ConvertFromString(conv.ConvertToString(item));
        Assert.Equal(item.EventDate, back.EventDate);
        Assert.Equal(item.EventText, back.EventText);
    }

    [Fact]
    public void YearlyCalendarWrapsALongWordOntoTheNextLines()
    {
        // A 40 x 40 px cell takes three lines of five characters: "ab " breaks at the space, then
        // "cdefghij" must be cut.
        Func<string, int> marks = text =>
        {
            // The height allows 12 rows of 40 px plus 16 px, so each month row gets a 40 px cell.
            var yearly = new YearlyCalendar { Size = new Size(43 + 1 + 31 * 40, 16 + 12 * 40), DisplayYear = 2024 };
            yearly.EventItems.Add(new EventItem(new DateTime(2024, 3, 15), text));
            Control march = yearly.Controls[2];
            using (Bitmap bmp = Paint(march))
                return Marks(bmp, 14 * 40, 0, 38, march.Height);
        };
        // More ink in the cell means the long word spilled onto extra lines rather than being
        // dropped.
        Assert.True(marks("ab cdefghij") > marks("ab"));
    }

    [Fact]
    public void YearlyCalendarRefusesAnOutOfRangeYear()
    {
        var yearly = new YearlyCalendar { DisplayYear = 2020 };
        yearly.DisplayYear = -1;
        // A rejected year falls back to the current year, not to the 2020 set before it.
        Assert.Equal(DateTime.Now.Year, yearly.DisplayYear);
    }

    [Fact]
    public void WeeklyCalendarShowsOtherMonthDaysAgainOnceAllowed()
    {
        // The week of Friday 1 March 2024 starts on Sunday 25 February.
        var week = new ClickableWeek { DisplayDate = new DateTime(2024, 3, 1), SelectedDate = new DateTime(2024, 3, 1), ShowOtherMonth = false };
        // The first paint runs with other-month days hidden, so the second paint has to bring them
        // back.
        Paint(week).Dispose();
        week.ShowOtherMonth = true;
        Paint(week).Dispose();
        // (10, 30) falls in the first column below the header, which is Sunday 25 February.
        week.Press(10, 30);
        Assert.Equal(new DateTime(2024, 2, 25), week.SelectedDate);
    }

    [Fact]
    public void MonthNamesAreSpelledRight()
    {
        var monthly = new MonthlyCalendar { DisplayYear = 2024, DisplayMonth = 2 };
        Assert.Equal("February", monthly.DisplayMonthText);
    }

    [Fact]
    public void ThirdFridayOfMonthIsFoundFromAnyDayOfTheMonth()
    {
        Assert.Equal(new DateTime(2024, 3, 15), DorsaVan.UtilityFunctions.ThirdFridayOfMonth(new DateTime(2024, 3, 28)));
        // This is the edge case where the first Friday is day 1, so the third Friday is the 15th.
        Assert.Equal(new DateTime(2024, 11, 15), DorsaVan.UtilityFunctions.ThirdFridayOfMonth(new DateTime(2024, 11, 1))); // month starts on a Friday
    }

    // Journal panel ------------------------------------------------------------------------------

    [Fact]
    public void JournalPanelSelectsAndExpandsARow()
    {
        // The form is shown so that docking and layout actually run before heights are read.
        using (var form = new Form { Size = new Size(800, 600) })
        {
            var panel = new JournalEntryPanel { Dock = DockStyle.Fill };
            var first = new ClickableRow { EntryID = 1, StockSymbol = "IBM", Dock = DockStyle.Top, Width = 700 };
            var second = new ClickableRow { EntryID = 2, StockSymbol = "MSFT", Dock = DockStyle.Top, Width = 700 };
            panel.Controls.Add(first);
            panel.Controls.Add(second);
            form.Controls.Add(panel);
            form.Show();
            // Painting settles the collapsed height before it is recorded.
            Paint(first).Dispose();
            int collapsed = first.Height;

            first.IsSelected = true;
            // A point 10 px from the bottom-left corner is where the expand button is hit.
            first.Press(10, first.Height - 10); // the expand button
            Paint(first).Dispose();

            Assert.True(first.IsSelected && first.IsExpanded);
            Assert.True(first.ViewTradeData.Visible);
            // Expanding adds the trade-data panel's height plus 20 px to the row.
            Assert.Equal(collapsed + first.ViewTradeData.Height + 20, first.Height);

            // Clicking the second row moves the selection. The panel then reports that row's
            // EntryID.
            second.Press(200, 5);
            Assert.False(first.IsSelected);
            Assert.True(second.IsSelected);
            Assert.Equal(2, panel.SelectedItemID);
        }
    }

    [Fact]
    public void JournalRowColumnsAreWideEnoughForProfitAndMaxRisk()
    {
        // The large amounts make the profit and risk text as wide as these columns must hold.
        var row = new TradeJournalEntryView { Width = 900, TradeProfit = 123456789.12M, MaxRisk = 987654321.98M };
        Paint(row).Dispose(); // the first paint sets the height
        using (Bitmap bmp = Paint(row))
        using (Graphics g = Graphics.FromImage(bmp))
        using (var font = new Font("Arial", 10))
        {
            // The column dividers are the only dark lines running the whole text height right of the strip.
            var dividers = Enumerable.Range(27, row.Width - 30)
                .Where(x => Enumerable.Range(1, row.Height - 3).All(y => bmp.GetPixel(x, y).R < 225)
                            && !Enumerable.Range(1, row.Height - 3).All(y => bmp.GetPixel(x - 1, y).R < 225))
                .ToArray();
            // Text is measured with the 26 px the strip leaves at the left removed from the
            // available width.
            float profit = g.MeasureString("Profit: $" + row.TradeProfit, font, row.Width - 26).Width;
            float risk = g.MeasureString("Max Risk: $" + row.MaxRisk, font, row.Width - 26).Width;
            // A 2 px slack allows for the divider's own width and for rounding.
            Assert.True(dividers[0] + 2 >= 26 + profit, "left column " + (dividers[0] - 26) + " < " + profit);
            Assert.True(dividers[1] + 2 >= dividers[0] + risk, "right column " + (dividers[1] - dividers[0]) + " < " + risk);
        }
    }
}
