/*
 * Holds the app-wide state for the options journal: two database connections, the saved journal
 * settings, and a set of table wrappers that are built on first use and share one connection.
 * LoadSettings must run before any settings property is read or written, because each one goes
 * through settingsTradeJournal. LoadData can build the main tables up front. When the user
 * database location changes, ConOptionsApp returns a new connection, and ReLoadData rebuilds every
 * table already built so that it uses the new one. UpdatePositionsAndTrade copies current ticker
 * and option prices from the in-memory tables into watch rows, open trades and their positions,
 * then saves the trades and positions.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using OptionsDataAccess;
using ZenriVan;
using DorsaVan;


namespace OptionsApp
{
    /// <summary>
    /// Signature for handlers that check an input box's value, with the details carried in
    /// InputBoxValidatingArgs.
    /// </summary>
    public delegate void InputBoxValidatingHandler(object sender, InputBoxValidatingArgs e);

    public class GlobalControler : IGlobalControler
    {
        /// <summary>
        /// Raised by the ConnectionStatus setter only when the status text actually changes.
        /// </summary>
        public event EventHandler ConnectionChanged;

        /// <summary>
        /// Supplies the folder strings that every connection and settings-based table is built
        /// from; it is set once, in the constructor.
        /// </summary>
        public DbLocation dbLocation = null;
        /// <summary>
        /// Both settings objects stay null until LoadSettings runs, and every settings property
        /// below reads through settingsTradeJournal.
        /// </summary>
        public AppSettings settingsTradeJournal = null;
        public AppSettings settingsRetirementPlanner = null;

        /// <summary>
        /// Each table wrapper starts null and is built by its property on first read, so null means
        /// the table has not been used yet. ReLoadData relies on this and rebuilds only the fields
        /// that are not null.
        /// </summary>
        tblStockTicker _stockTicker = null;
        tblOptionSymbol _optionSymbol = null;
        tblWatch _watch = null;
        tblWatchStock _watchStock = null;
        tblOptionsStrategy _optionsStrategy = null;
        tblOptionsStrategyPositions _optionsStrategyPositions = null;
        tblPosition _position = null;
        tblPositionType _positionType = null;
        tblTrade _trade = null;
        tblTradeBias _tradeBias = null;
        tblVolitilityStatus _volitilityStatus = null;
        tblAdjustments _adjustments = null;
        tblStrategyAdjustments _strategyAdjustments = null;
        tblLinks _links = null;
        tblFinancialGoal _financialGoals = null;
        tblTradePlan _tradePlan = null;
        tblTradePlanRule _tradePlanRule = null;
        tblTradePlanTrade _tradePlanTrade= null;
        tblTradePlanRuleTrade _tradePlanRuleTrade = null;
        tblIndicatorTypes _indicatorTypes = null;
        tblAccount _accounts = null;
        tblReportType _reportType = null;
        tblImportDataAudit _importDataAudit = null;
        tblImportExportData _importExportData = null;
        tblImportExportDataFile _importExportDataFile = null;
        tblJournalSort _journalSort = null;
        tblTradeColumns _tradeColumns = null;
        tblWatchColumns _watchColumns = null;

        /// <summary>
        /// Like every property down to ViewWebPublish, this reads from and writes to the journal
        /// settings store under a fixed key, and the setter stores the value as text through
        /// ToString.
        /// </summary>
        public int SelectMenuMode
        {
            get { return settingsTradeJournal.AppConfig.GetConfigInt("SelectMenuMode"); }
            set { settingsTradeJournal.AppConfig.AddConfigValue("SelectMenuMode", value.ToString()); }
        }

        /// <summary>
        /// Stored with DateTime.ToString in the current culture's format and read back through
        /// GetConfigDatetime, so both steps depend on the same format.
        /// </summary>
        public DateTime DateRangeStart
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigDatetime("DateRangeStart");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("DateRangeStart",value.ToString());
            }
        }
        public DateTime DateRangeEnd
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigDatetime("DateRangeEnd");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("DateRangeEnd", value.ToString());
            }
        }
        public int SelectJournalViewIndex
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigInt("SelectJournalViewIndex");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("SelectJournalViewIndex", value.ToString());
            }
        }
        public int SelectAccountId
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigInt("SelectAccountId");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("SelectAccountId", value.ToString());
            }
        }
        public int SelectJournalSortDesc
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigInt("SelectJournalSortDesc");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("SelectJournalSortDesc", value.ToString());
            }
        }
        /// <summary>
        /// The stored key is "SelectJournalDisplayType", not the property name, so a rename of the
        /// property must keep the key as it is or saved values will no longer be found.
        /// </summary>
        public int SelJournalDisplayType
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigInt("SelectJournalDisplayType");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("SelectJournalDisplayType", value.ToString());
            }
        }

        public string ResearchLink1
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigString("ResearchLink1");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("ResearchLink1", value.ToString());
            }
        }
        public string ResearchLink2
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigString("ResearchLink2");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("ResearchLink2", value.ToString());
            }
        }
        /// <summary>
        /// The key is "RefreshSecond", in the singular; existing saved settings use this exact
        /// spelling.
        /// </summary>
        public int RefreshSeconds
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigInt("RefreshSecond");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("RefreshSecond", value.ToString());
            }
        }
        /// <summary>
        /// Kept only in memory and never saved; LoadSettings resets it to 10 each time it runs.
        /// </summary>
        public int RefreshSecondsRemain { get; set; }

        public bool AdvancedSortEnabled
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("AdvancedSortEnabled");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("AdvancedSortEnabled", value.ToString());
            }
        }

        /// <summary>
        /// The key keeps the property's spelling "AdvacedSortString"; correcting the spelling in
        /// one place only would lose the saved sort string.
        /// </summary>
        public string AdvacedSortString
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigString("AdvacedSortString");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("AdvacedSortString", value.ToString());
            }
        }
        public bool CompactJournalView
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("CompactJournalView");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("CompactJournalView", value.ToString());
            }
        }
        public bool PercentJournalView
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("PercentJournalView");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("PercentJournalView", value.ToString());
            }
        }
        public double RiskFreeRate
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigDouble("RiskFreeRate");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("RiskFreeRate", value.ToString());
            }
        }
        public bool WatchlistShowNotes
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("WatchlistShowNotes");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("WatchlistShowNotes", value.ToString());
            }
        }

        public bool ViewRetirement
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("ViewRetirement");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("ViewRetirement", value.ToString());
            }
        }

        public bool ViewWebPublish
        {
            get
            {
                return settingsTradeJournal.AppConfig.GetConfigBool("ViewWebPublish");
            }
            set
            {
                settingsTradeJournal.AppConfig.AddConfigValue("ViewWebPublish", value.ToString());
            }
        }

        /// <summary>
        /// Cache of ticker notes keyed by string. ReLoadData empties it so that notes loaded from
        /// the previous database do not remain.
        /// </summary>
        public Dictionary<String, tblStockTickerNotes> noteDictionary = new Dictionary<String, tblStockTickerNotes>();

        /// <summary>
        /// Only stores the location; no connection, setting or table is created until LoadSettings,
        /// LoadData or a property is used.
        /// </summary>
        public GlobalControler(DbLocation dblocation)
        {
            this.dbLocation = dblocation;
        }


        /// <summary>
        /// Guards only the conOptionsApp and conOptionsAppLocation pair in ConOptionsApp.
        /// </summary>
        object lockObject = new object();

        private OleDbConnection conOptionsApp = null;
        private string conOptionsAppLocation = null;
        /// <summary>
        /// One connection object is shared by every table built on it, until UsersDbLocationString
        /// changes: then a new one is made on the new location. The file name is appended
        /// straight onto UsersDbLocationString, so that string must end with a path separator.
        /// </summary>
        public OleDbConnection ConOptionsApp
        {
            get
            {
                // The lock makes the check and the replacement one step, so two threads that
                // arrive together cannot each build a separate connection for the same location.
                lock (lockObject)
                {
                    // The check compares location strings. When it builds a new connection, tables
                    // made earlier still hold the old connection object, which is why ReLoadData
                    // rebuilds them.
                    if (conOptionsApp == null || conOptionsAppLocation != dbLocation.UsersDbLocationString)
                    {
                        conOptionsAppLocation = dbLocation.UsersDbLocationString;
                        conOptionsApp = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + dbLocation.UsersDbLocationString + "OptionsApp.mdb;Persist Security Info=True");
                    }
                    return conOptionsApp;
                }
            }

        }

        private OleDbConnection conRetiresApp = null;
        private string conRetiresAppLocation = null;
        /// <summary>
        /// Uses the same rebuild-on-location-change rule as ConOptionsApp, for the retirement
        /// planner's database file, but this getter takes no lock.
        /// </summary>
        public OleDbConnection ConRetiresApp
        {
            get
            {
                if (conRetiresApp == null || conRetiresAppLocation != dbLocation.UsersDbLocationString)
                {
                    conRetiresAppLocation = dbLocation.UsersDbLocationString;
                    conRetiresApp = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + dbLocation.UsersDbLocationString + "RetireApp.mdb;Persist Security Info=True");
                }
                return conRetiresApp;
            }
        }

        /// <summary>
        /// Starts as "Online", so if the first check also finds the connection online,
        /// ConnectionChanged is not raised.
        /// </summary>
        string connectionStatus = "Online";

        /// <summary>
        /// Builds one settings store per product database, journal and retirement planner, each on
        /// its own connection, and resets the refresh countdown to 10.
        /// </summary>
        internal void LoadSettings()
        {
            RefreshSecondsRemain = 10;
            settingsTradeJournal = new AppSettings(ConOptionsApp, DorsaVan.ProductLicese.JRNL);
            settingsRetirementPlanner = new AppSettings(ConRetiresApp, DorsaVan.ProductLicese.RPL);
        }

        /// <summary>
        /// Builds the most used tables at once by assigning the fields directly. Unlike the
        /// stockTicker property and ReLoadData, this path attaches no RowUpdating handler to the
        /// ticker table's adapter.
        /// </summary>
        internal void LoadData()
        {
            _accounts = new tblAccount(ConOptionsApp);
            _trade = new tblTrade(ConOptionsApp);
            _position = new tblPosition(ConOptionsApp);
            _optionsStrategy = new tblOptionsStrategy(ConOptionsApp);
            // The two adjustment tables take the user settings location string instead of a
            // database connection.
            _strategyAdjustments = new tblStrategyAdjustments(this.dbLocation.UserSettingsLocationString);
            _adjustments = new tblAdjustments(this.dbLocation.UserSettingsLocationString);
            _tradePlan = new tblTradePlan(ConOptionsApp);
            _tradePlanRule = new tblTradePlanRule(ConOptionsApp);
            _watch = new tblWatch(ConOptionsApp);
            _reportType = new tblReportType(ConOptionsApp);
            // The option symbol table is built with the date that
            // UtilityFunctions.ThirdFridayOfMonth returns for the current moment, so the date
            // changes with the month in which the table is built.
            _optionSymbol = new tblOptionSymbol(ConOptionsApp,UtilityFunctions.ThirdFridayOfMonth(DateTime.Now));
            _stockTicker = new tblStockTicker(ConOptionsApp);
        }

        /// <summary>
        /// Creates a DBUpgrade on the current connection and reloads both settings stores before
        /// any table is rebuilt. Tables that are still null are skipped and will be built on the
        /// new connection the next time they are read.
        /// </summary>
        internal void ReLoadData()
        {
            DBUpgrade x = new DBUpgrade(ConOptionsApp, true);
            LoadSettings();

            // The new ticker table has a new adapter, so the RowUpdating handler has to be
            // attached again here.
            if (_stockTicker != null)
                { _stockTicker = new tblStockTicker(ConOptionsApp); _stockTicker.adapter.RowUpdating += new OleDbRowUpdatingEventHandler(stockTicker_adapter_RowUpdating);}
            if (_optionSymbol != null)
                { _optionSymbol = new tblOptionSymbol(ConOptionsApp, UtilityFunctions.ThirdFridayOfMonth(DateTime.Now)); }
            if (_watch != null)
                { _watch = new tblWatch(ConOptionsApp); }
            if (_watchStock != null)
                { _watchStock = new tblWatchStock(ConOptionsApp); }
            if (_optionsStrategy != null)
                { _optionsStrategy = new tblOptionsStrategy(ConOptionsApp); }
            if (_optionsStrategyPositions != null)
                { _optionsStrategyPositions = new tblOptionsStrategyPositions(ConOptionsApp); }
            if (_position != null)
                { _position = new tblPosition(ConOptionsApp); }
            if (_positionType != null)
                { _positionType = new tblPositionType(ConOptionsApp); }
            if (_trade != null)
                { _trade = new tblTrade(ConOptionsApp); }
            if (_tradeBias != null)
                { _tradeBias = new tblTradeBias(ConOptionsApp); }
            if (_volitilityStatus != null)
            { _volitilityStatus = new tblVolitilityStatus(ConOptionsApp); }
            if (_adjustments != null)
                { _adjustments = new tblAdjustments(this.dbLocation.UserSettingsLocationString); }
            if (_strategyAdjustments != null)
                { _strategyAdjustments = new tblStrategyAdjustments(this.dbLocation.UserSettingsLocationString); }
            if (_financialGoals != null)
                { _financialGoals = new tblFinancialGoal(ConOptionsApp); }
            if (_links != null)
                { _links = new tblLinks(ConOptionsApp); }
            if (_tradePlan != null)
                { _tradePlan = new tblTradePlan(ConOptionsApp); }
            if (_tradePlanRule != null)
                { _tradePlanRule = new tblTradePlanRule(ConOptionsApp); }
            if (_tradePlanTrade != null)
                { _tradePlanTrade = new tblTradePlanTrade(ConOptionsApp); }
            if (_tradePlanRuleTrade != null)
                { _tradePlanRuleTrade = new tblTradePlanRuleTrade(ConOptionsApp); }
            if (_indicatorTypes != null)
                { _indicatorTypes = new tblIndicatorTypes(ConOptionsApp); }
            if (_accounts != null)
                { _accounts = new tblAccount(ConOptionsApp); }
            if (_reportType != null)
                { _reportType = new tblReportType(ConOptionsApp); }
            if (_importDataAudit != null)
                { _importDataAudit = new tblImportDataAudit(ConOptionsApp); }
            if (_importExportData != null)
                { _importExportData  = new tblImportExportData(ConOptionsApp); }
            if (_importExportDataFile != null)
                { _importExportDataFile = new tblImportExportDataFile(ConOptionsApp); }
            if (_journalSort != null)
                { _journalSort = new tblJournalSort(ConOptionsApp); }
            // The two column tables take no arguments, so a rebuild gives a fresh instance that is
            // not tied to any database.
            if (_tradeColumns != null)
                { _tradeColumns = new tblTradeColumns(); }
            if (_watchColumns != null)
                { _watchColumns = new tblWatchColumns(); }

            // Cleared last, after every table points at the current database.
            noteDictionary.Clear();
        }

        /// <summary>
        /// Every table property from here to watchColumns follows the same pattern: it builds the
        /// table on first read from the current ConOptionsApp (or from the settings location, or
        /// with no argument), then returns that same instance until ReLoadData replaces it.
        /// </summary>
        public tblStockTicker stockTicker
        {
            get
            {
                if (_stockTicker == null)
                {
                    _stockTicker = new tblStockTicker(ConOptionsApp);
                    // The handler is attached only when a new instance is created, so each ticker
                    // adapter receives it once.
                    _stockTicker.adapter.RowUpdating += new OleDbRowUpdatingEventHandler(stockTicker_adapter_RowUpdating);
                }
                return (_stockTicker);
            }
        }

        public tblOptionSymbol optionSymbol
        {
            get
            {
                if (_optionSymbol == null)
                {
                    _optionSymbol = new tblOptionSymbol(ConOptionsApp, UtilityFunctions.ThirdFridayOfMonth(DateTime.Now));
                }
                return (_optionSymbol);
            }

        }

        public tblWatch watch
        {
            get
            {
                if (_watch == null)
                {
                    _watch = new tblWatch(ConOptionsApp);
                }
                return (_watch);
            }

        }
        public tblWatchStock watchStock
        {
            get
            {
                if (_watchStock == null)
                {
                    _watchStock = new tblWatchStock(ConOptionsApp);
                }
                return (_watchStock);
            }

        }

        public tblOptionsStrategy optionsStrategy
        {
            get
            {
                if (_optionsStrategy == null)
                {
                    _optionsStrategy = new tblOptionsStrategy(ConOptionsApp);
                }
                return (_optionsStrategy);
            }

        }

        public tblOptionsStrategyPositions optionsStrategyPositions
        {
            get
            {
                if (_optionsStrategyPositions == null)
                {
                    _optionsStrategyPositions = new tblOptionsStrategyPositions(ConOptionsApp);
                }
                return (_optionsStrategyPositions);
            }

        }

        public tblPosition position
        {
            get
            {
                if (_position == null)
                {
                    _position = new tblPosition(ConOptionsApp);
                }
                return (_position);
            }

        }

        public tblPositionType positionType
        {
            get
            {
                if (_positionType == null)
                {
                    _positionType = new tblPositionType(ConOptionsApp);
                }
                return (_positionType);
            }

        }

        public tblTrade trade
        {
            get
            {
                if (_trade == null)
                {
                    _trade = new tblTrade(ConOptionsApp);
                }
                return (_trade);
            }

        }

        public tblTradeBias tradeBias
        {
            get
            {
                if (_tradeBias == null)
                {
                    _tradeBias = new tblTradeBias(ConOptionsApp);
                }
                return (_tradeBias);
            }

        }

        public tblVolitilityStatus volitilityStatus
        {
            get
            {
                if (_volitilityStatus == null)
                {
                    _volitilityStatus = new tblVolitilityStatus(ConOptionsApp);
                }
                return (_volitilityStatus);
            }

        }

        /// <summary>
        /// Built from the user settings location string, not from ConOptionsApp, so a change of
        /// database location alone does not affect it until ReLoadData runs.
        /// </summary>
        public tblAdjustments adjustments
        {
            get
            {
                if (_adjustments == null)
                {
                    _adjustments = new tblAdjustments(this.dbLocation.UserSettingsLocationString);
                }
                return (_adjustments);
            }
        }

        /// <summary>
        /// Built from the user settings location string, like adjustments.
        /// </summary>
        public tblStrategyAdjustments strategyAdjustments
        {
            get
            {
                if (_strategyAdjustments == null)
                {
                    _strategyAdjustments = new tblStrategyAdjustments(this.dbLocation.UserSettingsLocationString);
                }
                return (_strategyAdjustments);
            }
        }

        public tblFinancialGoal financialGoals
        {
            get
            {
                if (_financialGoals == null)
                {
                    _financialGoals = new tblFinancialGoal(ConOptionsApp);
                }
                return (_financialGoals);
            }
        }

        public tblLinks links
        {
            get
            {
                if (_links == null)
                {
                    _links = new tblLinks(ConOptionsApp);
                }
                return (_links);
            }
        }

        public tblTradePlan tradePlan
        {
            get
            {
                if (_tradePlan == null)
                {
                    _tradePlan = new tblTradePlan(ConOptionsApp);
                }
                return (_tradePlan);
            }
        }

        public tblTradePlanRule tradePlanRule
        {
            get
            {
                if (_tradePlanRule == null)
                {
                    _tradePlanRule = new tblTradePlanRule(ConOptionsApp);
                }
                return (_tradePlanRule);
            }
        }

        public tblTradePlanTrade tradePlanTrade
        {
            get
            {
                if (_tradePlanTrade == null)
                {
                    _tradePlanTrade = new tblTradePlanTrade(ConOptionsApp);
                }
                return (_tradePlanTrade);
            }
        }

        public tblTradePlanRuleTrade tradePlanRuleTrade
        {
            get
            {
                if (_tradePlanRuleTrade == null)
                {
                    _tradePlanRuleTrade = new tblTradePlanRuleTrade(ConOptionsApp);
                }
                return (_tradePlanRuleTrade);
            }
        }

        public tblIndicatorTypes indicatorTypes
        {
            get
            {
                if (_indicatorTypes == null)
                {
                    _indicatorTypes = new tblIndicatorTypes(ConOptionsApp);
                }
                return (_indicatorTypes);
            }
        }

        public tblAccount Accounts
        {
            get
            {
                if (_accounts == null)
                {
                    _accounts = new tblAccount(ConOptionsApp);
                }
                return (_accounts);
            }
        }

        public tblReportType ReportType
        {
            get
            {
                if (_reportType == null)
                {
                    _reportType = new tblReportType(ConOptionsApp);
                }
                return (_reportType);
            }
        }

        public tblImportDataAudit ImportDataAudit
        {
            get
            {
                if (_importDataAudit == null)
                {
                    _importDataAudit = new tblImportDataAudit(ConOptionsApp);
                }
                return (_importDataAudit);
            }
        }
        public tblImportExportData ImportExportData
        {
            get
            {
                if (_importExportData == null)
                {
                    _importExportData = new tblImportExportData(ConOptionsApp);
                }
                return (_importExportData);
            }
        }
        public tblImportExportDataFile ImportExportDataFile
        {
            get
            {
                if (_importExportDataFile == null)
                {
                    _importExportDataFile = new tblImportExportDataFile(ConOptionsApp);
                }
                return (_importExportDataFile);
            }
        }
        public tblJournalSort journalSort
        {
            get
            {
                if (_journalSort == null)
                {
                    _journalSort = new tblJournalSort(ConOptionsApp);
                }
                return (_journalSort);
            }
        }
        /// <summary>
        /// Built with no arguments, like watchColumns.
        /// </summary>
        public tblTradeColumns tradeColumns
        {
            get
            {
                if (_tradeColumns == null)
                {
                    _tradeColumns = new tblTradeColumns();
                }
                return (_tradeColumns);
            }
        }
        public tblWatchColumns watchColumns
        {
            get
            {
                if (_watchColumns == null)
                {
                    _watchColumns = new tblWatchColumns();
                }
                return (_watchColumns);
            }
        }

        /// <summary>
        /// Every read checks the connection again and sets ConnectionStatus, which can raise
        /// ConnectionChanged. If the override setting is true, the result is "Online" with no
        /// network check; otherwise the result comes from UtilityFunctions.InternetCheckConnection
        /// against a fixed web address.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (OptionsApp.Properties.Settings.Default.OptionsOverrideDataConnection == true)
                {
                    ConnectionStatus="Online";
                    return true;
                }
                else
                {
                    if (UtilityFunctions.InternetCheckConnection("http://www.microsoft.com", 1, 0))
                    {
                        ConnectionStatus = "Online";
                        return true;
                    }
                    else
                    {
                        ConnectionStatus = "Offline";
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Holds either "Online" or "Offline". Assigning the value it already has does nothing.
        /// </summary>
        public string ConnectionStatus
        {
            get
            {
                return connectionStatus;
            }
            set
            {
                if (connectionStatus != value)
                {
                    this.connectionStatus = value;
                    // The sender passed to handlers is the new status string, not this object, so
                    // handlers read the status from sender.
                    ConnectionChanged(this.connectionStatus, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Runs the stored query delCleanOptionSymbols, then deletes position rows whose TradeId
        /// has no matching trade. Each command opens and closes the shared ConOptionsApp, so that
        /// connection must be closed when CleanDb is called.
        /// </summary>
        public void CleanDb()
        {
            OleDbCommand cmd = new OleDbCommand("delCleanOptionSymbols", ConOptionsApp);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            
            // Removes positions whose trade has already been deleted; a position with an existing
            // TradeId is kept.
            cmd = new OleDbCommand("delete from tblPosition where TradeId not in (Select TradeId from tblTrade)", ConOptionsApp);
            cmd.CommandType = CommandType.Text;
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

        }


        public bool tickerStarted=false;

        void stockTicker_adapter_RowUpdating(object sender, OleDbRowUpdatingEventArgs e)
        {
        }

        /// <summary>
        /// Works in two passes over the in-memory tables. First it copies changed ticker prices
        /// into matching watch rows. Then, for every open trade, it refreshes the trade's stock
        /// price and each position's CurrentPrice and saves the results through TradeSpread. Only
        /// tickerChanges is read; a null value skips the watch pass.
        /// </summary>
        public void UpdatePositionsAndTrade(
            OptionsAppDataSet.tblStockTickerDataTable tickerChanges,
            OptionsAppDataSet.tblOptionSymbolsDataTable optionChanges)
        {
            if (tickerChanges != null)
            {
              foreach (OptionsAppDataSet.tblStockTickerRow row in tickerChanges)
              {

                 // Filters the in-memory watch table, not the database. The cast works because the
                 // typed table returns an array of its own row type.
                 OptionsAppDataSet.tblWatchStockRow[] watchRows = (OptionsAppDataSet.tblWatchStockRow[])watchStock.tblwatchStock.Select("TickerId='" + row.TickerId + "'");

                 if (watchRows.Length > 0)
                 {

                     foreach (DataRow items2 in watchRows)
                     {
                         // Copies when the watch price is null or different. For example, a watch
                         // price of 10.00 and a ticker price of 10.25 copies; two prices of 10.25
                         // leave the row alone.
                         if (items2["Price"] == System.DBNull.Value || (decimal)items2["Price"] != row.Price)
                         {
                             tblWatchStock.CopyDataToWatch(items2, row);
                             // AcceptChanges marks the row as unchanged, so this copied price is
                             // not sent back to the database as a pending edit.
                             items2.AcceptChanges();
                         }

                     }
                 }
              }
            }

            // A trade counts as open while its ExitDate is null; closed trades get no price
            // refresh.
            OptionsAppDataSet.tblTradeRow[] items = (OptionsAppDataSet.tblTradeRow[])trade.tbltrade.Select("ExitDate Is Null");

            foreach (OptionsAppDataSet.tblTradeRow item in items)
            {
                // The lookup is by primary key and returns null when the trade's ticker is not in
                // the table.
                OptionsAppDataSet.tblStockTickerRow stockTickerRow = stockTicker.tblstockticker.FindByTickerId(item.TickerId);
                // A ticker with no price yet (never quoted, e.g. offline) leaves the trade as it is.
                if (stockTickerRow != null && !stockTickerRow.IsPriceNull() && (item.IsCurrentStockPriceNull() || stockTickerRow.Price != item.CurrentStockPrice))
                {
                    item.CurrentStockPrice = stockTickerRow.Price ;
                }

                // Looks up the trade's positions in OrderNum order, so they are processed and
                // later saved in their defined sequence.
                OptionsAppDataSet.tblPositionRow[] positions = (OptionsAppDataSet.tblPositionRow[])position.tblposition.Select("TradeId = " + item.TradeId.ToString(),"OrderNum Asc");
                foreach (OptionsAppDataSet.tblPositionRow posItem in positions)
                {
                    // if not stock position lookup optionsymbol row
                    if (posItem.PositionTypeId != 1 && posItem.PositionTypeId != 2)
                    {
                        OptionsAppDataSet.tblOptionSymbolsRow data = optionSymbol.tblOptionSymbols.FindByOptionId(posItem.Symbol);
                        // An option price of 0 counts as no quote and keeps the old value. For
                        // example, a quote of 0 with a current price of 1.20 leaves 1.20.
                        if (data != null && data.OptionPrice != posItem.CurrentPrice && data.OptionPrice !=0 )
                        {
                            posItem.CurrentPrice = data.OptionPrice;
                        }
                    }
                    else
                    {
                        // For stock positions, Symbol holds the ticker id, so the stock ticker
                        // table is searched by it.
                        OptionsAppDataSet.tblStockTickerRow data = stockTicker.tblstockticker.FindByTickerId(posItem.Symbol);
                        // A null or zero ticker price is skipped, for the same reason as the
                        // option case, so the last known price stays in place.
                        if (data != null && !data.IsPriceNull() && data.Price != posItem.CurrentPrice && data.Price != 0)
                        {
                            posItem.CurrentPrice = data.Price;
                        }
                    }
                }
                // TradeSpread is built from the trade row and the whole position table. The trade
                // is saved before its positions are saved or updated.
                TradeSpread ts = new TradeSpread(item, position.tblposition);
                ts.SaveTrade(trade);
                ts.SaveUpdatePositions(position);
                ts = null;
            }
        }
    }
}
