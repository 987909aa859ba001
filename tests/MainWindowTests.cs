using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OptionsApp;
using Xunit;
using static TestDatabase;

// The main window's dialogs: settings, the list editor, the ticker options and the registration
// code. Run under MONO_IOMAP=all and xvfb-run.
public partial class MainWindowTests
{
    // Closes every modal dialog a handler opens on this thread, noting its text (a message box) or
    // its type; a dialog of type T is handed to Answer first.
    internal sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();
        public Action<Form> Answer;
        public DialogResult Reply = DialogResult.Cancel; // to message boxes

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    if (text == null && Answer != null) Answer(f);
                    if (f.Visible) f.DialogResult = text != null ? Reply : DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    // Settings made in the settings dialog are there after a restart; a new database folder gets
    // the current database, is written to DbLocation.xml and is what the program opens next.
    [Fact]
    public void SettingsSurviveARestartAndANewDatabaseFolderIsUsed()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        Assert.True(global.settingsTradeJournal.SystemTray);
        global.settingsTradeJournal.FirstTime = false; // as frmMain does after the first-run splash
        string moved = dir + "Moved" + Path.DirectorySeparatorChar;
        using (var form = new frmSettings(global))
        {
            Click(form, "frmSettings_Load");
            Field<CheckBox>(form, "chkSystemTray").Checked = false;
            Field<CheckBox>(form, "chkPercent").Checked = true;
            Field<TextBox>(form, "txtResearchLink1").Text = "http://research.example/q?s=";
            Field<TextBox>(form, "txtDbLocation").Text = moved;
            Click(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        Assert.True(File.Exists(moved + "OptionsApp.mdb"));
        Assert.Contains(moved, File.ReadAllText(dir + "DbLocation.xml"));

        GlobalControler restarted = Open(moved);
        Assert.False(restarted.settingsTradeJournal.SystemTray);
        Assert.True(restarted.PercentJournalView);
        Assert.Equal("http://research.example/q?s=", restarted.ResearchLink1);
    }

    // A watch list added in the list editor (File > Manage Watch List) shows in the watch-list
    // screen's list.
    [Fact]
    public void WatchListAddedInTheListDialogAppearsInTheWatchListScreen()
    {
        GlobalControler global = OpenFresh();
        using (var lists = new frmSettingsTypeList(global))
        using (var dialogs = new Dialogs { Answer = f => { ((frmNewWatchlist)f).txtNewWatchList.Text = "Energy"; f.AcceptButton.PerformClick(); } })
        {
            lists.SelectedIndex = 0;
            Click(lists, "frmSettings_Load");
            Click(lists, "btnAddNew_Click");
            Assert.Equal(new[] { "frmNewWatchlist" }, dialogs.Seen);
        }
        using (var form = new Form())
        {
            var screen = new MainControlWatchlist();
            screen.SetDataBind(ref global);
            form.Controls.Add(screen);
            form.Show();
            ComboBox lstWatch = Field<ComboBox>(screen, "lstWatch");
            Assert.Contains("Energy", lstWatch.Items.Cast<object>().Select(i => lstWatch.GetItemText(i)));
        }
    }

    // A stock added to a watch list reads "not selected" after a restart, so Research can open
    // (its Yes/No column was left null).
    [Fact]
    public void AStockAddedToAWatchListIsNotSelectedAfterARestart()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        var list = global.watch.tblwatch.NewRow();
        list["WatchName"] = "Tech";
        list["OrderNum"] = 0;
        global.watch.Add(list);
        using (var form = new Form())
        {
            var screen = new MainControlWatchlist();
            screen.SetDataBind(ref global);
            form.Controls.Add(screen);
            form.Show();
            screen.AddStockItem("IBM");
        }

        Assert.False(Open(dir).watchStock.tblwatchStock[0].Selected);
    }

    // The ticker's options dialog starts from the ticker's preferences and OK writes the changes
    // back (it showed zeros and saved nothing).
    [Fact]
    public void TickerOptionsLoadAndSaveThePreferences()
    {
        GlobalControler global = OpenFresh();
        using (var t = new ticker(global))
        {
            t.GetPreferences.Opacity = 0.5;
            using (var dlg = new settingsdlg(t))
            {
                Assert.Equal("50", Field<TextBox>(dlg, "OpacityTextBox").Text);
                Assert.Equal("20000", Field<TextBox>(dlg, "QRefreshTimeTB").Text);
                Field<TextBox>(dlg, "OpacityTextBox").Text = "70";
                Field<TextBox>(dlg, "QRefreshTimeTB").Text = "2x";
                Field<TrackBar>(dlg, "DisplaySpeedTBar").Value = 20;
                Click(dlg, "OnTrackBarScroll");
                Field<ComboBox>(dlg, "cmbDock").SelectedIndex = 2;
                Click(dlg, "OnClickSettingsOK");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(0.7, t.GetPreferences.Opacity, 3);
            Assert.Equal(20, t.GetPreferences.DisplaySpeed);
            Assert.Equal(2, t.GetPreferences.DockType);
            Assert.Equal(20000, t.GetPreferences.RefreshTime);
        }
    }

    // A code that the program's check refuses is not stored: the new user's trial stays.
    [Fact]
    public void AnInvalidRegistrationCodeLeavesTheTrial()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        using (var add = new frmRegistrationAdd(global))
        using (var dialogs = new Dialogs())
        {
            Field<TextBox>(add, "txtRegCode").Text = "B123-NOT-A-CODE";
            Click(add, "btnOK_Click");
            Assert.NotEqual(DialogResult.OK, add.DialogResult);
            Assert.Single(dialogs.Seen);
        }
        Assert.Equal("Trial", Open(dir).settingsTradeJournal.RegInfo[0].RegType);
    }
}
