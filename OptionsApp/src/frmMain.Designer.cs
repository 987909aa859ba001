namespace OptionsApp
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.customMenuStrip1 = new CustomMenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageWatchListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageAccountListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editIndicatorListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToSystemTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWatchlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retirementPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.researchToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobileStockTickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportSuggestionBugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webTrainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadStockWebData = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuSysTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayJournalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startTickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTraySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpdateStockData = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.mainControlStrategies = new MainControlStrategies();
            this.mainControlLearningCenter = new MainControlLearningCenter();
            this.mainControlAdjustments = new MainControlAdjustments();
            this.mainControlJournal = new MainControlJournal();
            this.mainControlWatchlist = new MainControlWatchlist();
            this.mainControlReports1 = new MainControlReports();
            this.mainControlRetirement = new MainControlRetirement();
            this.mainControlPublish = new MainControlPublish();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.LoadDataWorker = new System.ComponentModel.BackgroundWorker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolSecondsLable = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolMinutesRemain = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolUpdateProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolRefreshRate = new System.Windows.Forms.ToolStripSplitButton();
            this.secondsToolStripMenuItem300 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem120 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem60 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.secondsToolStripMenuItemStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.customToolStrip1 = new CustomToolStrip();
            this.btnJournal = new System.Windows.Forms.ToolStripButton();
            this.btnWatchlist = new System.Windows.Forms.ToolStripButton();
            this.btnStrategies = new System.Windows.Forms.ToolStripButton();
            this.btnLearningCenter = new System.Windows.Forms.ToolStripButton();
            this.btnAdjustments = new System.Windows.Forms.ToolStripButton();
            this.btnStockTicker = new System.Windows.Forms.ToolStripButton();
            this.btnResearch = new System.Windows.Forms.ToolStripButton();
            this.btnPublish = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.btnRetirement = new System.Windows.Forms.ToolStripButton();
            this.btnReports = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.LoadStockHistoryData = new System.ComponentModel.BackgroundWorker();
            this.customMenuStrip1.SuspendLayout();
            this.menuSysTray.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.customToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // customMenuStrip1
            // 
            this.customMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.customMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.customMenuStrip1.Name = "customMenuStrip1";
            this.customMenuStrip1.Size = new System.Drawing.Size(962, 24);
            this.customMenuStrip1.TabIndex = 2;
            this.customMenuStrip1.Text = "customMenuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.manageWatchListToolStripMenuItem,
            this.manageAccountListToolStripMenuItem,
            this.editIndicatorListToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.closeToSystemTrayToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // manageWatchListToolStripMenuItem
            // 
            this.manageWatchListToolStripMenuItem.Name = "manageWatchListToolStripMenuItem";
            this.manageWatchListToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.manageWatchListToolStripMenuItem.Text = "Manage Watch List";
            this.manageWatchListToolStripMenuItem.Click += new System.EventHandler(this.manageWatchListToolStripMenuItem_Click);
            // 
            // manageAccountListToolStripMenuItem
            // 
            this.manageAccountListToolStripMenuItem.Name = "manageAccountListToolStripMenuItem";
            this.manageAccountListToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.manageAccountListToolStripMenuItem.Text = "Manage Account List";
            this.manageAccountListToolStripMenuItem.Click += new System.EventHandler(this.manageAccountListToolStripMenuItem_Click);
            // 
            // editIndicatorListToolStripMenuItem
            // 
            this.editIndicatorListToolStripMenuItem.Name = "editIndicatorListToolStripMenuItem";
            this.editIndicatorListToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.editIndicatorListToolStripMenuItem.Text = "Manage Indicator List";
            this.editIndicatorListToolStripMenuItem.Click += new System.EventHandler(this.editIndicatorListToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check For Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // closeToSystemTrayToolStripMenuItem
            // 
            this.closeToSystemTrayToolStripMenuItem.Name = "closeToSystemTrayToolStripMenuItem";
            this.closeToSystemTrayToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.closeToSystemTrayToolStripMenuItem.Text = "Close To System Tray";
            this.closeToSystemTrayToolStripMenuItem.Click += new System.EventHandler(this.closeToSystemTrayToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTradeToolStripMenuItem,
            this.addWatchlistToolStripMenuItem,
            this.addStockToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // addTradeToolStripMenuItem
            // 
            this.addTradeToolStripMenuItem.Name = "addTradeToolStripMenuItem";
            this.addTradeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addTradeToolStripMenuItem.Text = "Add Trade";
            this.addTradeToolStripMenuItem.Click += new System.EventHandler(this.addTradeToolStripMenuItem_Click);
            // 
            // addWatchlistToolStripMenuItem
            // 
            this.addWatchlistToolStripMenuItem.Name = "addWatchlistToolStripMenuItem";
            this.addWatchlistToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addWatchlistToolStripMenuItem.Text = "Add Watchlist";
            this.addWatchlistToolStripMenuItem.Click += new System.EventHandler(this.addWatchlistToolStripMenuItem_Click);
            // 
            // addStockToolStripMenuItem
            // 
            this.addStockToolStripMenuItem.Name = "addStockToolStripMenuItem";
            this.addStockToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addStockToolStripMenuItem.Text = "Add Stock";
            this.addStockToolStripMenuItem.Click += new System.EventHandler(this.addStockToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.publishPluginToolStripMenuItem,
            this.retirementPluginToolStripMenuItem,
            this.tickerToolStripMenuItem,
            this.researchToolToolStripMenuItem,
            this.backupDatabaseToolStripMenuItem,
            this.restoreDatabaseToolStripMenuItem,
            this.mobileStockTickerToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // publishPluginToolStripMenuItem
            // 
            this.publishPluginToolStripMenuItem.Checked = true;
            this.publishPluginToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.publishPluginToolStripMenuItem.Name = "publishPluginToolStripMenuItem";
            this.publishPluginToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.publishPluginToolStripMenuItem.Text = "Publish Plugin";
            this.publishPluginToolStripMenuItem.Visible = false;
            this.publishPluginToolStripMenuItem.Click += new System.EventHandler(this.publishPluginToolStripMenuItem_Click);
            // 
            // retirementPluginToolStripMenuItem
            // 
            this.retirementPluginToolStripMenuItem.Checked = true;
            this.retirementPluginToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.retirementPluginToolStripMenuItem.Name = "retirementPluginToolStripMenuItem";
            this.retirementPluginToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.retirementPluginToolStripMenuItem.Text = "View Retirement Tool";
            this.retirementPluginToolStripMenuItem.Click += new System.EventHandler(this.retirementPluginToolStripMenuItem_Click);
            // 
            // tickerToolStripMenuItem
            // 
            this.tickerToolStripMenuItem.Name = "tickerToolStripMenuItem";
            this.tickerToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.tickerToolStripMenuItem.Text = "Start Stock Ticker Tool";
            this.tickerToolStripMenuItem.Click += new System.EventHandler(this.tickerToolStripMenuItem_Click);
            // 
            // researchToolToolStripMenuItem
            // 
            this.researchToolToolStripMenuItem.Name = "researchToolToolStripMenuItem";
            this.researchToolToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.researchToolToolStripMenuItem.Text = "Start Stock Research Tool";
            this.researchToolToolStripMenuItem.Click += new System.EventHandler(this.researchToolToolStripMenuItem_Click);
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.backupDatabaseToolStripMenuItem.Text = "Backup Database";
            this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.backupDatabaseToolStripMenuItem_Click);
            // 
            // restoreDatabaseToolStripMenuItem
            // 
            this.restoreDatabaseToolStripMenuItem.Name = "restoreDatabaseToolStripMenuItem";
            this.restoreDatabaseToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.restoreDatabaseToolStripMenuItem.Text = "Restore Database";
            this.restoreDatabaseToolStripMenuItem.Click += new System.EventHandler(this.restoreDatabaseToolStripMenuItem_Click);
            // 
            // mobileStockTickerToolStripMenuItem
            // 
            this.mobileStockTickerToolStripMenuItem.Name = "mobileStockTickerToolStripMenuItem";
            this.mobileStockTickerToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.mobileStockTickerToolStripMenuItem.Text = "Mobile Phone Stock Ticker";
            this.mobileStockTickerToolStripMenuItem.Click += new System.EventHandler(this.mobileStockTickerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.registrationToolStripMenuItem,
            this.reportSuggestionBugToolStripMenuItem,
            this.webTrainingToolStripMenuItem,
            this.onlineHelpToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // reportSuggestionBugToolStripMenuItem
            // 
            this.reportSuggestionBugToolStripMenuItem.Name = "reportSuggestionBugToolStripMenuItem";
            this.reportSuggestionBugToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.reportSuggestionBugToolStripMenuItem.Text = "Report Suggestion/Bug";
            this.reportSuggestionBugToolStripMenuItem.Click += new System.EventHandler(this.reportSuggestionBugToolStripMenuItem_Click);
            // 
            // webTrainingToolStripMenuItem
            // 
            this.webTrainingToolStripMenuItem.Name = "webTrainingToolStripMenuItem";
            this.webTrainingToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.webTrainingToolStripMenuItem.Text = "Web Training";
            this.webTrainingToolStripMenuItem.Click += new System.EventHandler(this.webTrainingToolStripMenuItem_Click);
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // LoadStockWebData
            // 
            this.LoadStockWebData.WorkerReportsProgress = true;
            this.LoadStockWebData.WorkerSupportsCancellation = true;
            this.LoadStockWebData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadStockWebData_DoWork);
            this.LoadStockWebData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadStockWebData_RunWorkerCompleted);
            this.LoadStockWebData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.LoadStockWebData_ProgressChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.ContextMenuStrip = this.menuSysTray;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Trade Journal";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // menuSysTray
            // 
            this.menuSysTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.displayJournalToolStripMenuItem,
            this.startTickerToolStripMenuItem,
            this.systemTraySettingsToolStripMenuItem});
            this.menuSysTray.Name = "menuSysTray";
            this.menuSysTray.ShowImageMargin = false;
            this.menuSysTray.Size = new System.Drawing.Size(159, 92);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // displayJournalToolStripMenuItem
            // 
            this.displayJournalToolStripMenuItem.Name = "displayJournalToolStripMenuItem";
            this.displayJournalToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.displayJournalToolStripMenuItem.Text = "Display Journal";
            this.displayJournalToolStripMenuItem.Click += new System.EventHandler(this.displayJournalToolStripMenuItem_Click);
            // 
            // startTickerToolStripMenuItem
            // 
            this.startTickerToolStripMenuItem.Name = "startTickerToolStripMenuItem";
            this.startTickerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.startTickerToolStripMenuItem.Text = "Start Ticker";
            this.startTickerToolStripMenuItem.Click += new System.EventHandler(this.startTickerToolStripMenuItem_Click);
            // 
            // systemTraySettingsToolStripMenuItem
            // 
            this.systemTraySettingsToolStripMenuItem.Name = "systemTraySettingsToolStripMenuItem";
            this.systemTraySettingsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.systemTraySettingsToolStripMenuItem.Text = "System Tray Settings";
            this.systemTraySettingsToolStripMenuItem.Click += new System.EventHandler(this.systemTraySettingsToolStripMenuItem_Click);
            // 
            // timerUpdateStockData
            // 
            this.timerUpdateStockData.Interval = 5000;
            this.timerUpdateStockData.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.mainControlStrategies);
            this.pnlMain.Controls.Add(this.mainControlLearningCenter);
            this.pnlMain.Controls.Add(this.mainControlAdjustments);
            this.pnlMain.Controls.Add(this.mainControlJournal);
            this.pnlMain.Controls.Add(this.mainControlWatchlist);
            this.pnlMain.Controls.Add(this.mainControlReports1);
            this.pnlMain.Controls.Add(this.mainControlRetirement);
            this.pnlMain.Controls.Add(this.mainControlPublish);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 75);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(962, 571);
            this.pnlMain.TabIndex = 10;
            // 
            // mainControlStrategies
            // 
            this.mainControlStrategies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlStrategies.Location = new System.Drawing.Point(0, 0);
            this.mainControlStrategies.Name = "mainControlStrategies";
            this.mainControlStrategies.Size = new System.Drawing.Size(962, 571);
            this.mainControlStrategies.TabIndex = 3;
            this.mainControlStrategies.JournalEntryAdded += new System.EventHandler(this.mainControlStrategies_JournalEntryAdded);
            // 
            // mainControlLearningCenter
            // 
            this.mainControlLearningCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlLearningCenter.Location = new System.Drawing.Point(0, 0);
            this.mainControlLearningCenter.Name = "mainControlLearningCenter";
            this.mainControlLearningCenter.Size = new System.Drawing.Size(962, 571);
            this.mainControlLearningCenter.TabIndex = 2;
            // 
            // mainControlAdjustments
            // 
            this.mainControlAdjustments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlAdjustments.Location = new System.Drawing.Point(0, 0);
            this.mainControlAdjustments.Name = "mainControlAdjustments";
            this.mainControlAdjustments.Size = new System.Drawing.Size(962, 571);
            this.mainControlAdjustments.TabIndex = 1;
            // 
            // mainControlJournal
            // 
            this.mainControlJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlJournal.Location = new System.Drawing.Point(0, 0);
            this.mainControlJournal.Name = "mainControlJournal";
            this.mainControlJournal.Size = new System.Drawing.Size(962, 571);
            this.mainControlJournal.TabIndex = 0;
            // 
            // mainControlWatchlist
            // 
            this.mainControlWatchlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlWatchlist.Location = new System.Drawing.Point(0, 0);
            this.mainControlWatchlist.Name = "mainControlWatchlist";
            this.mainControlWatchlist.Size = new System.Drawing.Size(962, 571);
            this.mainControlWatchlist.TabIndex = 4;
            // 
            // mainControlReports1
            // 
            this.mainControlReports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlReports1.Location = new System.Drawing.Point(0, 0);
            this.mainControlReports1.Name = "mainControlReports1";
            this.mainControlReports1.Size = new System.Drawing.Size(962, 571);
            this.mainControlReports1.TabIndex = 5;
            // 
            // mainControlRetirement
            // 
            this.mainControlRetirement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlRetirement.Location = new System.Drawing.Point(0, 0);
            this.mainControlRetirement.Name = "mainControlRetirement";
            this.mainControlRetirement.Size = new System.Drawing.Size(962, 571);
            this.mainControlRetirement.TabIndex = 7;
            // 
            // mainControlPublish
            // 
            this.mainControlPublish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlPublish.Location = new System.Drawing.Point(0, 0);
            this.mainControlPublish.Name = "mainControlPublish";
            this.mainControlPublish.Size = new System.Drawing.Size(962, 571);
            this.mainControlPublish.TabIndex = 6;
            // 
            // openFile
            // 
            this.openFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFile_FileOk);
            // 
            // LoadDataWorker
            // 
            this.LoadDataWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadDataWorker_DoWork);
            this.LoadDataWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadDataWorker_RunWorkerCompleted);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "TradeJournal.chm";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSecondsLable,
            this.toolMinutesRemain,
            this.toolUpdateProgress,
            this.toolStripStatusSpacer,
            this.toolRefreshRate,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 646);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(962, 26);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolSecondsLable
            // 
            this.toolSecondsLable.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.toolSecondsLable.ForeColor = System.Drawing.Color.White;
            this.toolSecondsLable.Name = "toolSecondsLable";
            this.toolSecondsLable.Size = new System.Drawing.Size(113, 21);
            this.toolSecondsLable.Text = "Next Data Refresh:";
            // 
            // toolMinutesRemain
            // 
            this.toolMinutesRemain.AutoSize = false;
            this.toolMinutesRemain.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.toolMinutesRemain.ForeColor = System.Drawing.Color.White;
            this.toolMinutesRemain.Name = "toolMinutesRemain";
            this.toolMinutesRemain.Size = new System.Drawing.Size(100, 21);
            this.toolMinutesRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolUpdateProgress
            // 
            this.toolUpdateProgress.AutoSize = false;
            this.toolUpdateProgress.Name = "toolUpdateProgress";
            this.toolUpdateProgress.Size = new System.Drawing.Size(100, 20);
            this.toolUpdateProgress.Step = 1;
            this.toolUpdateProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolUpdateProgress.Visible = false;
            // 
            // toolStripStatusSpacer
            // 
            this.toolStripStatusSpacer.AutoSize = false;
            this.toolStripStatusSpacer.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.toolStripStatusSpacer.Name = "toolStripStatusSpacer";
            this.toolStripStatusSpacer.Size = new System.Drawing.Size(100, 21);
            // 
            // toolRefreshRate
            // 
            this.toolRefreshRate.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.toolRefreshRate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRefreshRate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.secondsToolStripMenuItem300,
            this.secondsToolStripMenuItem120,
            this.secondsToolStripMenuItem60,
            this.secondsToolStripMenuItem30,
            this.secondsToolStripMenuItemStop});
            this.toolRefreshRate.ForeColor = System.Drawing.Color.White;
            this.toolRefreshRate.Image = ((System.Drawing.Image)(resources.GetObject("toolRefreshRate.Image")));
            this.toolRefreshRate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefreshRate.Name = "toolRefreshRate";
            this.toolRefreshRate.Size = new System.Drawing.Size(130, 24);
            this.toolRefreshRate.Text = "Data Refresh Rate:";
            this.toolRefreshRate.ToolTipText = "Data Refresh Rate:";
            this.toolRefreshRate.Click += new System.EventHandler(this.toolRefreshRate_Click);
            // 
            // secondsToolStripMenuItem300
            // 
            this.secondsToolStripMenuItem300.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.secondsToolStripMenuItem300.Name = "secondsToolStripMenuItem300";
            this.secondsToolStripMenuItem300.Size = new System.Drawing.Size(145, 22);
            this.secondsToolStripMenuItem300.Text = "300 Seconds";
            this.secondsToolStripMenuItem300.Click += new System.EventHandler(this.secondsToolStripMenuItem300_Click);
            // 
            // secondsToolStripMenuItem120
            // 
            this.secondsToolStripMenuItem120.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.secondsToolStripMenuItem120.Name = "secondsToolStripMenuItem120";
            this.secondsToolStripMenuItem120.Size = new System.Drawing.Size(145, 22);
            this.secondsToolStripMenuItem120.Text = "120 Seconds";
            this.secondsToolStripMenuItem120.Click += new System.EventHandler(this.secondsToolStripMenuItem120_Click);
            // 
            // secondsToolStripMenuItem60
            // 
            this.secondsToolStripMenuItem60.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.secondsToolStripMenuItem60.Name = "secondsToolStripMenuItem60";
            this.secondsToolStripMenuItem60.Size = new System.Drawing.Size(145, 22);
            this.secondsToolStripMenuItem60.Text = "60 Seconds";
            this.secondsToolStripMenuItem60.Click += new System.EventHandler(this.secondsToolStripMenuItem60_Click);
            // 
            // secondsToolStripMenuItem30
            // 
            this.secondsToolStripMenuItem30.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.secondsToolStripMenuItem30.Name = "secondsToolStripMenuItem30";
            this.secondsToolStripMenuItem30.Size = new System.Drawing.Size(145, 22);
            this.secondsToolStripMenuItem30.Text = "30 Seconds";
            this.secondsToolStripMenuItem30.Click += new System.EventHandler(this.secondsToolStripMenuItem30_Click);
            // 
            // secondsToolStripMenuItemStop
            // 
            this.secondsToolStripMenuItemStop.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.secondsToolStripMenuItemStop.Name = "secondsToolStripMenuItemStop";
            this.secondsToolStripMenuItemStop.Size = new System.Drawing.Size(145, 22);
            this.secondsToolStripMenuItemStop.Text = "Stopped";
            this.secondsToolStripMenuItemStop.Click += new System.EventHandler(this.stoppedToolStripMenuItem_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImage = global::OptionsApp.Properties.Resources.bluefooter;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(504, 21);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Online";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customToolStrip1
            // 
            this.customToolStrip1.BackgroundImage = global::OptionsApp.Properties.Resources.blueheader;
            this.customToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.customToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnJournal,
            this.btnWatchlist,
            this.btnStrategies,
            this.btnLearningCenter,
            this.btnAdjustments,
            this.btnStockTicker,
            this.btnResearch,
            this.btnPublish,
            this.btnHelp,
            this.btnRetirement,
            this.btnReports,
            this.toolStripButton2});
            this.customToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.customToolStrip1.Name = "customToolStrip1";
            this.customToolStrip1.Padding = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.customToolStrip1.Size = new System.Drawing.Size(962, 51);
            this.customToolStrip1.TabIndex = 1;
            this.customToolStrip1.Text = "customToolStrip1";
            // 
            // btnJournal
            // 
            this.btnJournal.ForeColor = System.Drawing.Color.White;
            this.btnJournal.Image = global::OptionsApp.Properties.Resources.reports;
            this.btnJournal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnJournal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJournal.Name = "btnJournal";
            this.btnJournal.Padding = new System.Windows.Forms.Padding(4);
            this.btnJournal.Size = new System.Drawing.Size(90, 47);
            this.btnJournal.Text = "Trade Journal";
            this.btnJournal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnJournal.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnWatchlist
            // 
            this.btnWatchlist.ForeColor = System.Drawing.Color.White;
            this.btnWatchlist.Image = global::OptionsApp.Properties.Resources.graphs;
            this.btnWatchlist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnWatchlist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWatchlist.Name = "btnWatchlist";
            this.btnWatchlist.Padding = new System.Windows.Forms.Padding(4);
            this.btnWatchlist.Size = new System.Drawing.Size(74, 47);
            this.btnWatchlist.Text = "Watch List";
            this.btnWatchlist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnWatchlist.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnStrategies
            // 
            this.btnStrategies.ForeColor = System.Drawing.Color.White;
            this.btnStrategies.Image = global::OptionsApp.Properties.Resources.trends;
            this.btnStrategies.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStrategies.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStrategies.Name = "btnStrategies";
            this.btnStrategies.Padding = new System.Windows.Forms.Padding(4);
            this.btnStrategies.Size = new System.Drawing.Size(95, 47);
            this.btnStrategies.Text = "Trade Strategy";
            this.btnStrategies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStrategies.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnLearningCenter
            // 
            this.btnLearningCenter.ForeColor = System.Drawing.Color.White;
            this.btnLearningCenter.Image = global::OptionsApp.Properties.Resources.Learning;
            this.btnLearningCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLearningCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLearningCenter.Name = "btnLearningCenter";
            this.btnLearningCenter.Padding = new System.Windows.Forms.Padding(4);
            this.btnLearningCenter.Size = new System.Drawing.Size(75, 47);
            this.btnLearningCenter.Text = "Trade Plan";
            this.btnLearningCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLearningCenter.ToolTipText = "Trade Plan";
            this.btnLearningCenter.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnAdjustments
            // 
            this.btnAdjustments.ForeColor = System.Drawing.Color.White;
            this.btnAdjustments.Image = global::OptionsApp.Properties.Resources.orders;
            this.btnAdjustments.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdjustments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdjustments.Name = "btnAdjustments";
            this.btnAdjustments.Padding = new System.Windows.Forms.Padding(4);
            this.btnAdjustments.Size = new System.Drawing.Size(86, 47);
            this.btnAdjustments.Text = "Adjustments";
            this.btnAdjustments.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdjustments.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnStockTicker
            // 
            this.btnStockTicker.ForeColor = System.Drawing.Color.White;
            this.btnStockTicker.Image = global::OptionsApp.Properties.Resources.Ticker2;
            this.btnStockTicker.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStockTicker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStockTicker.Name = "btnStockTicker";
            this.btnStockTicker.Padding = new System.Windows.Forms.Padding(4);
            this.btnStockTicker.Size = new System.Drawing.Size(83, 47);
            this.btnStockTicker.Text = "Stock Ticker";
            this.btnStockTicker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStockTicker.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnResearch
            // 
            this.btnResearch.ForeColor = System.Drawing.Color.White;
            this.btnResearch.Image = global::OptionsApp.Properties.Resources.browse;
            this.btnResearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnResearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResearch.Name = "btnResearch";
            this.btnResearch.Padding = new System.Windows.Forms.Padding(4);
            this.btnResearch.Size = new System.Drawing.Size(66, 47);
            this.btnResearch.Text = "Research";
            this.btnResearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnResearch.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnPublish
            // 
            this.btnPublish.ForeColor = System.Drawing.Color.White;
            this.btnPublish.Image = global::OptionsApp.Properties.Resources.publish1;
            this.btnPublish.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPublish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Padding = new System.Windows.Forms.Padding(4);
            this.btnPublish.RightToLeftAutoMirrorImage = true;
            this.btnPublish.Size = new System.Drawing.Size(85, 47);
            this.btnPublish.Text = "Web Publish";
            this.btnPublish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPublish.Visible = false;
            this.btnPublish.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Image = global::OptionsApp.Properties.Resources.help;
            this.btnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Padding = new System.Windows.Forms.Padding(4);
            this.btnHelp.Size = new System.Drawing.Size(44, 47);
            this.btnHelp.Text = "Help";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHelp.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnRetirement
            // 
            this.btnRetirement.ForeColor = System.Drawing.Color.White;
            this.btnRetirement.Image = global::OptionsApp.Properties.Resources.retirement;
            this.btnRetirement.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRetirement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRetirement.Name = "btnRetirement";
            this.btnRetirement.Padding = new System.Windows.Forms.Padding(4);
            this.btnRetirement.Size = new System.Drawing.Size(77, 47);
            this.btnRetirement.Text = "Retirement";
            this.btnRetirement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRetirement.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // btnReports
            // 
            this.btnReports.ForeColor = System.Drawing.Color.White;
            this.btnReports.Image = global::OptionsApp.Properties.Resources.reports;
            this.btnReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReports.Name = "btnReports";
            this.btnReports.Padding = new System.Windows.Forms.Padding(4);
            this.btnReports.Size = new System.Drawing.Size(59, 47);
            this.btnReports.Text = "Reports";
            this.btnReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReports.Click += new System.EventHandler(this.ToolBarButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ForeColor = System.Drawing.Color.White;
            this.toolStripButton2.Image = global::OptionsApp.Properties.Resources.reports;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(4);
            this.toolStripButton2.Size = new System.Drawing.Size(73, 47);
            this.toolStripButton2.Text = "Sentiment";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Visible = false;
            // 
            // LoadStockHistoryData
            // 
            this.LoadStockHistoryData.WorkerSupportsCancellation = true;
            this.LoadStockHistoryData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadStockHistoryData_DoWork);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 672);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.customToolStrip1);
            this.Controls.Add(this.customMenuStrip1);
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.helpProvider1.SetHelpString(this, "mainForm");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.customMenuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 599);
            this.Name = "frmMain";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trade Journal";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            this.menuSysTray.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.customToolStrip1.ResumeLayout(false);
            this.customToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomToolStrip customToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btnJournal;
        private System.Windows.Forms.ToolStripButton btnWatchlist;
        private System.Windows.Forms.ToolStripButton btnStrategies;
        private System.Windows.Forms.ToolStripButton btnAdjustments;
        private System.Windows.Forms.ToolStripButton btnResearch;
        private CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolSecondsLable;
        private System.Windows.Forms.ToolStripStatusLabel toolMinutesRemain;
        private System.Windows.Forms.ToolStripSplitButton toolRefreshRate;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem300;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem120;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem60;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem secondsToolStripMenuItemStop;
        private System.Windows.Forms.ToolStripProgressBar toolUpdateProgress;
        private System.Windows.Forms.ToolStripButton btnStockTicker;
        private System.Windows.Forms.ToolStripButton btnLearningCenter;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.ComponentModel.BackgroundWorker LoadStockWebData;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip menuSysTray;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayJournalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startTickerToolStripMenuItem;
        private System.Windows.Forms.Timer timerUpdateStockData;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWatchlistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem researchToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.ComponentModel.BackgroundWorker LoadDataWorker;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private MainControlJournal mainControlJournal;
        private MainControlWatchlist mainControlWatchlist;
        private MainControlStrategies mainControlStrategies;
        private MainControlLearningCenter mainControlLearningCenter;
        private MainControlAdjustments mainControlAdjustments;
        private System.Windows.Forms.ToolStripButton btnReports;
        private System.Windows.Forms.ToolStripMenuItem systemTraySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSpacer;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem closeToSystemTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editIndicatorListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mobileStockTickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageWatchListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageAccountListToolStripMenuItem;
        private MainControlReports mainControlReports1;
        private System.Windows.Forms.ToolStripButton btnRetirement;
        private System.Windows.Forms.ToolStripButton btnPublish;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem reportSuggestionBugToolStripMenuItem;
        private MainControlPublish mainControlPublish;
        private MainControlRetirement mainControlRetirement;
        private System.Windows.Forms.ToolStripMenuItem retirementPluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publishPluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webTrainingToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker LoadStockHistoryData;
    }
}
