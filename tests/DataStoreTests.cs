/*
 * Tests the settings store and the registration rules against real copies of the template
 * databases. Each test gets its own GUID-named folder under the temp path, because xUnit builds a
 * new class instance per test, and a GlobalControler whose connections point into that folder. A
 * test copies in only the templates it needs, so any database it has not copied is missing.
 * Dispose deletes the folder and everything in it after each test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DorsaVan;
using OptionsApp;
using ZenriVan;
using Xunit;

/// <summary>
/// The settings store (ZenriVan.AppSettings, AppConfigDictionary) over the Jet stand-in and the
/// template databases, and DorsaVan's trial key and registration rules.
/// </summary>
public class DataStoreTests : IDisposable
{
    /// <summary>
    /// The trailing separator matters because file paths are built by plain concatenation, as in
    /// dir + name.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "DataStoreTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
    readonly GlobalControler global;

    public DataStoreTests()
    {
        Directory.CreateDirectory(dir);
        // Only the second DbLocation argument is set, to the temp folder; the missing-file test
        // shows ConOptionsApp opening dir + "OptionsApp.mdb", so nothing opens until a template is
        // copied there.
        global = new GlobalControler(new DbLocation("", dir, "", ""));
    }

    public void Dispose() { Directory.Delete(dir, true); }

    void CopyTemplate(string name)
    {
        // Templates come from the test assembly's base directory. File.Copy does not overwrite, so
        // a file already at the target must be deleted first, as the open-failure test does.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), dir + name);
    }

    [Fact]
    public void FirstRunMakesSerialAndTrialThatIsNotExpired()
    {
        CopyTemplate("RetireApp.mdb");
        // On a freshly copied template, the constructor takes the first-run path: it makes a
        // serial number and a trial registration.
        AppSettings settings = new AppSettings(global.ConRetiresApp, ProductLicese.RPL);

        Assert.False(string.IsNullOrEmpty(settings.SerialNumber));
        Assert.False(settings.SerialNumber.StartsWith("T"));
        Assert.Equal("Trial", settings.RegInfo[0].RegType);
        Assert.False(settings.RegInfo[0].RegExpired);
        Assert.False(settings.Registered);
        // The trial runs ten days from the first run's date; the clock-back case below uses day
        // 11, one day past it.
        Assert.Equal(DateTime.Now.Date.AddDays(10), settings.RegInfo[0].ExpireDate);
    }

    [Fact]
    public void SettingsRegistrationGridWidthsAndConfigSurviveReload()
    {
        CopyTemplate("RetireApp.mdb");
        AppSettings settings = new AppSettings(global.ConRetiresApp, ProductLicese.RPL);
        settings.FirstTime = false;
        settings.EMAIL = "someone@example.org";
        settings.EventReminderDays = 7;
        // UpdateSettingsOnly stores these three fields. Column widths go through a separate pair:
        // GridColumnSave records the grid, then UpdateColumnWidth writes it.
        settings.UpdateSettingsOnly();
        DataGridView grid = new DataGridView { Name = "grdResources" };
        grid.Columns.Add("a", "A");
        grid.Columns.Add("b", "B");
        grid.Columns[0].Width = 55;
        grid.Columns[1].Width = 130;
        settings.GridColumnSave(grid);
        settings.UpdateColumnWidth();
        settings.AppConfig.AddConfigValue("RiskFreeRate", "3.25");
        // The second value under the same key replaces the first, so the reload reads 3.5, not
        // 3.25.
        settings.AppConfig.AddConfigValue("RiskFreeRate", "3.5");

        // A second AppSettings on the same database reads the stored values instead of running
        // first-run again, so the serial and the registration number are unchanged.
        AppSettings reloaded = new AppSettings(global.ConRetiresApp, ProductLicese.RPL);
        Assert.False(reloaded.FirstTime);
        Assert.Equal("someone@example.org", reloaded.EMAIL);
        Assert.Equal(7, reloaded.EventReminderDays);
        Assert.Equal(settings.SerialNumber, reloaded.SerialNumber);
        Assert.Equal(settings.RegInfo[0].RegNumber, reloaded.RegInfo[0].RegNumber);
        Assert.Equal("Trial", reloaded.RegInfo[0].RegType);
        Assert.Equal(3.5, reloaded.AppConfig.GetConfigDouble("RiskFreeRate"));
        // A new grid with the same name and the same two columns gets the saved widths, 55 and
        // 130.
        DataGridView shown = new DataGridView { Name = "grdResources" };
        shown.Columns.Add("a", "A");
        shown.Columns.Add("b", "B");
        reloaded.ApplyGridColumn(shown);
        Assert.Equal(55, shown.Columns[0].Width);
        Assert.Equal(130, shown.Columns[1].Width);
    }

    [Fact]
    public void TemplateOpensWithTheProgramsConnectionStringAndFailedOpenRaisesOleDbException()
    {
        // frmMain.CheckDBConnection restores the templates when opening raises OleDbException.
        Exception missing = Assert.ThrowsAny<Exception>(() => global.ConOptionsApp.Open());
        // The exception type is compared by full name, so the assertion holds only for that exact
        // type and not for a subclass, which ThrowsAny alone would accept.
        Assert.Equal("System.Data.OleDb.OleDbException", missing.GetType().FullName);
        // A file that exists but is not a database fails with the same exception as a missing one.
        File.WriteAllText(dir + "OptionsApp.mdb", "not a database");
        Exception corrupt = Assert.ThrowsAny<Exception>(() => global.ConOptionsApp.Open());
        Assert.Equal("System.Data.OleDb.OleDbException", corrupt.GetType().FullName);

        File.Delete(dir + "OptionsApp.mdb");
        CopyTemplate("OptionsApp.mdb");
        global.ConOptionsApp.Open();
        var cmd = global.ConOptionsApp.CreateCommand();
        cmd.CommandText = "Select DatabaseVersion from tblSystemInfo";
        Assert.Equal(1, cmd.ExecuteScalar());
        global.ConOptionsApp.Close();
    }

    // Only the trial that the program makes itself is used; no key is made here.
    [Fact]
    public void TrialKeyIsValidUntilItsDateAndOnlyForItsProduct()
    {
        CopyTemplate("RetireApp.mdb");
        string key = new AppSettings(global.ConRetiresApp, ProductLicese.RPL).RegInfo[0].RegNumber;
        DateTime today = DateTime.Now.Date;
        // Given the key from the program's own trial and today as the date, the trial is valid
        // (restriction 6) but not registered.
        RegistrationInfo trial = new RegistrationInfo("4821-0937-55", key, ProductLicese.RPL, today);
        Assert.Equal(6, trial.RegRestriction);
        Assert.False(trial.Registered);
        // A last run after the expiry date (clock set back) ends the trial.
        RegistrationInfo clockBack = new RegistrationInfo("", key, ProductLicese.RPL, today.AddDays(11));
        // Past its date the key is still typed Trial, only expired; a key that does not check out
        // is typed Invalid instead, as the loop below shows.
        Assert.Equal("Trial", clockBack.RegType);
        Assert.True(clockBack.RegExpired);

        // The last character is swapped for one that always differs: a key ending in 1 gets 2 and
        // any other ending gets 1, so "...7" becomes "...1".
        string tampered = key.Substring(0, key.Length - 1) + (key.EndsWith("1") ? "2" : "1");
        // The cases are the right key for the wrong product, the altered key, a literal key for
        // JRNL and an empty key; every one must come out Invalid, expired, unregistered and with
        // restriction 0.
        foreach (RegistrationInfo invalid in new[] {
            new RegistrationInfo("4821-0937-55", key, ProductLicese.JRNL, today),
            new RegistrationInfo("4821-0937-55", tampered, ProductLicese.RPL, today),
            new RegistrationInfo("4821-0937-55", "B1234174999", ProductLicese.JRNL, today),
            new RegistrationInfo("4821-0937-55", "", ProductLicese.JRNL, today) })
        {
            Assert.Equal("Invalid", invalid.RegType);
            Assert.True(invalid.RegExpired);
            Assert.False(invalid.Registered);
            Assert.Equal(0, invalid.RegRestriction);
        }
    }
}
