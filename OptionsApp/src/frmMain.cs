/*
 * Runs the trade journal's main window. Main starts it as a single-instance application. Load
 * prepares the per-user data folder and databases, builds the shared GlobalControler and loads its
 * data on LoadDataWorker; that worker's completion binds the data into the eight view controls in
 * pnlMain, and OpenMainControl shows one of them at a time. A 5-second timer counts down the
 * refresh period and then LoadStockWebData fetches quotes; its completion writes them into stock
 * and option rows, saves them, starts LoadStockHistoryData and restarts the countdown. Dispose
 * saves settings and tables and writes a dated automatic backup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DorsaVan;
using OptionsDataAccess;
using Microsoft.VisualBasic.ApplicationServices;
using System.Xml.Serialization;
using System.Threading;
using OptionsApp.Properties;
using System.Globalization;
using System.Linq;

namespace OptionsApp
{
    public partial class frmMain : frmABaseForm
    {
        /// <summary>
        /// Shared controller holding settings, tables, connection state and refresh counters. Load
        /// creates it and every view control receives it through SetDataBind. It stays null until
        /// Load reaches its constructor, which is why Dispose checks it before saving.
        /// </summary>
        private GlobalControler global;
        /// <summary>
        /// The ticker window opened by StartTicker. The field is not cleared when that window
        /// closes, so StartTicker also relies on global.tickerStarted, which frmTicker_Disposed
        /// resets.
        /// </summary>
        ticker frmTicker;

        /// <summary>
        /// Set when the first command-line argument is exactly "true". It skips the registration
        /// prompt for unregistered copies, the splash wait and the saved window state.
        /// frmMain_Activated hides the form once and then clears it.
        /// </summary>
        bool startInSystemTray = false;
        /// <summary>
        /// Kept in a field because the update result arrives later in
        /// webservice_UpgradeAvailableCompleted, which reads it to decide whether to report "no
        /// updates". Any later CheckUpdates call overwrites it, including the one made from
        /// webservice_ValidRegistrationCompleted.
        /// </summary>
        bool displayUpgradeResults = false;

        /// Entry point for Application
        [System.STAThread()]
        private static void Main()
        {
            // Visual styles must be enabled before the first control is created, so this runs
            // before new frmMain.
            Application.EnableVisualStyles();

            //  This resets the format of dates to avoid the "yyyy-mm-dd hh:mm" that SQL use by default
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);

            //  This prevents multiple instances of application and also adds options to command line argument
            //  System_Startup sets up the server for next instance startup.
            StartupNextInstanceEventHandler _startUpNextInstance = OnAppStartupNextInstance;
            // The next-instance handler is attached before Run, so a second launch can reach the
            // running form as soon as the application starts.
            SingleInstanceApplication singleInstance = new SingleInstanceApplication();
            singleInstance.StartupNextInstance += _startUpNextInstance;
            // The form is kept in the static mainForm field because the static next-instance
            // handler has no other way to reach it.
            mainForm = new frmMain();
            singleInstance.Run(mainForm);
        }

        /// <summary>
        /// Written once in Main and read only by OnAppStartupNextInstance.
        /// </summary>
        private static Form mainForm;
        /// <summary>
        /// Brings the running window back when the application is launched again. A minimized
        /// window is set to Normal first, Show undoes a Hide done by tray mode, and Activate brings
        /// the window to the foreground.
        /// </summary>
        private static void OnAppStartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            // Query mainform and manipulate accordingly
            if (mainForm.WindowState == FormWindowState.Minimized)
            {
                // Only a minimized window is changed, so a maximized window stays maximized when
                // it is brought back.
                mainForm.WindowState = FormWindowState.Normal;
            }
            mainForm.Show();
            mainForm.Visible = true;
            mainForm.Activate();
        }

        /// <summary>
        /// One splash form is reused as a modal wait screen by Load, the settings handlers and
        /// restore. ShowDialog blocks the caller while still pumping messages, so
        /// LoadDataWorker_RunWorkerCompleted can run and hide it, which ends the wait. During a
        /// first run it is left open for the user to close.
        /// </summary>
        frmSplash formSplash = new frmSplash();

        /// <summary>
        /// Only builds the designer controls. All data setup waits for Load, because the data
        /// folder and GlobalControler are not ready yet.
        /// </summary>
        public frmMain()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // global does not exist yet, so no registration name or version can be passed. The
                // error is reported and then rethrown, so startup fails instead of showing a
                // half-built form.
                ErrorHandle.SendError(ex, "", "InitializeComponent", 0);
                throw;
            }
        }

        /// <summary>
        /// Startup sequence, and the order matters. The data folder and database files must exist
        /// before GlobalControler is built. The connection is probed and repaired before DBUpgrade
        /// and LoadSettings touch the database. The data load starts only after settings are
        /// loaded, because its completion handler reads the refresh period and the saved view.
        /// Dialogs shown later in this method are modal, so the background load can finish while
        /// they are open.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Breadcrumb trail: each stage appends a marker before it runs, and the catch at the
            // end logs the whole string, so the last marker shows which stage threw. The markers
            // are labels only and are not in numeric order.
            StringBuilder sb = new StringBuilder(200);
            string[] commandLineArgs = Environment.GetCommandLineArgs();

            try
            {
                sb.Append(",21");

                // Element 0 is the program path, so the first user argument sits at index 1. The
                // match is exact and case-sensitive, so "True" does not start in the tray.
                if (commandLineArgs.Length >= 2)
                {
                    if (commandLineArgs[1] == "true")
                    {
                        startInSystemTray = true;
                    }
                }

                sb.Append(",1");

                // Runs before any data setup, so the resolution warning can appear even if the
                // database steps later fail.
                CheckScreenResolution();

                sb.Append(",2");

                //// FILE LOCATIONS

                DbLocation dbLocation;

                // The trailing backslash lets every later path be built by appending a file or
                // folder name directly.
                string userDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TradeJournal\\";

                if (!Directory.Exists(userDataPath))
                {
                    sb.Append(",3");
                    Directory.CreateDirectory(userDataPath);
                }

                if (File.Exists(userDataPath + "DbLocation.xml"))
                {
                    sb.Append(",4");
                    // An existing location file wins over the defaults, so a database location
                    // chosen earlier is kept across restarts.
                    XmlSerializer serial = new XmlSerializer(typeof(DbLocation));
                    Stream reader = File.OpenRead(userDataPath + "DbLocation.xml");
                    dbLocation = (DbLocation)serial.Deserialize(reader);
                    reader.Close();

                    // FOR FORMAT EXISTING USERS UPDATE
                    if (dbLocation.UserSettingsLocationData == "")
                    {
                        // A stored location with an empty data path is completed with the Data
                        // subfolder and written back, so the next start reads a full value and
                        // skips this step.
                        dbLocation.UserSettingsLocationData = userDataPath + "Data\\";
                        dbLocation.Serialize(dbLocation.UserSettingsLocationString);
                    }
                }
                else
                {
                    sb.Append(",5");
                    // With no location file, the database, backup and data paths all default into
                    // the per-user folder, with Backup and Data as subfolders. The result is saved
                    // at once so later starts take the branch above.
                    dbLocation = new DbLocation(userDataPath, userDataPath, userDataPath + "Backup\\", userDataPath + "Data\\");
                    dbLocation.Serialize(dbLocation.UserSettingsLocationString);
                    sb.Append(",6");
                }

                sb.Append(",7");
                // The quote and history workers are handed this folder, so it must exist before
                // they run.
                if (!Directory.Exists(dbLocation.UserSettingsLocationData))
                {
                    Directory.CreateDirectory(dbLocation.UserSettingsLocationData);
                }

                // IF USERS DATABASE DOESN'T EXIST IN SETTINGS LOCATION THEN COPY MAIN ONE TO THIS LOCATION
                sb.Append(",8");
                // Copied only when missing and without overwrite, so an existing user database is
                // not replaced here; the installed file in the startup folder serves as the
                // template. CheckDBConnection is the place that does overwrite.
                if (!File.Exists(dbLocation.UsersDbLocationString + "OptionsApp.mdb"))
                {
                    File.Copy(Application.StartupPath + "\\OptionsApp.mdb", dbLocation.UsersDbLocationString + "OptionsApp.mdb");
                }

                sb.Append(",9");
                // The retirement database follows the same rule, so after this step both files
                // exist in the database folder.
                if (!File.Exists(dbLocation.UsersDbLocationString + "RetireApp.mdb"))
                {
                    File.Copy(Application.StartupPath + "\\RetireApp.mdb", dbLocation.UsersDbLocationString + "RetireApp.mdb");
                }

                // CREATE COMMON CLASSES USED THROUGHOUT APP

                sb.Append(",10");
                // Built only after both files are in place. The ConnectionChanged subscription
                // invalidates the form, and frmMain_Paint then copies global.ConnectionStatus into
                // the status bar.
                global = new GlobalControler(dbLocation);
                global.ConnectionChanged += quotes_ConnectionStatusChanged;

                sb.Append(",11");
                // Probing before DBUpgrade means a database that fails to open is replaced from
                // the installed templates first, so the upgrade works on the fresh copy rather
                // than the one that failed.
                CheckDBConnection();

                // IN CASE OLD TABLE STRUCTURE THIS FIXES IT 7/16/04
                sb.Append(",11.5"); 
                // Only the constructor call matters here; the object is not kept.
                new DBUpgrade(global.ConOptionsApp, false);

                sb.Append(",12");
                // LOAD USERS SETTINGS
                global.LoadSettings();

                sb.Append(",13");
                // Started without an argument, so DoWork takes the plain LoadData path rather than
                // a reload.
                LoadDataWorker.RunWorkerAsync();

                sb.Append(",14");

                // Runs an update check when the last recorded update is more than a month old. A
                // value 40 days back plus one month already lies in the past, so the check runs; a
                // value 10 days back does not trigger it. CheckUpdates then overwrites LASTUPDATED
                // with the server's date.
                if (global.settingsTradeJournal.LASTUPDATED.AddMonths(1) < System.DateTime.Now)
                {
                    sb.Append(",15");
                    CheckUpdates(false);
                }

                // PLUGIN RETIREMENT
                sb.Append(",16");
                // The application-wide switch decides whether the retirement tool is offered at
                // all. Only when it is on does the user's ViewRetirement choice control the menu
                // check and the toolbar button; otherwise both are hidden, so the toggle cannot be
                // reached.
                if (Settings.Default.RetirementPlannerEnabled == true)
                {
                    retirementPluginToolStripMenuItem.Checked = global.ViewRetirement;
                    btnRetirement.Visible = global.ViewRetirement;
                }
                else
                {
                    retirementPluginToolStripMenuItem.Visible = false;
                    btnRetirement.Visible = false;
                }

                if (global.settingsTradeJournal.FirstTime == true)
                {
                    sb.Append(",17");
                    // On the first run the splash is shown modally with the first-run flag.
                    // LoadDataWorker_RunWorkerCompleted leaves it open while FirstTime is still
                    // true, so it stays until the user closes it.
                    formSplash.firsttime = global.settingsTradeJournal.FirstTime;
                    formSplash.ShowDialog();

                    // FirstTime is cleared for both settings objects only after the splash closes,
                    // and it is saved straight away so the next start skips this branch.
                    global.settingsTradeJournal.FirstTime = false;
                    global.settingsTradeJournal.UpdateSettingsOnly();

                    global.settingsRetirementPlanner.FirstTime = false;
                    global.settingsRetirementPlanner.UpdateSettingsOnly();
                }

                sb.Append(",18");
                // The prompt appears for an unregistered copy unless starting in the tray. It also
                // appears, even in tray mode, when the first registration entry has expired.
                // RegInfo must hold at least one entry here.
                if ((global.settingsTradeJournal.Registered == false && startInSystemTray == false) ||
                        global.settingsTradeJournal.RegInfo[0].RegExpired == true)
                {
                    // The dialog receives global by reference and can change the registration
                    // settings that the check below reads.
                    frmRegistration frmReg = new frmRegistration(ref global);
                    frmReg.Owner = this;

                    DialogResult clickResult = frmReg.ShowDialog();

                    // Cancelling registration stops a running quote fetch and disposes the form,
                    // whose Dispose override saves settings and writes the automatic backup.
                    if (clickResult == DialogResult.Cancel)
                    {
                        // INFORM STOCK QUOTE ENGINE TO STOP DOING GET QUOTES
                        // TO STOP WHEN USER CLICKS CANCEL FROM REGISTRATION
                        if (this.LoadStockWebData.IsBusy == true)
                        {
                            this.LoadStockWebData.CancelAsync();
                        }
                        this.Dispose();
                    }

                    // Read after the dialog closes, so a copy that was just registered gets an
                    // immediate update check.
                    if (global.settingsTradeJournal.Registered)
                    {
                        sb.Append(",19");
                        CheckUpdates(false);
                    }

                }

                sb.Append(",20");

                // WAIT UNTIL DATA LOADS BEFORE DISPLAYING MAIN WINDOW
                if (startInSystemTray == false && LoadDataWorker.IsBusy && formSplash.Visible == false)
                {
                    // Shown as a wait screen only when the data is still loading and the first-run
                    // splash is not already up. The load's completion handler hides it, and
                    // ShowDialog then returns.
                    sb.Append(",22");
                    formSplash.firsttime = global.settingsTradeJournal.FirstTime;
                    formSplash.ShowDialog();
                }

                sb.Append(",23");

                // START SYSTRY TRAY

                this.SuspendLayout();

                if (startInSystemTray == false)
                {
                    // The registry value holds the WindowState text saved by Dispose. Only
                    // "Normal" and "Maximized" are applied. An empty value is seeded with the
                    // current state unless that state is minimized.
                    string strWindowState = UtilityFunctions.GetRegValue("WindowState");

                    if (strWindowState == null || strWindowState == "")
                    {
                        if (WindowState != FormWindowState.Minimized)
                        {
                            UtilityFunctions.SetRegValue("WindowState", WindowState.ToString());
                        }
                    }

                    if (strWindowState == "Normal")
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else if (strWindowState == "Maximized")
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                }

                // Whatever was restored, the form does not stay minimized at this point; tray
                // startup hides it later in frmMain_Activated instead.
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Maximized;
                }

                this.ResumeLayout();

                // ''' CHECKING FOR PATCHES/UPGRADES
                string strUpdateState = UtilityFunctions.GetRegValue("UpdateState");

                // UpdateState is a one-shot registry flag. An empty value is seeded with "False".
                // The value "True", the text bool.ToString produces, triggers one update check,
                // and the flag is then reset to "False".
                if (strUpdateState == null || strUpdateState == "")
                {
                    UtilityFunctions.SetRegValue("UpdateState", false.ToString());
                }
                else
                {
                    if (strUpdateState == true.ToString())
                    {
                        CheckUpdates(false);
                    }
                    UtilityFunctions.SetRegValue("UpdateState", false.ToString());
                }

            }
            catch (Exception ex)
            {
                // The breadcrumb trail goes into the local log, then the exception is rethrown so
                // a failed startup is not hidden.
                ErrorHandle.LogErrror(ex, false, sb.ToString());
                throw;
            }

        }

        /// <summary>
        /// Probes the database by opening and closing the connection. An OleDbException overwrites
        /// both the trade and retirement databases with the installed templates, discarding the
        /// user's data in them, and logs the reset. Other exception types propagate to the caller.
        /// The finally block leaves the connection closed either way.
        /// </summary>
        private void CheckDBConnection()
        {
            try
            {
                global.ConOptionsApp.Open();
            }
            catch (OleDbException ex)
            {
                // CORRUPT DATABASE OR SOME OTHER ISSUE, REFRESH FROM INSTALL FILES
                File.Copy(Application.StartupPath + "\\OptionsApp.mdb", global.dbLocation.UsersDbLocationString + "OptionsApp.mdb", true);
                File.Copy(Application.StartupPath + "\\RetireApp.mdb", global.dbLocation.UsersDbLocationString + "RetireApp.mdb", true);
                ErrorHandle.LogErrror(ex, "Reset DB From Program Files");
            }
            finally
            {
                // Closed only when open, because a failed Open leaves the connection closed.
                if (global.ConOptionsApp.State == ConnectionState.Open)
                {
                    global.ConOptionsApp.Close();
                }
            }
        }

        /// <summary>
        /// Warns when the primary screen is smaller than 1024×768 in either dimension. 1280×720
        /// warns because the height is under 768; 1024×768 does not. A stored "Resolution" value of
        /// "false" suppresses the warning, and answering Yes writes that value. A stored value that
        /// is not boolean text makes Convert.ToBoolean throw, which reaches Load's catch.
        /// </summary>
        private void CheckScreenResolution()
        {
            Screen theScreen = Screen.PrimaryScreen;
            bool doCheck;
            DialogResult res;

            if (theScreen.Bounds.Width < 1024 ||
                theScreen.Bounds.Height < 768)
            {
                doCheck = true;
                if (UtilityFunctions.GetRegValue("Resolution") != null &&
                        UtilityFunctions.GetRegValue("Resolution") != "")
                {
                    doCheck = Convert.ToBoolean(UtilityFunctions.GetRegValue("Resolution"));
                }

                if (doCheck == true)
                {
                    res = MessageBox.Show("Garrodor recommends adjusting resolution to: 1024 X 768 \n\rTo adjust setting right click on desktop and select \"Settings\". \n\rDisable This Reminder?", "Screen Resolution", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (res == DialogResult.Yes)
                    {
                        UtilityFunctions.SetRegValue("Resolution", "false");
                    }
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. A true argument selects ReLoadData; the settings and restore
        /// handlers pass it after the database file changed. No argument, as at startup, selects
        /// LoadData.
        /// </summary>
        private void LoadDataWorker_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            try
            {
                bool bForceLoad = false;
                if (e.Argument != null && Convert.ToBoolean(e.Argument) == true)
                {
                    bForceLoad = true;
                }

                // CancelAsync only sets the worker's pending flag, so the loop waits out a fetch
                // that keeps running, polling every two seconds. The load then starts with no
                // fetch in progress.
                if (this.LoadStockWebData.IsBusy == true)
                {
                    LoadStockWebData.CancelAsync();
                }

                while (this.LoadStockWebData.IsBusy == true)
                {
                    Thread.Sleep(2000);
                }

                if (bForceLoad == true)
                {
                    global.ReLoadData();
                }
                else
                {
                    global.LoadData();
                }
                // Set only on success. After an exception the result stays null and the error is
                // sent. The completion handler does not look at the result, so it still binds the
                // controls.
                e.Result = true;
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

        }

        /// <summary>
        /// Runs on the UI thread after every load or reload. Each of the eight view controls is
        /// rebound to global and the last view is reopened. The splash wait then ends, the tray
        /// icon appears and the refresh countdown is set up.
        /// </summary>
        private void LoadDataWorker_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The publish button is hidden after every load, whatever ViewWebPublish holds.
                btnPublish.Visible = false;

                mainControlJournal.SetDataBind(ref global);
                mainControlAdjustments.SetDataBind(ref global);
                mainControlLearningCenter.SetDataBind(ref global);
                mainControlStrategies.SetDataBind(ref global);
                mainControlWatchlist.SetDataBind(ref global);
                mainControlReports1.SetDataBind(ref global);
                mainControlPublish.SetDataBind(ref global);
                mainControlRetirement.SetDataBind(ref global);

                // SelectMenuMode holds the view last opened, so a reload returns to it.
                OpenMainControl(global.SelectMenuMode);
                if (formSplash.Visible == true)
                {
                    // During a first run the splash is left for the user to close.
                    if (!global.settingsTradeJournal.FirstTime)
                    {
                        formSplash.Hide();
                    }
                }

                notifyIcon1.Visible = true;

                // A refresh period of 0 means the feed is stopped. Otherwise the countdown label
                // shows the remaining seconds and the 5-second timer starts.
                if (global.RefreshSeconds == 0)
                {
                    StopStockDataFeed();
                }
                else
                {
                    toolMinutesRemain.Text = global.RefreshSecondsRemain.ToString() + " Seconds";
                    toolRefreshRate.Text = "Data Refresh Rate: " + global.RefreshSeconds.ToString() + " Seconds";
                    timerUpdateStockData.Start();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void quotes_ConnectionStatusChanged(object sender, EventArgs e)
        {
            // Called when GlobalControler raises ConnectionChanged. Invalidating triggers
            // frmMain_Paint, which copies the connection status into the status bar.
            this.Invalidate();
        }

        /// <summary>
        /// When the window is visible and the tray setting is on, closing is cancelled and the form
        /// only hides, so the tray icon and the timer keep running. When the form is already hidden
        /// or the setting is off, closing proceeds.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Visible == true)
            {
                if (global.settingsTradeJournal.SystemTray == true)
                {
                    // MINIMIZES TO SYSTEM TRAY IF APP IS VISIBLE
                    e.Cancel = true;
                    Hide();
                }
            }

        }

        /// <summary>
        /// Every toolbar button shares this handler and is told apart by its Name, so a renamed
        /// button falls to the default branch and opens the journal. The eight view buttons pass
        /// their name straight to OpenMainControl.
        /// </summary>
        private void ToolBarButton_Click(object sender, EventArgs e)
        {
            try
            {
                switch (((ToolStripButton)sender).Name)
                {
                    case "btnJournal":
                    case "btnWatchlist":
                    case "btnStrategies":
                    case "btnAdjustments":
                    case "btnLearningCenter":
                    case "btnReports":
                    case "btnPublish":
                    case "btnRetirement":
                        OpenMainControl(((ToolStripButton)sender).Name);
                        break;
                    case "btnStockTicker":
                        this.StartTicker();
                        break;
                    case "btnResearch":
                        OpenResearchWindow();
                        break;
                    case "btnHelp":
                        OpenHelp();
                        break;
                    default:
                        OpenMainControl("btnJournal");
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void OpenResearchWindow()
        {
            try
            {
                // Tabs come from watch-stock rows marked Selected, with no limit. When none are
                // selected, it falls back to watched ticker rows and stops after 10; no selection
                // and 14 watched tickers give 10 tabs.
                frmResearchBrowser frm = new frmResearchBrowser(global);

                int num = 0;
                foreach (OptionsAppDataSet.tblWatchStockRow row in global.watchStock.tblwatchStock)
                {
                    if (row.Selected == true)
                    {
                        frm.AddTab(row.TickerId);
                        num++;
                    }
                }

               if (num == 0)
               {
                   foreach (OptionsAppDataSet.tblStockTickerRow row in global.stockTicker.tblstockticker)
                   {
                       if (row.IsWatched == true)
                       {
                           frm.AddTab(row.TickerId);
                           num++;
                       }

                       // The test comes after a possible increment, and the count starts from 0 in
                       // this branch, so the loop stops at exactly ten tabs.
                       if (num == 10)
                           break;
                   }
               }

                // Shown non-modally, so the main window stays usable and several research windows
                // can be open at once.
                frm.Show();
                frm.BringToFront();

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Maps the stored menu mode to a view: 0 journal, 1 watch list, 2 strategies, 3
        /// adjustments, 4 trade plan, 5 reports, 6 publish, 7 retirement. Any other value opens
        /// the journal.
        /// </summary>
        private void OpenMainControl(int SelMode)
        {
            // Every branch goes through the string overload, which writes SelectMenuMode again. An
            // unknown stored value such as 9 therefore opens the journal and is replaced by 0.
            if (SelMode == 0)
            {
                OpenMainControl("btnJournal");
            }
            else if (SelMode == 1)
            {
                OpenMainControl("btnWatchlist");
            }
            else if (SelMode == 2)
            {
                OpenMainControl("btnStrategies");
            }
            else if (SelMode == 3)
            {
                OpenMainControl("btnAdjustments");
            }
            else if (SelMode == 4)
            {
                OpenMainControl("btnLearningCenter");
            }
            else if (SelMode == 5)
            {
                OpenMainControl("btnReports");
            }
            else if (SelMode == 6)
            {
                OpenMainControl("btnPublish");
            }
            else if (SelMode == 7)
            {
                OpenMainControl("btnRetirement");
            }
            else
            {
                OpenMainControl("btnJournal");
            }
        }

        /// <summary>
        /// Sets SelectMenuMode, brings the chosen control to the front, and enables and shows it
        /// while disabling and hiding the other seven. All eight are docked to fill pnlMain, so
        /// only the visible one is seen, and frmMain_KeyDown depends on Visible to route keys. A
        /// name outside the listed cases changes nothing.
        /// </summary>
        private void OpenMainControl(string buttonName)
        {
            switch (buttonName)
            {
                case "btnJournal":
                    global.SelectMenuMode = 0;
                    mainControlJournal.BringToFront();

                    mainControlJournal.Enabled = true;
                    mainControlJournal.Visible = true;

                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;
                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnWatchlist":
                    global.SelectMenuMode = 1;
                    mainControlJournal.BringToFront();

                    mainControlWatchlist.Enabled = true;
                    mainControlWatchlist.Visible = true;

                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;
                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnStrategies":
                    global.SelectMenuMode = 2;
                    mainControlStrategies.BringToFront();
                    // Visible is tested before it is set, so SetDefaultView runs only when
                    // Strategies is already showing. Clicking its button a second time resets that
                    // view; switching to it from another view keeps its state.
                    if (mainControlStrategies.Visible == true)
                    {
                        mainControlStrategies.SetDefaultView();
                    }

                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;

                    mainControlStrategies.Enabled = true;
                    mainControlStrategies.Visible = true;

                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;
                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnAdjustments":
                    global.SelectMenuMode = 3;
                    mainControlAdjustments.BringToFront();

                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;

                    mainControlAdjustments.Enabled = true;
                    mainControlAdjustments.Visible = true;

                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;
                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnLearningCenter":
                    global.SelectMenuMode = 4;
                    mainControlLearningCenter.BringToFront();

                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;

                    mainControlLearningCenter.Enabled = true;
                    mainControlLearningCenter.Visible = true;

                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnReports":
                    global.SelectMenuMode = 5;
                    mainControlReports1.BringToFront();

                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;

                    mainControlReports1.Enabled = true;
                    mainControlReports1.Visible = true;

                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;
                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnPublish":
                    global.SelectMenuMode = 6;
                    mainControlPublish.BringToFront();

                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;

                    mainControlPublish.Enabled = true;
                    mainControlPublish.Visible = true;

                    mainControlRetirement.Enabled = false;
                    mainControlRetirement.Visible = false;
                    break;
                case "btnRetirement":
                    global.SelectMenuMode = 7;
                    // SetRegState runs every time the retirement view is opened, before the view
                    // is shown.
                    mainControlRetirement.SetRegState();
                    mainControlRetirement.BringToFront();

                    mainControlReports1.Enabled = false;
                    mainControlReports1.Visible = false;
                    mainControlJournal.Enabled = false;
                    mainControlJournal.Visible = false;
                    mainControlWatchlist.Enabled = false;
                    mainControlWatchlist.Visible = false;
                    mainControlStrategies.Enabled = false;
                    mainControlStrategies.Visible = false;
                    mainControlAdjustments.Enabled = false;
                    mainControlAdjustments.Visible = false;
                    mainControlLearningCenter.Enabled = false;
                    mainControlLearningCenter.Visible = false;
                    mainControlPublish.Enabled = false;
                    mainControlPublish.Visible = false;

                    mainControlRetirement.Enabled = true;
                    mainControlRetirement.Visible = true;
                    break;
            }
        }

        public void OpenHelp()
        {
            // Replaces the bare file name set by the designer with the full path in the startup
            // folder, so F1 help afterwards uses the same full path.
            helpProvider1.HelpNamespace = Application.StartupPath + "\\TradeJournal.chm";
            Help.ShowHelp(this, Application.StartupPath + "\\TradeJournal.chm");
        }

        public void OpenOnlineHelp()
        {
            // Opens the support address from the application settings with the shell's default
            // handler.
            System.Diagnostics.Process.Start(Settings.Default.OptionsAppSupport);
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings frmSet;

            try
            {
                // Captured before the dialog because frmSettings works on global; comparing
                // afterwards is how a changed database folder is detected.
                string oldLocation = global.dbLocation.UsersDbLocationString;

                using (frmSet = new frmSettings(global))
                {
                    if (frmSet.ShowDialog() == DialogResult.OK)
                    {
                        // Applied only after OK, so cancelling the dialog leaves the journal
                        // display as it was.
                        mainControlJournal.UpdateJournalSettings();

                        if (oldLocation != global.dbLocation.UsersDbLocationString)
                        {
                            MessageBox.Show("Loading New Database", "New Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // After a database change the connection is probed first, so a file
                            // that will not open is replaced before the forced reload reads it.
                            CheckDBConnection();

                            // True forces ReLoadData. RunWorkerAsync throws if the worker is still
                            // busy with an earlier load, and the catch below reports that.
                            LoadDataWorker.RunWorkerAsync(true);

                            // The splash blocks here until the load's completion handler hides it.
                            if (LoadDataWorker.IsBusy == true)
                            {
                                formSplash.ShowDialog();
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Dispose is called directly instead of Close, so FormClosing does not run and the tray
        /// setting cannot turn the exit into a hide. The overridden Dispose saves settings and data
        /// first.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //// TURN OFF STOCK DATA FEED
            if (this.LoadStockWebData.IsBusy == true)
            {
                this.LoadStockWebData.CancelAsync();
            }
            this.Dispose();
        }

        // '   ACTION MENU

        private void closeToSystemTrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, so the timer, workers and tray icon keep running.
            // The tray menu or a double-click on the tray icon shows it again.
            this.Hide();
        }

        private void addTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTrade frmTrade;

            try
            {
                // The trade dialog starts from a new, empty TradeSpread.
                TradeSpread tradeSpread = new TradeSpread();

                using (frmTrade = new frmTrade(global, tradeSpread))
                {
                    // The journal is shown before the dialog opens. It is rebound after the dialog
                    // closes, whatever the dialog's result.
                    OpenMainControl("btnJournal");
                    frmTrade.ShowDialog();
                    mainControlJournal.SetDataBind(ref global);
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Raised by the strategies view, as wired in InitializeComponent. The journal is shown and
        /// rebound so the new entry appears.
        /// </summary>
        private void mainControlStrategies_JournalEntryAdded(object sender, EventArgs e)
        {
            try
            {
                OpenMainControl("btnJournal");
                mainControlJournal.SetDataBind(ref global);
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void addWatchlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The watch list view is switched to before NewWatchList, so the new list is
                // created in the visible control.
                OpenMainControl("btnWatchlist");
                mainControlWatchlist.NewWatchList();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void addStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same order as above; AddStockItem gets null on this menu path.
                OpenMainControl("btnWatchlist");
                mainControlWatchlist.AddStockItem(null);
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        // '   TOOL MENU

        private void backupDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Makes an automatic backup first, prunes old automatic backups, and then asks for a
            // manual backup name. Nothing happens when the user database file is missing.
            string[] arrFiles;
            FileInfo fileInfo;

            try
            {
                // MAKE A COPY IF IT DOESN'T EXIST THIS DAY
                if (File.Exists(global.dbLocation.UsersDbLocationString + "OptionsApp.mdb") == true)
                {
                    if (!Directory.Exists(global.dbLocation.UsersDbBackupLocation))
                    {
                        Directory.CreateDirectory(global.dbLocation.UsersDbBackupLocation);
                    }
                    // The automatic copy is named with the eight-digit month, day and year plus
                    // AutoDatabaseBackup.mdb, and it overwrites, so repeated backups on one day
                    // leave one file for that day. The Dispose override writes the same name on
                    // exit.
                    File.Copy(global.dbLocation.UsersDbLocationString + "OptionsApp.mdb",
        global.dbLocation.UsersDbBackupLocation + DateTime.Now.ToString("MMddyyyy", CultureInfo.CurrentCulture) + "AutoDatabaseBackup.mdb", true);

                    arrFiles = Directory.GetFiles(global.dbLocation.UsersDbBackupLocation);
                    foreach (string currentFile in arrFiles)
                    {
                        fileInfo = new FileInfo(currentFile);
                        // IndexOf greater than 0 needs "Auto" somewhere after the first character;
                        // the date prefix puts it at position 8 in automatic names. The extension
                        // match is case-sensitive, so a file ending ".MDB" is not pruned.
                        if (fileInfo.Name.IndexOf("Auto") > 0 & fileInfo.Extension == ".mdb")
                        {
                            // Files created more than five days ago are deleted: one created five
                            // days and an hour ago goes, one four days and 23 hours old stays.
                            if (fileInfo.CreationTime < DateTime.Now.AddDays(-5))
                            {
                                fileInfo.Delete();
                            }
                        }
                    }

                    // The user is asked for a manual backup only after the automatic copy is done.
                    MessageBox.Show("Select the location and file name to save backup database", "Backup Data", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    saveFile.InitialDirectory = global.dbLocation.UsersDbBackupLocation;
                    saveFile.Filter = "Database File (*.mdb)|*.mdb";
                    // Suggests today's date plus MyBackup as the file name.
                    saveFile.FileName = DateTime.Now.ToString("MMddyyyy") + "MyBackup";

                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        // FileName is the full path, so "Auto" in a folder name also rejects the
                        // save. Names containing "Auto" are refused because the pruning above
                        // would later match them.
                        if (saveFile.FileName.ToString().IndexOf("Auto") > 0)
                        {
                            MessageBox.Show("Can't Have 'Auto' in backup file name. \r\n'Auto' indicates this is a system auto backup. \r\nSystem keeps only five 'Auto' backup files. \r\n\r\n\r\n\r\n BACKUP NOT CREATED, TRY AGAIN WITH CORRECT BACKUP FILE NAME!", "INVALID FILE NAME 'AUTO'", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Overwrites any file already at the chosen path.
                            File.Copy(global.dbLocation.UsersDbLocationString + "OptionsApp.mdb", saveFile.FileName, true);

                            MessageBox.Show("Backup File Created");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void restoreDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores OptionsApp.mdb from a chosen file (Yes) or from the newest .mdb in the
            // backup folder (No), then forces a reload. Cancel leaves everything unchanged. The
            // current database file is overwritten in place, and no copy of it is made first.
            bool res;
            DialogResult dialog;
            res = false;
            try
            {
                dialog = MessageBox.Show("Do you want to select the backup database file to restore? \n\rNo, will restore the database from the last time the application was closed.", "Backup Data", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                if (dialog == DialogResult.Yes)
                {
                    openFile.InitialDirectory = global.dbLocation.UsersDbBackupLocation;
                    openFile.Filter = "Database File (*.mdb)|*.mdb";
                    if (openFile.ShowDialog() == DialogResult.OK)
                    {
                        if (openFile.FileName != "")
                        {
                            File.Copy(openFile.FileName, global.dbLocation.UsersDbLocationString + "OptionsApp.mdb", true);
                            res = true;
                        }
                    }
                }
                else if(dialog == DialogResult.No)
                {
                    // When the backup folder is missing, No restores nothing and no reload
                    // happens.
                    if (Directory.Exists(global.dbLocation.UsersDbBackupLocation))
                    {
                        DirectoryInfo di = new DirectoryInfo(global.dbLocation.UsersDbBackupLocation);
                        FileInfo[] files = di.GetFiles();
                        FileInfo latestFile = null;
                        // The most recent backup is the .mdb with the latest LastWriteTime in the
                        // backup folder. When the folder has no .mdb file, nothing is restored.
                        foreach (FileInfo file in files)
                        {
                            if (file.Extension == ".mdb")
                            {
                                if (latestFile == null)
                                {
                                    latestFile = file;
                                }
                                else if (file.LastWriteTime > latestFile.LastWriteTime)
                                {
                                    latestFile = file;
                                }
                            }
                        }
                    
                        if(latestFile != null)
                        {
                            File.Copy(latestFile.FullName, global.dbLocation.UsersDbLocationString + "OptionsApp.mdb", true);
                            res = true;
                        }
                    }
                }
                else if(dialog == DialogResult.Cancel)
                {
                    return;
                }

                // res is true only when a file was actually copied over the database, so declining
                // the file dialog or finding no backup skips the reload.
                if(res == true)
                {
                    MessageBox.Show("Loading New Database", "New Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CheckDBConnection();

                    // A forced reload reads every table again from the restored file, and the
                    // splash waits for it.
                    LoadDataWorker.RunWorkerAsync(true);
                
                    if (LoadDataWorker.IsBusy == true)
                    {
                        formSplash.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void tickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as the toolbar's ticker button.
                this.StartTicker();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void researchToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenResearchWindow();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void mobileStockTickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message explains the steps; then a fixed setup download address is opened with
            // the shell.
            MessageBox.Show("Click OK To Download Setup File to computer.\n\rThen connect mobile device to computer, run setup from computer.");
            System.Diagnostics.Process.Start("http://www.garrodor.example/downloads/MobileStockTickerSetup.msi");
        }

        // '   HELP MENU

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutUs frmAbout;

            try
            {
                // The using block disposes the dialog when it closes, because forms shown with
                // ShowDialog are not disposed on close.
                using (frmAbout = new frmAboutUs(global))
                {
                    frmAbout.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegistration frmRegs;
            try
            {
                // The same dialog as the startup registration prompt, shown here on request; its
                // result is not acted on.
                using (frmRegs = new frmRegistration(ref global))
                {
                    frmRegs.Owner = this;
                    frmRegs.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

        }

        private void reportSuggestionBugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportErrorSuggestion frmRep;
            try
            {
                using (frmRep = new frmReportErrorSuggestion(global))
                {
                    frmRep.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenOnlineHelp();
        }

        // '   SYSTEM MENU

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TURN OFF STOCK DATA FEED
            if (this.LoadStockWebData.IsBusy == true)
            {
                // Same as the File menu exit: a running fetch is cancelled, then the form is
                // disposed directly so the tray setting cannot keep it open.
                this.LoadStockWebData.CancelAsync();
            }
            this.Dispose();
        }

        private void displayJournalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show reverses Hide, and setting Normal also undoes the minimize done for tray
            // startup.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as the tray menu's display item.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        private void systemTraySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings frmSet;

            try
            {
                // Unlike the File menu settings handler, this one checks for a database change
                // whatever the dialog result, and it does not refresh the journal settings.
                string oldLocation = global.dbLocation.UsersDbLocationString;

                using (frmSet = new frmSettings(global))
                {
                    frmSet.ShowDialog();
                    if (oldLocation != global.dbLocation.UsersDbLocationString)
                    {
                        MessageBox.Show("Loading New Database", "New Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CheckDBConnection();

                        LoadDataWorker.RunWorkerAsync(true);

                        if (LoadDataWorker.IsBusy == true)
                        {
                            formSplash.ShowDialog();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void stoppedToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            StopStockDataFeed();
        }

        /// <summary>
        /// Shared by the Stopped menu item and by the load completion when the period is 0. It
        /// shows the countdown labels, hides and resets the progress bar, sets both the period and
        /// the remaining seconds to 0, and stops the timer, so no fetch starts until a rate is
        /// chosen.
        /// </summary>
        private void StopStockDataFeed()
        {
            toolMinutesRemain.Visible = true;
            toolRefreshRate.Visible = true;
            toolSecondsLable.Visible = true;
            toolUpdateProgress.Visible = false;
            toolUpdateProgress.ProgressBar.Value = 0;

            global.RefreshSeconds = 0;
            global.RefreshSecondsRemain = global.RefreshSeconds;
            toolMinutesRemain.Text = " Stopped";
            toolRefreshRate.Text = "Data Refresh Rate: Stopped";
            timerUpdateStockData.Stop();
        }

        private void startTickerToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            StartTicker();
        }

        /// <summary>
        /// Works as a toggle. It opens a new ticker when the flag is off or none was ever made, and
        /// otherwise closes the open one. Closing disposes that window, frmTicker_Disposed clears
        /// the flag, and the next call opens a fresh window; three clicks open, close and open
        /// again.
        /// </summary>
        private void StartTicker()
        {
            try
            {
                if (global.tickerStarted == false || frmTicker == null)
                {
                    global.tickerStarted = true;
                    frmTicker = new ticker(global);
                    // Subscribed before Show so the flag is reset however the ticker window goes
                    // away.
                    frmTicker.Disposed += frmTicker_Disposed;
                    frmTicker.Show();
                }
                else
                {
                    if (frmTicker != null)
                    {
                        frmTicker.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void frmTicker_Disposed(object sender, EventArgs e)
        {
            // Only the flag is cleared. frmTicker keeps the disposed instance, which
            // LoadStockWebData_RunWorkerCompleted guards against with IsDisposed.
            global.tickerStarted = false;
        }

        /// <summary>
        /// The four presets differ only in the seconds they pass to StartRefresh.
        /// </summary>
        private void secondsToolStripMenuItem30_Click(System.Object sender, System.EventArgs e)
        {
            StartRefresh(30);
        }

        private void secondsToolStripMenuItem60_Click(System.Object sender, System.EventArgs e)
        {
            StartRefresh(60);
        }

        private void secondsToolStripMenuItem120_Click(System.Object sender, System.EventArgs e)
        {
            StartRefresh(120);
        }

        private void secondsToolStripMenuItem300_Click(System.Object sender, System.EventArgs e)
        {
            StartRefresh(300);
        }

        /// <summary>
        /// Restarts the countdown at the full period. For 60, the label shows "60 Seconds" and a
        /// fetch begins after 12 timer ticks of 5 seconds.
        /// </summary>
        private void StartRefresh(int rateSec)
        {
            toolMinutesRemain.Visible = true;
            toolRefreshRate.Visible = true;
            toolSecondsLable.Visible = true;
            toolUpdateProgress.Visible = false;
            toolUpdateProgress.ProgressBar.Value = 0;

            global.RefreshSeconds = rateSec;
            global.RefreshSecondsRemain = rateSec;
            toolMinutesRemain.Text = rateSec + " Seconds";
            toolRefreshRate.Text = "Data Refresh Rate: " + rateSec.ToString() + " Seconds";
            timerUpdateStockData.Start();
        }

        /// <summary>
        /// The timer fires every 5000 ms, as set in InitializeComponent, so each tick removes 5
        /// seconds. With a 30-second period the remaining value goes 25, 20, 15, 10, 5, 0, and the
        /// sixth tick starts a fetch. While the watch list is analyzing, a countdown that reaches 0
        /// restarts at the full period instead of fetching.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                global.RefreshSecondsRemain = global.RefreshSecondsRemain - 5;

                if (global.RefreshSecondsRemain <= 0 && mainControlWatchlist.Analyzing == false)
                {
                    // The timer stops for the length of the fetch, so no second fetch starts on
                    // the same worker; LoadStockWebData_RunWorkerCompleted restarts it.
                    timerUpdateStockData.Stop();
                    // The rate button is hidden while fetching, so the rate cannot be changed
                    // during a fetch.
                    toolRefreshRate.Visible = false;
                    toolMinutesRemain.Text = "Started";
                    toolUpdateProgress.Visible = true;
                    LoadStockWebData.WorkerReportsProgress = true;
                    LoadStockWebData.RunWorkerAsync();
                }
                else if (global.RefreshSecondsRemain <= 0 && mainControlWatchlist.Analyzing == true)
                {
                    global.RefreshSecondsRemain = global.RefreshSeconds;
                }
                else
                {
                    toolMinutesRemain.Text = global.RefreshSecondsRemain + " Seconds";
                }
            }

            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        //// STOCK DATA LOADER SECTION

        private void LoadStockWebData_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Created outside the try so the finally block always hands it to the completion
            // handler as the result, even when not connected or when the fetch throws.
            QuoteService quotes = new QuoteService(Settings.Default.OptionsOverrideDataConnection);

            try
            {
                // With no connection, the quote lists are not built and GetQuotes is not called.
                if (global.Connected == true)
                {
                    // SEE IF SYMBOLS THAT ARE WATCH STOCK NEED TO NOT BE
                    List<string> tickerList = new List<string>();
                    List<string> optionList = new List<string>();

                    foreach (OptionsAppDataSet.tblStockTickerRow dr in global.stockTicker.tblstockticker)
                    {
                        // A ticker row that appears in the watch-stock table but is not marked
                        // watched gets marked. Single quotes are doubled so a ticker containing
                        // one does not break the Select filter. Each watched ticker is then added
                        // to the list once.
                        if (!dr.IsWatched && ((DataTable)global.watchStock.tblwatchStock).Select("TickerId = '" + dr.TickerId.Replace("'", "''") + "'").Length > 0)
                            dr.IsWatched = true;
                        if (!(tickerList.Contains(dr.TickerId)) && dr.IsWatched == true)
                            tickerList.Add(dr.TickerId);
                    }

                    // Only open positions, those with no exit date, are quoted. Position type ids
                    // 1 and 2 are fetched by their own symbol. Every other type becomes an option
                    // string built from the trade's ticker and the strike year and month; a
                    // position whose trade is not found is skipped.
                    foreach (OptionsAppDataSet.tblPositionRow dr3 in (OptionsAppDataSet.tblPositionRow[])((DataTable)global.position.tblposition).Select("ExitDate Is Null"))
                    {
                        if (dr3.PositionTypeId != 1 && dr3.PositionTypeId != 2)
                        {
                            OptionsAppDataSet.tblTradeRow tr = global.trade.tbltrade.FindByTradeId(dr3.TradeId);
                            if (tr != null)
                            {
                                string op = QuoteService.CreateOptionString(tr.TickerId, dr3.StrikeYear, dr3.StrikeMonth);
                                if (!optionList.Contains(op))
                                    optionList.Add(op);
                            }
                        }
                        else
                        {
                            if (!(tickerList.Contains(dr3.Symbol)))
                                tickerList.Add(dr3.Symbol);
                        }

                    }

                    // Subscribed before GetQuotes, so progress counts and a connection failure
                    // during the fetch reach the form.
                    quotes.DataConnectionFailed += quotes_DataConnectionFailed;
                    quotes.UpdateStatus += quotes_UpdateStatus;
                    // Both lists go to the service together with the per-user data folder set up
                    // in Load.
                    quotes.GetQuotes(tickerList, optionList, global.dbLocation.UserSettingsLocationData);

                }
            }
            catch (Exception ex)
            {
                // Fetch errors are only logged locally; the service object still goes back as the
                // result through the finally block.
                ErrorHandle.LogErrror(ex, "Getting Quotes");
            }
            finally
            {
                e.Result = quotes;
            }
        }

        private void LoadStockHistoryData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the QuoteService from the finished fetch, passed by
            // LoadStockWebData_RunWorkerCompleted.
            QuoteService quotes = (QuoteService)e.Argument;
            try
            {
                if (global.Connected == true)
                {

                    // History is fetched only for quotes marked valid, one symbol at a time, from
                    // the previous calendar year through the current one; a run in year Y asks for
                    // Y−1 to Y.
                    foreach (QuoteStockData m in quotes.QuotesFromServerStock.Where(a => a.IsValid == true))
                    {
                        OptionsDataAccess.StockHistory.GetStockHistory(m.symbol, DateTime.Now.AddYears(-1).Year, DateTime.Now.Year, global.dbLocation.UserSettingsLocationData);
                    }

                }

            }
            catch (Exception ex)
            {
                // An error stops the remaining symbols and is logged with the same label as the
                // quote fetch.
                ErrorHandle.LogErrror(ex, "Getting Quotes");
            }
        }

        private void quotes_UpdateStatus(object sender, EventArgs e)
        {
            // SET STOCK REFRESH STATUS
            int number = (int)sender;
            // The sender is the boxed count from the quote service and is passed as UserState;
            // LoadStockWebData_ProgressChanged uses it as the progress bar maximum and ignores the
            // percentage value 1.
            LoadStockWebData.ReportProgress(1, number);

        }

        private void quotes_DataConnectionFailed(System.Object sender, System.EventArgs e)
        {
            // Only the status text changes; it appears after the next repaint.
            global.ConnectionStatus = "Data Connection Failed";
        }

        /// <summary>
        /// Runs on the UI thread after each fetch and stops early when the form is disposed or
        /// there is no result. Otherwise it copies quotes into rows, saves them, starts the history
        /// worker, refreshes the ticker window and restarts the countdown. The catch restores the
        /// same status bar state, so a failure does not leave the feed halted.
        /// </summary>
        private void LoadStockWebData_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // ''' YOU DISPOSED THE FORM, UPDATE CONNECTION
                if (this.IsDisposed == true || e.Result == null)
                {
                    return;
                }

                QuoteService stockQuoteList = (QuoteService)e.Result;

                foreach (QuoteStockData stockquote in stockQuoteList.QuotesFromServerStock)
                {
                    // Quotes for symbols with no stock ticker row are ignored; unlike options, no
                    // new stock row is created.
                    OptionsAppDataSet.tblStockTickerRow dr = global.stockTicker.tblstockticker.FindByTickerId(stockquote.symbol);

                    if (dr != null)
                    {
                        // FOR OFFLINE DON'T SAVE IF SAME AS LAST TIME 11-6-03
                        if (dr.IsPriceNull() || dr.Price != stockquote.price)
                        {
                            // A stock row is rewritten only when both its price and its price date
                            // differ from the stored values, or are unset. A new price on the same
                            // date is skipped, and so is the same price on a new date; only a new
                            // price on a new date is written.
                            if (dr.IsPriceDateNull() || dr.PriceDate != stockquote.date)
                            {
                                dr.StockName = stockquote.name;
                                dr.Price = stockquote.price;
                                dr.PriceDate = stockquote.date;
                                dr.Change = stockquote.change;
                                dr.Open = stockquote.open;
                                dr.High = stockquote.high;
                                dr.Low = stockquote.low;
                                dr.Volume = stockquote.volume;

                                dr.MktCap = stockquote.MktCap;
                                dr.PrvClose = stockquote.PrevClose;
                                dr.PctChange = stockquote.PctChange;
                                dr.AnnRange = stockquote.AnnRange;
                                dr.Earnings = stockquote.earns;
                                dr.PE = stockquote.PE;
                            }
                        }
                    }
                }

                OptionsAppDataSet.tblOptionSymbolsRow dr2;

                foreach (QuoteOptionData qod in stockQuoteList.OptionChains)
                {
                    // Options are looked up by symbol. A changed or unset price rewrites every
                    // field of a found row, and an unknown symbol becomes a new row with the same
                    // fields.
                    dr2 = global.optionSymbol.tblOptionSymbols.FindByOptionId(qod.symbol);

                    if (dr2 != null)
                    {
                        // FOR OFFLINE DON'T SAVE IF SAME AS LAST TIME 11-6-03
                        if (dr2.IsOptionPriceNull() || dr2.OptionPrice != qod.PriceBestCurrent)
                        {
                            dr2.OptionPrice = qod.PriceBestCurrent;
                            dr2.OptionPriceDate = qod.pricedate;
                            dr2.OptionVol = Convert.ToInt32(qod.OptionVol);
                            dr2.OptionStrike = qod.strikePrice;
                            dr2.OptionName = qod.NameDesc;
                            dr2.OptionExpireDate = qod.expiredate;
                            dr2.OptionMonth = qod.expiredate.Month;
                            dr2.OptionYear = qod.expiredate.Year;
                            dr2.TickerId = qod.ticker;
                            dr2.SecurityTypeId = (int)qod.securityTypeId;
                            dr2.OptionId = qod.symbol;
                        }
                    }
                    else if (dr2 == null)
                    {
                        // A new row is added to the table only after all its fields are set.
                        dr2 = global.optionSymbol.tblOptionSymbols.NewtblOptionSymbolsRow();

                        dr2.OptionPrice = qod.PriceBestCurrent;
                        dr2.OptionPriceDate = qod.pricedate;
                        dr2.OptionVol = Convert.ToInt32(qod.OptionVol);
                        dr2.OptionStrike = qod.strikePrice;
                        dr2.OptionName = qod.NameDesc;
                        dr2.OptionExpireDate = qod.expiredate;
                        dr2.OptionMonth = qod.expiredate.Month;
                        dr2.OptionYear = qod.expiredate.Year;
                        dr2.TickerId = qod.ticker;
                        dr2.SecurityTypeId = (int)qod.securityTypeId;
                        dr2.OptionId = qod.symbol;

                        global.optionSymbol.tblOptionSymbols.AddtblOptionSymbolsRow(dr2);
                    }
                }

                {
                    // The changed rows are taken before the Update calls. GetChanges returns null
                    // when nothing changed, so UpdatePositionsAndTrade can receive null for either
                    // table.
                    OptionsAppDataSet.tblStockTickerDataTable dt = (OptionsAppDataSet.tblStockTickerDataTable)global.stockTicker.tblstockticker.GetChanges();
                    OptionsAppDataSet.tblOptionSymbolsDataTable dt2 = (OptionsAppDataSet.tblOptionSymbolsDataTable)global.optionSymbol.tblOptionSymbols.GetChanges();

                    global.stockTicker.Update();
                    global.optionSymbol.Update();

                    // ''' Updated for alerts
                    global.UpdatePositionsAndTrade(dt, dt2);

                    // A history run is skipped, not queued, while the previous one is still going.
                    if (!this.LoadStockHistoryData.IsBusy)
                    {
                        this.LoadStockHistoryData.RunWorkerAsync(stockQuoteList);
                    }

                    // The ticker window is refreshed only while it is still open.
                    if (frmTicker != null && frmTicker.IsDisposed == false)
                    {
                        frmTicker.LoadDisplayList();
                    }
                    if (toolMinutesRemain != null)
                    {
                        toolMinutesRemain.Visible = true;
                    }
                    if (toolRefreshRate != null)
                    {
                        toolRefreshRate.Visible = true;
                    }
                    if (toolSecondsLable != null)
                    {
                        toolSecondsLable.Visible = true;
                    }
                    // The countdown restarts at the full period. For 120 seconds the label reads
                    // "120 Seconds", and the next fetch begins 24 ticks later.
                    if (toolUpdateProgress != null && this.IsDisposed == false)
                    {
                        toolUpdateProgress.Visible = false;
                        toolUpdateProgress.ProgressBar.Value = 0;
                        global.RefreshSecondsRemain = global.RefreshSeconds;
                        toolMinutesRemain.Text = global.RefreshSecondsRemain + " Seconds";
                        timerUpdateStockData.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Same restore as above, so a failed write still brings back the labels and
                // restarts the timer.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
                if (toolMinutesRemain != null)
                {
                    toolMinutesRemain.Visible = true;
                }

                if (toolRefreshRate != null)
                {
                    toolRefreshRate.Visible = true;
                }

                if (toolSecondsLable != null)
                {
                    toolSecondsLable.Visible = true;
                }

                if (toolUpdateProgress != null && this.IsDisposed == false)
                {
                    toolUpdateProgress.Visible = false;
                    toolUpdateProgress.ProgressBar.Value = 0;
                    global.RefreshSecondsRemain = global.RefreshSeconds;
                    toolMinutesRemain.Text = global.RefreshSecondsRemain + " Seconds";
                    timerUpdateStockData.Start();
                }

            }

        }

        /// <summary>
        /// Each report moves the bar one step and resets its maximum to the count passed by
        /// quotes_UpdateStatus. A report with no count keeps the previous maximum.
        /// </summary>
        private void LoadStockWebData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!(toolUpdateProgress == null) && !(toolUpdateProgress.ProgressBar == null) && this.IsDisposed == false)
                {
                    toolUpdateProgress.ProgressBar.Minimum = 0;
                    if (e.UserState != null)
                    {
                        toolUpdateProgress.ProgressBar.Maximum = Convert.ToInt32(e.UserState);
                    }
                    toolUpdateProgress.Step = 1;
                    toolUpdateProgress.ProgressBar.PerformStep();
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex,global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // In tray mode the first activation minimizes and hides the form and clears the flag,
            // so later activations leave the window alone.
            if (startInSystemTray == true)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
                startInSystemTray = false;
            }
        }

        // ''' PATCH UPGRADE SECTION

        private void CheckUpdates(bool displayResults)
        {
            // Stored first so both the offline message below and the asynchronous result handler
            // know whether to report to the user.
            displayUpgradeResults = displayResults;
            try
            {
                // Offline, nothing is queried, and only a manual check shows the failure message.
                if (global.Connected == true)
                {
                    MainServices.MainServices theWebService = new MainServices.MainServices();
                    theWebService.Url = Properties.Settings.Default.TradeJournal_MainServices_MainServices;

                    // The synchronous UpgradeDate call sets both the last-updated and last-run
                    // dates of both settings objects to the server's date. An install date later
                    // than that is pulled back to it before both objects are saved. This is what
                    // makes the monthly check in Load wait another month.
                    global.settingsTradeJournal.LASTUPDATED = theWebService.UpgradeDate();
                    global.settingsRetirementPlanner.LASTUPDATED = global.settingsTradeJournal.LASTUPDATED;
                    global.settingsTradeJournal.LASTRUN = global.settingsTradeJournal.LASTUPDATED;
                    global.settingsRetirementPlanner.LASTRUN = global.settingsTradeJournal.LASTRUN;
                    if (global.settingsTradeJournal.InstallDate > global.settingsTradeJournal.LASTRUN)
                    {
                        global.settingsTradeJournal.InstallDate = global.settingsTradeJournal.LASTRUN;
                    }
                    global.settingsTradeJournal.UpdateSettingsOnly();
                    global.settingsRetirementPlanner.UpdateSettingsOnly();

                    // PING THE URL TO SEE IF WE ARE ONLINE AND RECIEVE EMAIL ANNOUCEMENTS
                    theWebService.ValidRegistrationCompleted += webservice_ValidRegistrationCompleted;
                    // The registration check runs asynchronously. When it succeeds, its completion
                    // handler starts the version query, so the two calls happen in that order.
                    theWebService.ValidRegistrationAsync(global.settingsTradeJournal.RegistrationName, 3);
                }
                else
                {
                    if (displayUpgradeResults == true)
                    {
                        MessageBox.Show("Unable to connect to internet to check for updates.\n\rFirewall Software may have prevented this.", "Current Version " + Application.ProductVersion, MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, "CheckUpdates", global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Parses the server's version text as a double with the current culture, which Main set to
        /// en-US, so "2.6" reads as 2.6. An installed DatabaseVersion of 2.5 then offers the
        /// download; 2.6 or higher only reports "no updates", and only on a manual check. A failed
        /// call makes reading e.Result throw, which the catch reports.
        /// </summary>
        private void webservice_UpgradeAvailableCompleted(object sender, OptionsApp.MainServices.UpgradeAvailableCompletedEventArgs e)
        {
            try
            {
                double serverVersion = Convert.ToDouble(e.Result.ToString());
                bool updateVersion = false;

                if (global.settingsTradeJournal.DatabaseVersion < serverVersion)
                {
                    updateVersion = true;
                }
                else
                {
                    if (displayUpgradeResults == true)
                    {
                        MessageBox.Show("No Updates Available. Current Version Installed", "Current Version " + Application.ProductVersion, MessageBoxButtons.OK);
                    }
                }


                if (updateVersion == true)
                {
                    DialogResult dlgResult = MessageBox.Show("New updates are available! \n\rInstall now from " + Settings.Default.OptionsAppUpdateDownload, "Install Upgrade/Patch", MessageBoxButtons.YesNo);

                    if (dlgResult == DialogResult.Yes)
                    {
                        // Yes opens the configured download address with the shell; nothing is
                        // installed by this code.
                        System.Diagnostics.Process.Start(Settings.Default.OptionsAppUpdateDownload);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void webservice_ValidRegistrationCompleted(object sender, OptionsApp.MainServices.ValidRegistrationCompletedEventArgs e)
        {
            // A failed call has no result: it is logged and the version check is skipped.
            if (e.Error != null)
            {
                ErrorHandle.LogErrror(e.Error, "Check Registration");
                return;
            }
            // A null result for a non-trial registration opens the email dialog. OK there starts a
            // new CheckUpdates, which also resets displayUpgradeResults to false.
            if (e.Result == null && global.settingsTradeJournal.RegInfo[0].RegType != "Trial")
            {
                using (frmRegistrationEmail frm = new frmRegistrationEmail(global))
                {
                    // FORCE CHECK FOR UPDATE ONCE USER ENTERS EMAIL IN REG INFO
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        CheckUpdates(false);
                    }
                }
            }
            // Reached after every successful registration call, with or without the email dialog,
            // so the version query runs once per registration response.
            MainServices.MainServices theWebService = new MainServices.MainServices();
            theWebService.Url = Properties.Settings.Default.TradeJournal_MainServices_MainServices;
            theWebService.UpgradeAvailableCompleted += webservice_UpgradeAvailableCompleted;
            theWebService.UpgradeAvailableAsync("CUR_VERSION_TradeJournal");
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // True makes both the offline message and the "no updates" message appear.
            CheckUpdates(true);
        }
        /// <summary>
        /// Raised when a file is accepted in the restore dialog. It writes and deletes a test file
        /// in that file's folder, and a failure cancels the choice so the dialog stays open. The
        /// bare catch treats any error there as missing permission.
        /// </summary>
        private void openFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                FileInfo fi = new FileInfo(openFile.FileName);
                string path = fi.DirectoryName;
                File.WriteAllText(path + "\\WriteTest.tmp", "Test Write Permission");
                File.Delete(path + "\\WriteTest.tmp");
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("You Don't Have User Permissions To This Location", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        private void toolRefreshRate_Click(object sender, System.EventArgs e)
        {
            // The button part of the split button opens the same drop-down as its arrow.
            toolRefreshRate.ShowDropDown();
        }

        /// <summary>
        /// frmSettingsTypeList opens on index 2 here, 1 for accounts and 0 for the watch list; only
        /// the account page subscribes UpdateMainControls.
        /// </summary>
        private void editIndicatorListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettingsTypeList frmChecklist;
                using (frmChecklist = new frmSettingsTypeList(global))
                {
                    frmChecklist.SelectedIndex = 2;
                    frmChecklist.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void manageAccountListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettingsTypeList frmChecklist;
                using (frmChecklist = new frmSettingsTypeList(global))
                {
                    // Subscribed before ShowDialog, so changes the dialog reports through
                    // UpdateMainControls rebind the journal.
                    frmChecklist.UpdateMainControls += formSettingsTypeList_UpdateMainControls;
                    frmChecklist.SelectedIndex = 1;
                    frmChecklist.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

        }


        private void formSettingsTypeList_UpdateMainControls(object sender, EventArgs e)
        {
            mainControlJournal.SetDataBind(ref global);
        }

        private void manageWatchListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettingsTypeList frmChecklist;
                using (frmChecklist = new frmSettingsTypeList(global))
                {
                    frmChecklist.SelectedIndex = 0;
                    frmChecklist.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            // The status bar text follows global.ConnectionStatus only at paint time; changing the
            // status without a repaint does not update the label.
            toolStripStatusLabel1.Text = global.ConnectionStatus;
        }

        private void retirementPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Turning the tool on also switches to its view. Turning it off hides the button
                // and clears the menu check but leaves the current view as it is.
                global.ViewRetirement = !(global.ViewRetirement);
                retirementPluginToolStripMenuItem.Checked = global.ViewRetirement;
                btnRetirement.Visible = global.ViewRetirement;

                if (btnRetirement.Visible == true)
                {
                    OpenMainControl("btnRetirement");
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void publishPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for publishing. Its menu item is hidden in InitializeComponent, and
                // LoadDataWorker_RunWorkerCompleted hides the button after each load.
                global.ViewWebPublish = !(global.ViewWebPublish);
                publishPluginToolStripMenuItem.Checked = global.ViewWebPublish;
                btnPublish.Visible = global.ViewWebPublish;

                if (btnPublish.Visible == true)
                {
                    OpenMainControl("btnPublish");
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void webTrainingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the training address from the settings with the shell.
                System.Diagnostics.Process.Start(Settings.Default.OptionsAppTraining);
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so the form sees keys before its child
                // controls. Only the journal and watch list views get them; other views ignore
                // keys here.
                if (mainControlJournal.Visible == true)
                {
                    mainControlJournal.HandleKeyDown(e);
                }
                else if (mainControlWatchlist.Visible == true)
                {
                    mainControlWatchlist.HandleKeyDown(e);
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Called by the exit handlers and by the framework. Before releasing components, it closes
        /// the ticker and saves the window state, settings, column widths and five tables. It then
        /// writes the dated automatic backup, prunes automatic backups older than five days and
        /// cleans the database. Errors in these steps are only logged locally, and disposal
        /// continues.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (frmTicker != null)
                {
                    frmTicker.Close();
                }

                // A minimized state is not saved, so the next start does not restore straight into
                // a minimized window.
                if (WindowState != FormWindowState.Minimized)
                {
                    UtilityFunctions.SetRegValue("WindowState", WindowState.ToString());
                }

                // global is null when disposal happens before Load built it, and then nothing is
                // saved.
                if (global != null && global.settingsTradeJournal != null)
                {
                    global.settingsTradeJournal.UpdateSettingsOnly();
                    global.settingsTradeJournal.UpdateColumnWidth();
                    global.settingsRetirementPlanner.UpdateSettingsOnly();
                    global.settingsRetirementPlanner.UpdateColumnWidth();

                    // The table saves run before the file copy below, so the copy is made after
                    // them.
                    global.stockTicker.Update();
                    global.trade.Update();
                    global.position.Update();
                    global.watchStock.Update();
                    global.watch.Update();

                    // MAKE A COPY IF IT DOESN'T EXIST THIS DAY
                    if (!Directory.Exists(global.dbLocation.UsersDbBackupLocation))
                    {
                        Directory.CreateDirectory(global.dbLocation.UsersDbBackupLocation);
                    }

                    // Same daily name as the manual backup handler, overwriting today's earlier
                    // automatic copy.
                    File.Copy(global.dbLocation.UsersDbLocationString + "OptionsApp.mdb",
        global.dbLocation.UsersDbBackupLocation + DateTime.Now.ToString("MMddyyyy") + "AutoDatabaseBackup.mdb", true);

                    string[] arrFiles = Directory.GetFiles(global.dbLocation.UsersDbBackupLocation);
                    foreach (string currentFile in arrFiles)
                    {
                        FileInfo fileInfo = new FileInfo(currentFile);
                        if (fileInfo.Name.IndexOf("Auto") > 0 & fileInfo.Extension == ".mdb")
                        {
                            if (fileInfo.CreationTime < DateTime.Now.AddDays(-5))
                            {
                                fileInfo.Delete();
                            }
                        }
                    }

                    // Runs after the backup, so the copy is made before CleanDb runs.
                    global.CleanDb();

                }

            }
            catch (Exception ex)
            {
                // '''  EVERYTHING IS CLOSING AT THIS POINT AND WON'T HAVE EMAIL
                // '''  TO ERROR HANDLE COMPLETE THIS FROM THE LOCAL SYSTEM NOW
                ErrorHandle.LogErrror(ex, false, "");
            }

            // components holds the tray icon, its menu and the timer; disposing it removes the
            // tray icon.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs after the save steps, even when they failed.
            base.Dispose(disposing);
        }
    }
}
