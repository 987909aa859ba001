/*
 * Lets the user edit the data folders, tray and start-up behaviour, journal view flags and two
 * research links, filling the controls from GlobalControler on Load and applying them only on OK.
 * OK normalises both folders with FolderPath, saves the tray and start-up flags to the journal
 * settings and updates the view and link properties. It touches the per-user Run registry key only
 * when the start-up choice changed. A changed folder is then written into dbLocation and
 * serialized. Any exception goes to ErrorHandle and leaves the dialog open.
 */
namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Written for this build from its callers (frmMain's Settings and System Tray Settings) and
    /// the settings frmMain and GlobalControler read: the database and backup folders, closing to
    /// the system tray, starting with Windows, the journal view and the research links. OK saves
    /// them; a new database folder is written to DbLocation.xml (the current databases are copied
    /// there when it has none), and frmMain then reloads the data from it.
    /// </summary>
    public class frmSettings : frmABaseForm
    {
        private GlobalControler global;

        private GroupBox grpData;
        private Label lblDbLocation;
        private TextBox txtDbLocation;
        private Button btnBrowseDb;
        private Label lblBackupLocation;
        private TextBox txtBackupLocation;
        private Button btnBrowseBackup;
        private GroupBox grpStart;
        private CheckBox chkSystemTray;
        private CheckBox chkStartup;
        private GroupBox grpJournal;
        private CheckBox chkCompact;
        private CheckBox chkPercent;
        private GroupBox grpResearch;
        private Label lblResearch1;
        private TextBox txtResearchLink1;
        private Label lblResearch2;
        private TextBox txtResearchLink2;
        private Button btnOK;
        private Button btnCancel;
        private FolderBrowserDialog folderBrowser;

        /// <summary>
        /// This is the per-user Run key and value name that Windows reads at sign-in; the value is
        /// added or removed only when the start-up box changes.
        /// </summary>
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string RunValue = "Trade Journal";

        public frmSettings(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grpData = new GroupBox();
            this.lblDbLocation = new Label();
            this.txtDbLocation = new TextBox();
            this.btnBrowseDb = new Button();
            this.lblBackupLocation = new Label();
            this.txtBackupLocation = new TextBox();
            this.btnBrowseBackup = new Button();
            this.grpStart = new GroupBox();
            this.chkSystemTray = new CheckBox();
            this.chkStartup = new CheckBox();
            this.grpJournal = new GroupBox();
            this.chkCompact = new CheckBox();
            this.chkPercent = new CheckBox();
            this.grpResearch = new GroupBox();
            this.lblResearch1 = new Label();
            this.txtResearchLink1 = new TextBox();
            this.lblResearch2 = new Label();
            this.txtResearchLink2 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.folderBrowser = new FolderBrowserDialog();
            this.SuspendLayout();
            // grpData
            this.grpData.Location = new Point(10, 8);
            this.grpData.Size = new Size(460, 100);
            this.grpData.Text = "Data Location";
            this.lblDbLocation.Location = new Point(10, 24);
            this.lblDbLocation.AutoSize = true;
            this.lblDbLocation.Text = "Database Folder";
            this.txtDbLocation.Location = new Point(112, 21);
            this.txtDbLocation.Name = "txtDbLocation";
            this.txtDbLocation.Size = new Size(260, 20);
            this.btnBrowseDb.Location = new Point(378, 19);
            this.btnBrowseDb.Name = "btnBrowseDb";
            this.btnBrowseDb.Size = new Size(70, 23);
            this.btnBrowseDb.Text = "Browse";
            this.btnBrowseDb.Click += new EventHandler(this.btnBrowseDb_Click);
            this.lblBackupLocation.Location = new Point(10, 62);
            this.lblBackupLocation.AutoSize = true;
            this.lblBackupLocation.Text = "Backup Folder";
            this.txtBackupLocation.Location = new Point(112, 59);
            this.txtBackupLocation.Name = "txtBackupLocation";
            this.txtBackupLocation.Size = new Size(260, 20);
            this.btnBrowseBackup.Location = new Point(378, 57);
            this.btnBrowseBackup.Name = "btnBrowseBackup";
            this.btnBrowseBackup.Size = new Size(70, 23);
            this.btnBrowseBackup.Text = "Browse";
            this.btnBrowseBackup.Click += new EventHandler(this.btnBrowseBackup_Click);
            this.grpData.Controls.AddRange(new Control[] { this.lblDbLocation, this.txtDbLocation, this.btnBrowseDb,
                this.lblBackupLocation, this.txtBackupLocation, this.btnBrowseBackup });
            // grpStart
            this.grpStart.Location = new Point(10, 114);
            this.grpStart.Size = new Size(460, 70);
            this.grpStart.Text = "System Tray And Start-Up";
            this.chkSystemTray.Location = new Point(12, 20);
            this.chkSystemTray.Name = "chkSystemTray";
            this.chkSystemTray.Size = new Size(430, 18);
            this.chkSystemTray.Text = "Closing the window keeps Trade Journal running in the system tray";
            this.chkStartup.Location = new Point(12, 43);
            this.chkStartup.Name = "chkStartup";
            this.chkStartup.Size = new Size(430, 18);
            this.chkStartup.Text = "Start Trade Journal in the system tray when Windows starts";
            this.grpStart.Controls.AddRange(new Control[] { this.chkSystemTray, this.chkStartup });
            // grpJournal
            this.grpJournal.Location = new Point(10, 190);
            this.grpJournal.Size = new Size(460, 70);
            this.grpJournal.Text = "Journal";
            this.chkCompact.Location = new Point(12, 20);
            this.chkCompact.Name = "chkCompact";
            this.chkCompact.Size = new Size(430, 18);
            this.chkCompact.Text = "Compact journal view";
            this.chkPercent.Location = new Point(12, 43);
            this.chkPercent.Name = "chkPercent";
            this.chkPercent.Size = new Size(430, 18);
            this.chkPercent.Text = "Show returns in percent";
            this.grpJournal.Controls.AddRange(new Control[] { this.chkCompact, this.chkPercent });
            // grpResearch
            this.grpResearch.Location = new Point(10, 266);
            this.grpResearch.Size = new Size(460, 78);
            this.grpResearch.Text = "Research Links (the ticker is added to the end)";
            this.lblResearch1.Location = new Point(10, 24);
            this.lblResearch1.AutoSize = true;
            this.lblResearch1.Text = "Link 1";
            this.txtResearchLink1.Location = new Point(72, 21);
            this.txtResearchLink1.Name = "txtResearchLink1";
            this.txtResearchLink1.Size = new Size(376, 20);
            this.lblResearch2.Location = new Point(10, 50);
            this.lblResearch2.AutoSize = true;
            this.lblResearch2.Text = "Link 2";
            this.txtResearchLink2.Location = new Point(72, 47);
            this.txtResearchLink2.Name = "txtResearchLink2";
            this.txtResearchLink2.Size = new Size(376, 20);
            this.grpResearch.Controls.AddRange(new Control[] { this.lblResearch1, this.txtResearchLink1, this.lblResearch2, this.txtResearchLink2 });
            // buttons
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.Location = new Point(290, 352);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(385, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // frmSettings
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(480, 385);
            this.Controls.AddRange(new Control[] { this.grpData, this.grpStart, this.grpJournal, this.grpResearch, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the current values into the controls; since nothing is written back outside
        /// btnOK_Click, Cancel discards every edit.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                txtDbLocation.Text = global.dbLocation.UsersDbLocationString;
                txtBackupLocation.Text = global.dbLocation.UsersDbBackupLocation;
                chkSystemTray.Checked = global.settingsTradeJournal.SystemTray;
                chkStartup.Checked = global.settingsTradeJournal.Startup;
                chkCompact.Checked = global.CompactJournalView;
                chkPercent.Checked = global.PercentJournalView;
                txtResearchLink1.Text = global.ResearchLink1;
                txtResearchLink2.Text = global.ResearchLink2;
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnBrowseDb_Click(object sender, EventArgs e)
        {
            // The folder browser opens at the folder already typed, and cancelling it keeps the
            // text box as it was.
            folderBrowser.SelectedPath = txtDbLocation.Text;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtDbLocation.Text = folderBrowser.SelectedPath;
            }
        }

        private void btnBrowseBackup_Click(object sender, EventArgs e)
        {
            folderBrowser.SelectedPath = txtBackupLocation.Text;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtBackupLocation.Text = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// The folders are kept with a closing separator, since the program appends file names
        /// straight onto them.
        /// </summary>
        private static string FolderPath(string path)
        {
            // For example, " C:\Data " becomes "C:\Data\" on Windows, while "C:\Data\" or "D:/x/"
            // stay as they are.
            path = path.Trim();
            if (!path.EndsWith("\\") && !path.EndsWith("/"))
            {
                path = path + Path.DirectorySeparatorChar;
            }
            return path;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank folders are refused before anything is saved, so this check changes no
                // setting.
                if (txtDbLocation.Text.Trim().Length == 0 || txtBackupLocation.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Database and backup folders are required", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string dbFolder = FolderPath(txtDbLocation.Text);
                string backupFolder = FolderPath(txtBackupLocation.Text);

                // Saved into the current database before any change of location.
                bool startupChanged = global.settingsTradeJournal.Startup != chkStartup.Checked;
                // startupChanged was taken on the line above, before these assignments; afterwards
                // Startup always equals the checkbox, and the registry step would never run.
                global.settingsTradeJournal.SystemTray = chkSystemTray.Checked;
                global.settingsTradeJournal.Startup = chkStartup.Checked;
                global.settingsTradeJournal.UpdateSettingsOnly();
                global.CompactJournalView = chkCompact.Checked;
                global.PercentJournalView = chkPercent.Checked;
                // Stored trimmed; AddTab in the research window skips blank links and appends the
                // ticker straight onto these.
                global.ResearchLink1 = txtResearchLink1.Text.Trim();
                global.ResearchLink2 = txtResearchLink2.Text.Trim();

                if (startupChanged)
                {
                    // Windows starts the program into the tray (argument "true") at sign-in.
                    RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey);
                    if (chkStartup.Checked)
                    {
                        // Quoting keeps an executable path that contains spaces in one argument,
                        // ahead of the separate true.
                        run.SetValue(RunValue, "\"" + Application.ExecutablePath + "\" true");
                    }
                    else if (run.GetValue(RunValue) != null)
                    {
                        // Guarded by the GetValue check, since DeleteValue on a missing name
                        // throws and would end in the catch with the dialog still open.
                        run.DeleteValue(RunValue);
                    }
                    run.Close();
                }

                // The comparison is ordinal string equality, so a difference in letter case alone
                // still counts as a new folder.
                if (dbFolder != global.dbLocation.UsersDbLocationString || backupFolder != global.dbLocation.UsersDbBackupLocation)
                {
                    if (dbFolder != global.dbLocation.UsersDbLocationString)
                    {
                        if (!Directory.Exists(dbFolder))
                        {
                            Directory.CreateDirectory(dbFolder);
                        }
                        // A folder without databases gets copies of the current ones, so the data
                        // moves with the location; databases already there are used as they are.
                        foreach (string db in new string[] { "OptionsApp.mdb", "RetireApp.mdb" })
                        {
                            if (!File.Exists(dbFolder + db))
                            {
                                // The source is the still-current folder, which is why
                                // UsersDbLocationString is replaced only after the loop. If a copy
                                // fails, the catch is reached with the old location kept, though
                                // the settings saved above stay saved.
                                File.Copy(global.dbLocation.UsersDbLocationString + db, dbFolder + db);
                            }
                        }
                        global.dbLocation.UsersDbLocationString = dbFolder;
                    }
                    global.dbLocation.UsersDbBackupLocation = backupFolder;
                    // Serialized also when only the backup folder changed, since both fields live
                    // in the same dbLocation object.
                    global.dbLocation.Serialize(global.dbLocation.UserSettingsLocationString);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is reported without closing; nothing already written above is rolled
                // back.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
    }
}
