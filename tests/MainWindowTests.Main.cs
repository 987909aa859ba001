using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OptionsApp;
using Xunit;
using static TestDatabase;

// frmMain's own handlers (the main window is created but not shown; its data is a fresh
// database as TestDatabase opens it).
public partial class MainWindowTests
{
    internal static frmMain MainWindow(GlobalControler global)
    {
        var main = new frmMain();
        typeof(frmMain).GetField("global", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, global);
        return main;
    }

    static void Invoke(object o, string name, params object[] args)
    {
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
    }

    // Tools > Backup Database keeps a copy; Tools > Restore Database answered "No" brings back the
    // latest backup (by write time: it went by access time, so a backup read later won) and
    // reloads it, with the trade deleted since.
    [Fact]
    public void BackupThenRestoreGivesTheSameTrades()
    {
        string dir;
        GlobalControler global = OpenFresh(out dir);
        var trade = global.trade.tbltrade.NewtblTradeRow();
        trade.TickerId = "KEEP";
        trade.AccountId = global.Accounts.tblaccount[0].AccountId;
        trade.EnterDate = DateTime.Today;
        global.trade.tbltrade.AddtblTradeRow(trade);
        global.trade.Update();
        frmMain main = MainWindow(global);
        using (var dialogs = new Dialogs { Reply = DialogResult.No })
        {
            Click(main, "backupDatabaseToolStripMenuItem_Click");
            Assert.Equal("Select the location and file name to save backup database", dialogs.Seen.First());

            trade.Delete();
            global.trade.Update();
            // An older backup without the trade, read after the new one was written.
            string old = global.dbLocation.UsersDbBackupLocation + "Older.mdb";
            File.Copy(global.dbLocation.UsersDbLocationString + "OptionsApp.mdb", old);
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-1));
            File.SetLastAccessTime(old, DateTime.Now.AddHours(1));

            Click(main, "restoreDatabaseToolStripMenuItem_Click");
            while (TestDatabase.Field<BackgroundWorker>(main, "LoadDataWorker").IsBusy)
                Application.DoEvents();
            Application.DoEvents();
        }
        Assert.Equal(new[] { "KEEP" }, global.trade.tbltrade.Cast<OptionsDataAccess.OptionsAppDataSet.tblTradeRow>().Select(r => r.TickerId).ToArray());
    }

    // frmMain hides the load splash once the data is in (after a restore or a new data folder);
    // the window behind it is usable again (under Mono it stayed disabled).
    [Fact]
    public void HidingTheLoadSplashLeavesTheMainWindowEnabled()
    {
        using (var owner = new Form())
        using (var splash = new frmSplash())
        using (var timer = new Timer { Interval = 100 })
        {
            owner.Show();
            timer.Tick += (s, e) => { timer.Stop(); splash.Hide(); };
            timer.Start();
            splash.ShowDialog();
            Assert.True(owner.Enabled);
        }
    }

    // A registration check that failed reaches its handler with an error and no result: it is
    // logged (reading e.Result threw out of the handler).
    [Fact]
    public void AFailedRegistrationCheckIsLogged()
    {
        frmMain main = MainWindow(OpenFresh());
        ConstructorInfo ctor = typeof(OptionsApp.MainServices.ValidRegistrationCompletedEventArgs).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0];
        var failed = ctor.Invoke(new object[] { null, new System.Net.WebException("refused"), false, null });
        using (var dialogs = new Dialogs())
        {
            Invoke(main, "webservice_ValidRegistrationCompleted", main, failed);
            Assert.Empty(dialogs.Seen);
        }
    }

    // The saved view is reopened after the data loads, the retirement view (7) too: it opened the
    // journal.
    [Fact]
    public void TheSavedRetirementViewReopens()
    {
        GlobalControler global = OpenFresh();
        global.SelectMenuMode = 7;
        frmMain main = MainWindow(global);
        using (var dialogs = new Dialogs())
            Invoke(main, "LoadDataWorker_RunWorkerCompleted", main, new RunWorkerCompletedEventArgs(true, null, false));
        Assert.Equal(7, global.SelectMenuMode);
        Assert.True(Field<UserControl>(main, "mainControlRetirement").Enabled);
        Assert.False(Field<UserControl>(main, "mainControlJournal").Enabled);
        TestDatabase.Field<Timer>(main, "timerUpdateStockData").Stop();
    }
}
