using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using OptionsApp;
using OptionsApp.Controls;
using OptionsDataAccess;
using Xunit;
using static TestDatabase;

// The Watch List screen (MainControlWatchlist) and what it opens: lists and stocks, notes, the
// analysis pane over history from the quote server stand-in, and the watch-list import/export.
// Run under MONO_IOMAP=all and xvfb-run.
public class WatchTests
{
    // Answers the watch-list name dialog with Name while a handler runs; any other dialog it
    // opens on this thread (a message, an error report) is noted in Stray and closed (a message
    // with Message), so a failing path ends the test instead of hanging it.
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Stray = new List<string>();
        public string Name;
        public DialogResult Message = DialogResult.Cancel;

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal).ToList())
                {
                    var name = f as frmNewWatchlist;
                    if (name != null && Name != null)
                    {
                        name.txtNewWatchList.Text = Name;
                        name.AcceptButton.PerformClick();
                        continue;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Stray.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.DialogResult = text != null ? Message : DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    // A screen bound to global with a new watch list (named through its dialog) holding tickers.
    static MainControlWatchlist ScreenWithList(GlobalControler global, string name, params string[] tickers)
    {
        var screen = new MainControlWatchlist();
        screen.SetDataBind(ref global);
        using (var dialogs = new Dialogs { Name = name })
        {
            screen.NewWatchList();
            foreach (string t in tickers)
                screen.AddStockItem(t);
            Assert.Empty(dialogs.Stray);
        }
        return screen;
    }

    static string[] Shown(MainControlWatchlist screen)
    {
        return Field<DataGridView>(screen, "grdWatchStock").Rows.Cast<DataGridViewRow>()
            .Select(r => ((OptionsAppDataSet.tblWatchStockRow)((DataRowView)r.DataBoundItem).Row).TickerId).ToArray();
    }

    // A watch list made with the screen, given two stocks, shows them and keeps them after a
    // restart less the one removed with the Delete key; a note saved for one of them is listed
    // (the notes list failed to draw on Mono).
    [Fact]
    public void NewWatchListShowsItsStocksAndAStockNoteIsListed()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        using (var form = new Form())
        {
            MainControlWatchlist screen = ScreenWithList(global, "Tech", "msft", "T");
            form.Controls.Add(screen);
            form.Show();
            Assert.Equal(new[] { "MSFT", "T" }, Shown(screen));
            Assert.Equal("Tech", Field<ComboBox>(screen, "lstWatch").Text);
            using (var dialogs = new Dialogs { Message = DialogResult.Yes })
            {
                screen.HandleKeyDown(new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "Remove MSFT from the watch list?" }, dialogs.Stray);
            }
            Assert.Equal(new[] { "T" }, Shown(screen));

            // A quote for T arrives; a new note starts at that price.
            global.stockTicker.tblstockticker.FindByTickerId("T").Price = 31.5m;
            using (var note = new frmNewNote(global, "T"))
            {
                note.txtNote.Text = "Breakout above resistance";
                Click(note, "btnSave_Click");
            }
            using (var notes = new frmNotesView(global, "T"))
            {
                notes.Show();
                DataGridView grid = Field<DataGridView>(notes, "grdNotes");
                var row = (OptionsAppDataSet.tblStockTickerNotesRow)((DataRowView)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Row;
                Assert.Equal("Breakout above resistance", row.NoteText);
                Assert.Equal(31.5m, row.NotePrice);
            }
        }

        GlobalControler again = Open(dir);
        var reopened = new MainControlWatchlist();
        reopened.SetDataBind(ref again);
        Assert.Equal(new[] { "T" }, Shown(reopened));
        Assert.Equal("Breakout above resistance", new tblStockTickerNotes(again.ConOptionsApp, "T").tblstockTickerNotes.Cast<OptionsAppDataSet.tblStockTickerNotesRow>().Single().NoteText);
    }

    // The analysis over a date range gives each stock's return between the first and last days
    // of history inside it, and the list's return over the summed prices.
    [Fact]
    public void AnalysisGivesEachStocksReturnFromTheServedHistory()
    {
        var inv = CultureInfo.InvariantCulture;
        var prices = new StringBuilder("AAA 60 0.2 Aaa Corp\nBBB 90 0.2 Bbb Corp\n");
        var days = Enumerable.Range(1, 60).Select(i => DateTime.Today.AddDays(-61 + i))
            .Where(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday).ToList();
        for (int k = 0; k < days.Count; k++)
        {
            prices.AppendLine("AAA " + days[k].ToString("yyyy-MM-dd", inv) + " " + (50 + k).ToString(inv));
            prices.AppendLine("BBB " + days[k].ToString("yyyy-MM-dd", inv) + " " + (100 - 2 * k).ToString(inv));
        }
        string dir;
        GlobalControler global = OpenFresh(out dir);
        File.WriteAllText(dir + "prices.txt", prices.ToString());
        var server = new QuoteServer.Server(dir + "prices.txt", 0);
        server.Start();
        IWebProxy oldProxy = WebRequest.DefaultWebProxy;
        string oldEnv = Environment.GetEnvironmentVariable("http_proxy");
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port, true);
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.Port + "/");
        try
        {
            using (var form = new Form())
            {
                MainControlWatchlist screen = ScreenWithList(global, "Pair", "AAA", "BBB");
                form.Controls.Add(screen);
                form.Show();
                WatchAnalyze analyze = Field<WatchAnalyze>(screen, "watchAnalyze1");
                // From the 6th day of history (k = 5) to today.
                Field<DateTimePicker>(analyze, "txtDateStart").Value = days[5];
                Field<DateTimePicker>(analyze, "txtDateEnd").Value = DateTime.Now;
                // The server has no index history; the stocks' results are still shown.
                foreach (string index in new[] { "chkCompairDow", "chkCompairNAS", "chkCompairSP" })
                    Field<CheckBox>(analyze, index).Checked = true;
                using (var dialogs = new Dialogs())
                {
                    Click(analyze, "btnAnalyze_Click");
                    for (int i = 0; i < 600 && (screen.Analyzing || Field<DataGridView>(analyze, "grdAnalyzeResults").DataSource == null); i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Empty(dialogs.Stray);
                }

                var results = (OptionsAppDataSet.AnalyzeWatchStockDataTable)Field<DataGridView>(analyze, "grdAnalyzeResults").DataSource;
                int last = days.Count - 1;
                var aaa = results.Cast<OptionsAppDataSet.AnalyzeWatchStockRow>().Single(r => r.TickerId == "AAA");
                var bbb = results.Cast<OptionsAppDataSet.AnalyzeWatchStockRow>().Single(r => r.TickerId == "BBB");
                Assert.Equal(days[5], aaa.StartAnalyzeOnDate);
                Assert.Equal(days[last], aaa.EndAnalyzeOnDate);
                Assert.Equal((decimal)(50 + last - 55) / 55, aaa.PercentReturn, 4);
                Assert.Equal((decimal)(100 - 2 * last - 90) / 90, bbb.PercentReturn, 4);
                // The list's return is over the summed prices: 150 - last against 55 + 90.
                Assert.Contains("Total Return: " + ((decimal)(5 - last) / 145).ToString("#0.##%"), Field<Label>(analyze, "lblResults").Text);
            }
        }
        finally
        {
            WebRequest.DefaultWebProxy = oldProxy;
            Environment.SetEnvironmentVariable("http_proxy", oldEnv);
            server.Stop();
        }
    }

    // Analyze pressed before any watch list is loaded does nothing (it read the unloaded list
    // first and failed inside its own error handler).
    [Fact]
    public void AnalyzeWithNoWatchListLoadedDoesNothing()
    {
        using (var analyze = new WatchAnalyze())
        {
            Field<DateTimePicker>(analyze, "txtDateStart").Value = DateTime.Today.AddDays(-10);
            Field<DateTimePicker>(analyze, "txtDateEnd").Value = DateTime.Today;
            Click(analyze, "btnAnalyze_Click");
            Assert.False(analyze.Analyzing);
        }
    }

    // A watch list exported to a file and imported into another list gives the same tickers and
    // names (the import read the column types from the trade table and failed on StockName); the
    // import asks for a watch list, not an account, when none is chosen.
    [Fact]
    public void ExportThenImportGivesTheSameTickers()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        using (var frm = new frmImportExportDataWatch(global, 0))
        using (var dialogs = new Dialogs())
        {
            frm.Show();
            Click(frm, "btnSave_Click");
            Assert.Equal(new[] { "Watch List Selection Required" }, dialogs.Stray);
        }
        ScreenWithList(global, "Source", "IBM", "KO");
        global.watchStock.tblwatchStock.Cast<OptionsAppDataSet.tblWatchStockRow>().Single(r => r.TickerId == "KO").StockName = "Coca-Cola";
        ScreenWithList(global, "Target");
        int source = global.watch.tblwatch.Cast<OptionsAppDataSet.tblWatchRow>().Single(w => w.WatchName == "Source").WatchId;
        int target = global.watch.tblwatch.Cast<OptionsAppDataSet.tblWatchRow>().Single(w => w.WatchName == "Target").WatchId;
        string file = dir + "watch.txt";

        // With smart export on, the file's SYM and SMART columns are not stored on import.
        OptionsApp.Properties.Settings.Default["OptionsSmartExport"] = true;
        try
        {
            foreach (int watchId in new[] { source, target })
            {
                using (var frm = new frmImportExportDataWatch(global, watchId))
                using (var dialogs = new Dialogs())
                {
                    frm.Show();
                    ListBox columns = Field<ListBox>(frm, "lstColumns");
                    foreach (string column in new[] { "TickerId", "StockName" })
                    {
                        columns.SelectedValue = column;
                        Click(frm, "btnAddColumn_Click");
                    }
                    Field<TextBox>(frm, "txtFileLocation").Text = file;
                    if (watchId == target)
                        Field<RadioButton>(frm, "rdImportData").Checked = true;
                    Click(frm, "btnSave_Click");
                    Assert.Empty(dialogs.Stray);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
        }
        finally
        {
            OptionsApp.Properties.Settings.Default["OptionsSmartExport"] = false;
        }

        var imported = global.watchStock.tblwatchStock.Cast<OptionsAppDataSet.tblWatchStockRow>().Where(r => r.WatchId == target).OrderBy(r => r.TickerId).ToList();
        Assert.Equal(new[] { "IBM", "KO" }, imported.Select(r => r.TickerId));
        Assert.Equal("Coca-Cola", imported[1].StockName);
    }
}
