#pragma warning disable 1591

namespace OptionsDataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("OptionsAppDataSet")]
    public partial class OptionsAppDataSet : global::System.Data.DataSet {
        
        private tblTradeDataTable tabletblTrade;
        
        private tblPositionDataTable tabletblPosition;
        
        private tblStockTickerDataTable tabletblStockTicker;
        
        private tblStockTickerNotesDataTable tabletblStockTickerNotes;
        
        private tblOptionSymbolsDataTable tabletblOptionSymbols;
        
        private tblWatchDataTable tabletblWatch;
        
        private tblWatchStockDataTable tabletblWatchStock;
        
        private tblOptionStrategyDataTable tabletblOptionStrategy;
        
        private tblOptionStrategyPositionsDataTable tabletblOptionStrategyPositions;
        
        private tblPositionTypeDataTable tabletblPositionType;
        
        private tblTradeBiasDataTable tabletblTradeBias;
        
        private tblVolitilityStatusDataTable tabletblVolitilityStatus;
        
        private tblTradePlanDataTable tabletblTradePlan;
        
        private tblTradePlanRuleDataTable tabletblTradePlanRule;
        
        private tblTradePlanTradeDataTable tabletblTradePlanTrade;
        
        private tblTradePlanRuleTradeDataTable tabletblTradePlanRuleTrade;
        
        private tblLinksDataTable tabletblLinks;
        
        private tblFinancialGoalDataTable tabletblFinancialGoal;
        
        private tblIndicatorTypesDataTable tabletblIndicatorTypes;
        
        private tblAccountDataTable tabletblAccount;
        
        private tblJournalSortDataTable tabletblJournalSort;
        
        private tblReportTypeDataTable tabletblReportType;
        
        private tblImportExportDataFileDataTable tabletblImportExportDataFile;
        
        private tblTradeColumnsDataTable tabletblTradeColumns;
        
        private tblWatchColumnsDataTable tabletblWatchColumns;
        
        private AnalyzeWatchResultsDataTable tableAnalyzeWatchResults;
        
        private AnalyzeWatchStockDataTable tableAnalyzeWatchStock;
        
        private rptProfitSummaryDataTable tablerptProfitSummary;
        
        private rptTradingPercentsDataTable tablerptTradingPercents;
        
        private rptEvaluateFailureDataTable tablerptEvaluateFailure;
        
        private rptEvaluateSuccessDataTable tablerptEvaluateSuccess;
        
        private rptStockActivityDataTable tablerptStockActivity;
        
        private rptTradesGeneralDataTable tablerptTradesGeneral;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OptionsAppDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradeDataTable tblTrade {
            get {
                return this.tabletblTrade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPositionDataTable tblPosition {
            get {
                return this.tabletblPosition;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStockTickerDataTable tblStockTicker {
            get {
                return this.tabletblStockTicker;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStockTickerNotesDataTable tblStockTickerNotes {
            get {
                return this.tabletblStockTickerNotes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblOptionSymbolsDataTable tblOptionSymbols {
            get {
                return this.tabletblOptionSymbols;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWatchDataTable tblWatch {
            get {
                return this.tabletblWatch;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWatchStockDataTable tblWatchStock {
            get {
                return this.tabletblWatchStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblOptionStrategyDataTable tblOptionStrategy {
            get {
                return this.tabletblOptionStrategy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblOptionStrategyPositionsDataTable tblOptionStrategyPositions {
            get {
                return this.tabletblOptionStrategyPositions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPositionTypeDataTable tblPositionType {
            get {
                return this.tabletblPositionType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradeBiasDataTable tblTradeBias {
            get {
                return this.tabletblTradeBias;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblVolitilityStatusDataTable tblVolitilityStatus {
            get {
                return this.tabletblVolitilityStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradePlanDataTable tblTradePlan {
            get {
                return this.tabletblTradePlan;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradePlanRuleDataTable tblTradePlanRule {
            get {
                return this.tabletblTradePlanRule;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradePlanTradeDataTable tblTradePlanTrade {
            get {
                return this.tabletblTradePlanTrade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradePlanRuleTradeDataTable tblTradePlanRuleTrade {
            get {
                return this.tabletblTradePlanRuleTrade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblLinksDataTable tblLinks {
            get {
                return this.tabletblLinks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblFinancialGoalDataTable tblFinancialGoal {
            get {
                return this.tabletblFinancialGoal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblIndicatorTypesDataTable tblIndicatorTypes {
            get {
                return this.tabletblIndicatorTypes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblAccountDataTable tblAccount {
            get {
                return this.tabletblAccount;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblJournalSortDataTable tblJournalSort {
            get {
                return this.tabletblJournalSort;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblReportTypeDataTable tblReportType {
            get {
                return this.tabletblReportType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblImportExportDataFileDataTable tblImportExportDataFile {
            get {
                return this.tabletblImportExportDataFile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTradeColumnsDataTable tblTradeColumns {
            get {
                return this.tabletblTradeColumns;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWatchColumnsDataTable tblWatchColumns {
            get {
                return this.tabletblWatchColumns;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AnalyzeWatchResultsDataTable AnalyzeWatchResults {
            get {
                return this.tableAnalyzeWatchResults;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AnalyzeWatchStockDataTable AnalyzeWatchStock {
            get {
                return this.tableAnalyzeWatchStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptProfitSummaryDataTable rptProfitSummary {
            get {
                return this.tablerptProfitSummary;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptTradingPercentsDataTable rptTradingPercents {
            get {
                return this.tablerptTradingPercents;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptEvaluateFailureDataTable rptEvaluateFailure {
            get {
                return this.tablerptEvaluateFailure;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptEvaluateSuccessDataTable rptEvaluateSuccess {
            get {
                return this.tablerptEvaluateSuccess;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptStockActivityDataTable rptStockActivity {
            get {
                return this.tablerptStockActivity;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public rptTradesGeneralDataTable rptTradesGeneral {
            get {
                return this.tablerptTradesGeneral;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OptionsAppDataSet cln = ((OptionsAppDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabletblTrade = ((tblTradeDataTable)(base.Tables["tblTrade"]));
            if ((this.tabletblTrade != null)) {
                this.tabletblTrade.InitVars();
            }
            this.tabletblPosition = ((tblPositionDataTable)(base.Tables["tblPosition"]));
            if ((this.tabletblPosition != null)) {
                this.tabletblPosition.InitVars();
            }
            this.tabletblStockTicker = ((tblStockTickerDataTable)(base.Tables["tblStockTicker"]));
            if ((this.tabletblStockTicker != null)) {
                this.tabletblStockTicker.InitVars();
            }
            this.tabletblStockTickerNotes = ((tblStockTickerNotesDataTable)(base.Tables["tblStockTickerNotes"]));
            if ((this.tabletblStockTickerNotes != null)) {
                this.tabletblStockTickerNotes.InitVars();
            }
            this.tabletblOptionSymbols = ((tblOptionSymbolsDataTable)(base.Tables["tblOptionSymbols"]));
            if ((this.tabletblOptionSymbols != null)) {
                this.tabletblOptionSymbols.InitVars();
            }
            this.tabletblWatch = ((tblWatchDataTable)(base.Tables["tblWatch"]));
            if ((this.tabletblWatch != null)) {
                this.tabletblWatch.InitVars();
            }
            this.tabletblWatchStock = ((tblWatchStockDataTable)(base.Tables["tblWatchStock"]));
            if ((this.tabletblWatchStock != null)) {
                this.tabletblWatchStock.InitVars();
            }
            this.tabletblOptionStrategy = ((tblOptionStrategyDataTable)(base.Tables["tblOptionStrategy"]));
            if ((this.tabletblOptionStrategy != null)) {
                this.tabletblOptionStrategy.InitVars();
            }
            this.tabletblOptionStrategyPositions = ((tblOptionStrategyPositionsDataTable)(base.Tables["tblOptionStrategyPositions"]));
            if ((this.tabletblOptionStrategyPositions != null)) {
                this.tabletblOptionStrategyPositions.InitVars();
            }
            this.tabletblPositionType = ((tblPositionTypeDataTable)(base.Tables["tblPositionType"]));
            if ((this.tabletblPositionType != null)) {
                this.tabletblPositionType.InitVars();
            }
            this.tabletblTradeBias = ((tblTradeBiasDataTable)(base.Tables["tblTradeBias"]));
            if ((this.tabletblTradeBias != null)) {
                this.tabletblTradeBias.InitVars();
            }
            this.tabletblVolitilityStatus = ((tblVolitilityStatusDataTable)(base.Tables["tblVolitilityStatus"]));
            if ((this.tabletblVolitilityStatus != null)) {
                this.tabletblVolitilityStatus.InitVars();
            }
            this.tabletblTradePlan = ((tblTradePlanDataTable)(base.Tables["tblTradePlan"]));
            if ((this.tabletblTradePlan != null)) {
                this.tabletblTradePlan.InitVars();
            }
            this.tabletblTradePlanRule = ((tblTradePlanRuleDataTable)(base.Tables["tblTradePlanRule"]));
            if ((this.tabletblTradePlanRule != null)) {
                this.tabletblTradePlanRule.InitVars();
            }
            this.tabletblTradePlanTrade = ((tblTradePlanTradeDataTable)(base.Tables["tblTradePlanTrade"]));
            if ((this.tabletblTradePlanTrade != null)) {
                this.tabletblTradePlanTrade.InitVars();
            }
            this.tabletblTradePlanRuleTrade = ((tblTradePlanRuleTradeDataTable)(base.Tables["tblTradePlanRuleTrade"]));
            if ((this.tabletblTradePlanRuleTrade != null)) {
                this.tabletblTradePlanRuleTrade.InitVars();
            }
            this.tabletblLinks = ((tblLinksDataTable)(base.Tables["tblLinks"]));
            if ((this.tabletblLinks != null)) {
                this.tabletblLinks.InitVars();
            }
            this.tabletblFinancialGoal = ((tblFinancialGoalDataTable)(base.Tables["tblFinancialGoal"]));
            if ((this.tabletblFinancialGoal != null)) {
                this.tabletblFinancialGoal.InitVars();
            }
            this.tabletblIndicatorTypes = ((tblIndicatorTypesDataTable)(base.Tables["tblIndicatorTypes"]));
            if ((this.tabletblIndicatorTypes != null)) {
                this.tabletblIndicatorTypes.InitVars();
            }
            this.tabletblAccount = ((tblAccountDataTable)(base.Tables["tblAccount"]));
            if ((this.tabletblAccount != null)) {
                this.tabletblAccount.InitVars();
            }
            this.tabletblJournalSort = ((tblJournalSortDataTable)(base.Tables["tblJournalSort"]));
            if ((this.tabletblJournalSort != null)) {
                this.tabletblJournalSort.InitVars();
            }
            this.tabletblReportType = ((tblReportTypeDataTable)(base.Tables["tblReportType"]));
            if ((this.tabletblReportType != null)) {
                this.tabletblReportType.InitVars();
            }
            this.tabletblImportExportDataFile = ((tblImportExportDataFileDataTable)(base.Tables["tblImportExportDataFile"]));
            if ((this.tabletblImportExportDataFile != null)) {
                this.tabletblImportExportDataFile.InitVars();
            }
            this.tabletblTradeColumns = ((tblTradeColumnsDataTable)(base.Tables["tblTradeColumns"]));
            if ((this.tabletblTradeColumns != null)) {
                this.tabletblTradeColumns.InitVars();
            }
            this.tabletblWatchColumns = ((tblWatchColumnsDataTable)(base.Tables["tblWatchColumns"]));
            if ((this.tabletblWatchColumns != null)) {
                this.tabletblWatchColumns.InitVars();
            }
            this.tableAnalyzeWatchResults = ((AnalyzeWatchResultsDataTable)(base.Tables["AnalyzeWatchResults"]));
            if ((this.tableAnalyzeWatchResults != null)) {
                this.tableAnalyzeWatchResults.InitVars();
            }
            this.tableAnalyzeWatchStock = ((AnalyzeWatchStockDataTable)(base.Tables["AnalyzeWatchStock"]));
            if ((this.tableAnalyzeWatchStock != null)) {
                this.tableAnalyzeWatchStock.InitVars();
            }
            this.tablerptProfitSummary = ((rptProfitSummaryDataTable)(base.Tables["rptProfitSummary"]));
            if ((this.tablerptProfitSummary != null)) {
                this.tablerptProfitSummary.InitVars();
            }
            this.tablerptTradingPercents = ((rptTradingPercentsDataTable)(base.Tables["rptTradingPercents"]));
            if ((this.tablerptTradingPercents != null)) {
                this.tablerptTradingPercents.InitVars();
            }
            this.tablerptEvaluateFailure = ((rptEvaluateFailureDataTable)(base.Tables["rptEvaluateFailure"]));
            if ((this.tablerptEvaluateFailure != null)) {
                this.tablerptEvaluateFailure.InitVars();
            }
            this.tablerptEvaluateSuccess = ((rptEvaluateSuccessDataTable)(base.Tables["rptEvaluateSuccess"]));
            if ((this.tablerptEvaluateSuccess != null)) {
                this.tablerptEvaluateSuccess.InitVars();
            }
            this.tablerptStockActivity = ((rptStockActivityDataTable)(base.Tables["rptStockActivity"]));
            if ((this.tablerptStockActivity != null)) {
                this.tablerptStockActivity.InitVars();
            }
            this.tablerptTradesGeneral = ((rptTradesGeneralDataTable)(base.Tables["rptTradesGeneral"]));
            if ((this.tablerptTradesGeneral != null)) {
                this.tablerptTradesGeneral.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OptionsAppDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OptionsAppDataSet.xsd";
            this.EnforceConstraints = true;
            this.tabletblTrade = new tblTradeDataTable();
            base.Tables.Add(this.tabletblTrade);
            this.tabletblPosition = new tblPositionDataTable();
            base.Tables.Add(this.tabletblPosition);
            this.tabletblStockTicker = new tblStockTickerDataTable();
            base.Tables.Add(this.tabletblStockTicker);
            this.tabletblStockTickerNotes = new tblStockTickerNotesDataTable();
            base.Tables.Add(this.tabletblStockTickerNotes);
            this.tabletblOptionSymbols = new tblOptionSymbolsDataTable();
            base.Tables.Add(this.tabletblOptionSymbols);
            this.tabletblWatch = new tblWatchDataTable();
            base.Tables.Add(this.tabletblWatch);
            this.tabletblWatchStock = new tblWatchStockDataTable();
            base.Tables.Add(this.tabletblWatchStock);
            this.tabletblOptionStrategy = new tblOptionStrategyDataTable();
            base.Tables.Add(this.tabletblOptionStrategy);
            this.tabletblOptionStrategyPositions = new tblOptionStrategyPositionsDataTable();
            base.Tables.Add(this.tabletblOptionStrategyPositions);
            this.tabletblPositionType = new tblPositionTypeDataTable();
            base.Tables.Add(this.tabletblPositionType);
            this.tabletblTradeBias = new tblTradeBiasDataTable();
            base.Tables.Add(this.tabletblTradeBias);
            this.tabletblVolitilityStatus = new tblVolitilityStatusDataTable();
            base.Tables.Add(this.tabletblVolitilityStatus);
            this.tabletblTradePlan = new tblTradePlanDataTable();
            base.Tables.Add(this.tabletblTradePlan);
            this.tabletblTradePlanRule = new tblTradePlanRuleDataTable();
            base.Tables.Add(this.tabletblTradePlanRule);
            this.tabletblTradePlanTrade = new tblTradePlanTradeDataTable();
            base.Tables.Add(this.tabletblTradePlanTrade);
            this.tabletblTradePlanRuleTrade = new tblTradePlanRuleTradeDataTable();
            base.Tables.Add(this.tabletblTradePlanRuleTrade);
            this.tabletblLinks = new tblLinksDataTable();
            base.Tables.Add(this.tabletblLinks);
            this.tabletblFinancialGoal = new tblFinancialGoalDataTable();
            base.Tables.Add(this.tabletblFinancialGoal);
            this.tabletblIndicatorTypes = new tblIndicatorTypesDataTable();
            base.Tables.Add(this.tabletblIndicatorTypes);
            this.tabletblAccount = new tblAccountDataTable();
            base.Tables.Add(this.tabletblAccount);
            this.tabletblJournalSort = new tblJournalSortDataTable();
            base.Tables.Add(this.tabletblJournalSort);
            this.tabletblReportType = new tblReportTypeDataTable();
            base.Tables.Add(this.tabletblReportType);
            this.tabletblImportExportDataFile = new tblImportExportDataFileDataTable();
            base.Tables.Add(this.tabletblImportExportDataFile);
            this.tabletblTradeColumns = new tblTradeColumnsDataTable();
            base.Tables.Add(this.tabletblTradeColumns);
            this.tabletblWatchColumns = new tblWatchColumnsDataTable();
            base.Tables.Add(this.tabletblWatchColumns);
            this.tableAnalyzeWatchResults = new AnalyzeWatchResultsDataTable();
            base.Tables.Add(this.tableAnalyzeWatchResults);
            this.tableAnalyzeWatchStock = new AnalyzeWatchStockDataTable();
            base.Tables.Add(this.tableAnalyzeWatchStock);
            this.tablerptProfitSummary = new rptProfitSummaryDataTable();
            base.Tables.Add(this.tablerptProfitSummary);
            this.tablerptTradingPercents = new rptTradingPercentsDataTable();
            base.Tables.Add(this.tablerptTradingPercents);
            this.tablerptEvaluateFailure = new rptEvaluateFailureDataTable();
            base.Tables.Add(this.tablerptEvaluateFailure);
            this.tablerptEvaluateSuccess = new rptEvaluateSuccessDataTable();
            base.Tables.Add(this.tablerptEvaluateSuccess);
            this.tablerptStockActivity = new rptStockActivityDataTable();
            base.Tables.Add(this.tablerptStockActivity);
            this.tablerptTradesGeneral = new rptTradesGeneralDataTable();
            base.Tables.Add(this.tablerptTradesGeneral);
        }
        
        public delegate void tblTradeRowChangeEventHandler(object sender, tblTradeRowChangeEvent e);
        
        public delegate void tblPositionRowChangeEventHandler(object sender, tblPositionRowChangeEvent e);
        
        public delegate void tblStockTickerRowChangeEventHandler(object sender, tblStockTickerRowChangeEvent e);
        
        public delegate void tblStockTickerNotesRowChangeEventHandler(object sender, tblStockTickerNotesRowChangeEvent e);
        
        public delegate void tblOptionSymbolsRowChangeEventHandler(object sender, tblOptionSymbolsRowChangeEvent e);
        
        public delegate void tblWatchRowChangeEventHandler(object sender, tblWatchRowChangeEvent e);
        
        public delegate void tblWatchStockRowChangeEventHandler(object sender, tblWatchStockRowChangeEvent e);
        
        public delegate void tblOptionStrategyRowChangeEventHandler(object sender, tblOptionStrategyRowChangeEvent e);
        
        public delegate void tblOptionStrategyPositionsRowChangeEventHandler(object sender, tblOptionStrategyPositionsRowChangeEvent e);
        
        public delegate void tblPositionTypeRowChangeEventHandler(object sender, tblPositionTypeRowChangeEvent e);
        
        public delegate void tblTradeBiasRowChangeEventHandler(object sender, tblTradeBiasRowChangeEvent e);
        
        public delegate void tblVolitilityStatusRowChangeEventHandler(object sender, tblVolitilityStatusRowChangeEvent e);
        
        public delegate void tblTradePlanRowChangeEventHandler(object sender, tblTradePlanRowChangeEvent e);
        
        public delegate void tblTradePlanRuleRowChangeEventHandler(object sender, tblTradePlanRuleRowChangeEvent e);
        
        public delegate void tblTradePlanTradeRowChangeEventHandler(object sender, tblTradePlanTradeRowChangeEvent e);
        
        public delegate void tblTradePlanRuleTradeRowChangeEventHandler(object sender, tblTradePlanRuleTradeRowChangeEvent e);
        
        public delegate void tblLinksRowChangeEventHandler(object sender, tblLinksRowChangeEvent e);
        
        public delegate void tblFinancialGoalRowChangeEventHandler(object sender, tblFinancialGoalRowChangeEvent e);
        
        public delegate void tblIndicatorTypesRowChangeEventHandler(object sender, tblIndicatorTypesRowChangeEvent e);
        
        public delegate void tblAccountRowChangeEventHandler(object sender, tblAccountRowChangeEvent e);
        
        public delegate void tblJournalSortRowChangeEventHandler(object sender, tblJournalSortRowChangeEvent e);
        
        public delegate void tblReportTypeRowChangeEventHandler(object sender, tblReportTypeRowChangeEvent e);
        
        public delegate void tblImportExportDataFileRowChangeEventHandler(object sender, tblImportExportDataFileRowChangeEvent e);
        
        public delegate void tblTradeColumnsRowChangeEventHandler(object sender, tblTradeColumnsRowChangeEvent e);
        
        public delegate void tblWatchColumnsRowChangeEventHandler(object sender, tblWatchColumnsRowChangeEvent e);
        
        public delegate void AnalyzeWatchResultsRowChangeEventHandler(object sender, AnalyzeWatchResultsRowChangeEvent e);
        
        public delegate void AnalyzeWatchStockRowChangeEventHandler(object sender, AnalyzeWatchStockRowChangeEvent e);
        
        public delegate void rptProfitSummaryRowChangeEventHandler(object sender, rptProfitSummaryRowChangeEvent e);
        
        public delegate void rptTradingPercentsRowChangeEventHandler(object sender, rptTradingPercentsRowChangeEvent e);
        
        public delegate void rptEvaluateFailureRowChangeEventHandler(object sender, rptEvaluateFailureRowChangeEvent e);
        
        public delegate void rptEvaluateSuccessRowChangeEventHandler(object sender, rptEvaluateSuccessRowChangeEvent e);
        
        public delegate void rptStockActivityRowChangeEventHandler(object sender, rptStockActivityRowChangeEvent e);
        
        public delegate void rptTradesGeneralRowChangeEventHandler(object sender, rptTradesGeneralRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnNextDivDate;
            
            private global::System.Data.DataColumn columnImportDataAuditId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NextDivDateColumn {
                get {
                    return this.columnNextDivDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImportDataAuditIdColumn {
                get {
                    return this.columnImportDataAuditId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradeRow(tblTradeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblPositionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPositionId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnSymbol;
            
            private global::System.Data.DataColumn columnPositionTypeId;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnStrikePrice;
            
            private global::System.Data.DataColumn columnCommission;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnExitPrice;
            
            private global::System.Data.DataColumn columnStrikeMonth;
            
            private global::System.Data.DataColumn columnStrikeYear;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            private global::System.Data.DataColumn columnExitCommission;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionDataTable() {
                this.TableName = "tblPosition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPositionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblPositionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionIdColumn {
                get {
                    return this.columnPositionId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColumn {
                get {
                    return this.columnSymbol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeIdColumn {
                get {
                    return this.columnPositionTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikePriceColumn {
                get {
                    return this.columnStrikePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommissionColumn {
                get {
                    return this.columnCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitPriceColumn {
                get {
                    return this.columnExitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeMonthColumn {
                get {
                    return this.columnStrikeMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeYearColumn {
                get {
                    return this.columnStrikeYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitCommissionColumn {
                get {
                    return this.columnExitCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRow this[int index] {
                get {
                    return ((tblPositionRow)(this.Rows[index]));
                }
            }
            
            public event tblPositionRowChangeEventHandler tblPositionRowChanging;
            
            public event tblPositionRowChangeEventHandler tblPositionRowChanged;
            
            public event tblPositionRowChangeEventHandler tblPositionRowDeleting;
            
            public event tblPositionRowChangeEventHandler tblPositionRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblPositionRow(tblPositionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRow AddtblPositionRow(int TradeId, string Symbol, int PositionTypeId, int Quantity, decimal OpenPrice, decimal StrikePrice, decimal Commission, decimal CurrentPrice, decimal ExitPrice, int StrikeMonth, int StrikeYear, System.DateTime ExitDate, int OrderNum, decimal ExitCommission) {
                tblPositionRow rowtblPositionRow = ((tblPositionRow)(this.NewRow()));
                rowtblPositionRow.ItemArray = new object[] {
                        null,
                        TradeId,
                        Symbol,
                        PositionTypeId,
                        Quantity,
                        OpenPrice,
                        StrikePrice,
                        Commission,
                        CurrentPrice,
                        ExitPrice,
                        StrikeMonth,
                        StrikeYear,
                        ExitDate,
                        OrderNum,
                        ExitCommission};
                this.Rows.Add(rowtblPositionRow);
                return rowtblPositionRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRow FindByPositionId(int PositionId) {
                return ((tblPositionRow)(this.Rows.Find(new object[] {
                            PositionId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblPositionDataTable cln = ((tblPositionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblPositionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPositionId = base.Columns["PositionId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnSymbol = base.Columns["Symbol"];
                this.columnPositionTypeId = base.Columns["PositionTypeId"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnStrikePrice = base.Columns["StrikePrice"];
                this.columnCommission = base.Columns["Commission"];
                this.columnCurrentPrice = base.Columns["CurrentPrice"];
                this.columnExitPrice = base.Columns["ExitPrice"];
                this.columnStrikeMonth = base.Columns["StrikeMonth"];
                this.columnStrikeYear = base.Columns["StrikeYear"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnOrderNum = base.Columns["OrderNum"];
                this.columnExitCommission = base.Columns["ExitCommission"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPositionId = new global::System.Data.DataColumn("PositionId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnSymbol = new global::System.Data.DataColumn("Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbol);
                this.columnPositionTypeId = new global::System.Data.DataColumn("PositionTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeId);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOpenPrice = new global::System.Data.DataColumn("OpenPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnStrikePrice = new global::System.Data.DataColumn("StrikePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikePrice);
                this.columnCommission = new global::System.Data.DataColumn("Commission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommission);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPrice);
                this.columnExitPrice = new global::System.Data.DataColumn("ExitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitPrice);
                this.columnStrikeMonth = new global::System.Data.DataColumn("StrikeMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeMonth);
                this.columnStrikeYear = new global::System.Data.DataColumn("StrikeYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeYear);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
                this.columnExitCommission = new global::System.Data.DataColumn("ExitCommission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitCommission);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPositionId}, true));
                this.columnPositionId.AutoIncrement = true;
                this.columnPositionId.AllowDBNull = false;
                this.columnPositionId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRow NewtblPositionRow() {
                return ((tblPositionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblPositionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblPositionRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblPositionRowChanged != null)) {
                    this.tblPositionRowChanged(this, new tblPositionRowChangeEvent(((tblPositionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblPositionRowChanging != null)) {
                    this.tblPositionRowChanging(this, new tblPositionRowChangeEvent(((tblPositionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblPositionRowDeleted != null)) {
                    this.tblPositionRowDeleted(this, new tblPositionRowChangeEvent(((tblPositionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblPositionRowDeleting != null)) {
                    this.tblPositionRowDeleting(this, new tblPositionRowChangeEvent(((tblPositionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblPositionRow(tblPositionRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblStockTickerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStockName;
            
            private global::System.Data.DataColumn columnCurrentNote;
            
            private global::System.Data.DataColumn columnCurrentNoteDate;
            
            private global::System.Data.DataColumn columnIsWatched;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnPriceDate;
            
            private global::System.Data.DataColumn columnChange;
            
            private global::System.Data.DataColumn columnOpen;
            
            private global::System.Data.DataColumn columnHigh;
            
            private global::System.Data.DataColumn columnLow;
            
            private global::System.Data.DataColumn columnVolume;
            
            private global::System.Data.DataColumn columnMktCap;
            
            private global::System.Data.DataColumn columnPrvClose;
            
            private global::System.Data.DataColumn columnPctChange;
            
            private global::System.Data.DataColumn columnAnnRange;
            
            private global::System.Data.DataColumn columnEarnings;
            
            private global::System.Data.DataColumn columnPE;
            
            private global::System.Data.DataColumn columnHistVolatility;
            
            private global::System.Data.DataColumn columnImpliedVolatility;
            
            private global::System.Data.DataColumn columnDividentRate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerDataTable() {
                this.TableName = "tblStockTicker";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStockTickerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblStockTickerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockNameColumn {
                get {
                    return this.columnStockName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentNoteColumn {
                get {
                    return this.columnCurrentNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentNoteDateColumn {
                get {
                    return this.columnCurrentNoteDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsWatchedColumn {
                get {
                    return this.columnIsWatched;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceDateColumn {
                get {
                    return this.columnPriceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChangeColumn {
                get {
                    return this.columnChange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenColumn {
                get {
                    return this.columnOpen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighColumn {
                get {
                    return this.columnHigh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowColumn {
                get {
                    return this.columnLow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MktCapColumn {
                get {
                    return this.columnMktCap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrvCloseColumn {
                get {
                    return this.columnPrvClose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PctChangeColumn {
                get {
                    return this.columnPctChange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnRangeColumn {
                get {
                    return this.columnAnnRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarningsColumn {
                get {
                    return this.columnEarnings;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PEColumn {
                get {
                    return this.columnPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HistVolatilityColumn {
                get {
                    return this.columnHistVolatility;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImpliedVolatilityColumn {
                get {
                    return this.columnImpliedVolatility;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DividentRateColumn {
                get {
                    return this.columnDividentRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRow this[int index] {
                get {
                    return ((tblStockTickerRow)(this.Rows[index]));
                }
            }
            
            public event tblStockTickerRowChangeEventHandler tblStockTickerRowChanging;
            
            public event tblStockTickerRowChangeEventHandler tblStockTickerRowChanged;
            
            public event tblStockTickerRowChangeEventHandler tblStockTickerRowDeleting;
            
            public event tblStockTickerRowChangeEventHandler tblStockTickerRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStockTickerRow(tblStockTickerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRow AddtblStockTickerRow(string TickerId, string StockName, string CurrentNote, System.DateTime CurrentNoteDate, bool IsWatched, decimal Price, System.DateTime PriceDate, decimal Change, decimal Open, decimal High, decimal Low, decimal Volume, string MktCap, decimal PrvClose, double PctChange, string AnnRange, decimal Earnings, decimal PE, double HistVolatility, double ImpliedVolatility, double DividentRate) {
                tblStockTickerRow rowtblStockTickerRow = ((tblStockTickerRow)(this.NewRow()));
                rowtblStockTickerRow.ItemArray = new object[] {
                        TickerId,
                        StockName,
                        CurrentNote,
                        CurrentNoteDate,
                        IsWatched,
                        Price,
                        PriceDate,
                        Change,
                        Open,
                        High,
                        Low,
                        Volume,
                        MktCap,
                        PrvClose,
                        PctChange,
                        AnnRange,
                        Earnings,
                        PE,
                        HistVolatility,
                        ImpliedVolatility,
                        DividentRate};
                this.Rows.Add(rowtblStockTickerRow);
                return rowtblStockTickerRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRow FindByTickerId(string TickerId) {
                return ((tblStockTickerRow)(this.Rows.Find(new object[] {
                            TickerId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStockTickerDataTable cln = ((tblStockTickerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStockTickerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStockName = base.Columns["StockName"];
                this.columnCurrentNote = base.Columns["CurrentNote"];
                this.columnCurrentNoteDate = base.Columns["CurrentNoteDate"];
                this.columnIsWatched = base.Columns["IsWatched"];
                this.columnPrice = base.Columns["Price"];
                this.columnPriceDate = base.Columns["PriceDate"];
                this.columnChange = base.Columns["Change"];
                this.columnOpen = base.Columns["Open"];
                this.columnHigh = base.Columns["High"];
                this.columnLow = base.Columns["Low"];
                this.columnVolume = base.Columns["Volume"];
                this.columnMktCap = base.Columns["MktCap"];
                this.columnPrvClose = base.Columns["PrvClose"];
                this.columnPctChange = base.Columns["PctChange"];
                this.columnAnnRange = base.Columns["AnnRange"];
                this.columnEarnings = base.Columns["Earnings"];
                this.columnPE = base.Columns["PE"];
                this.columnHistVolatility = base.Columns["HistVolatility"];
                this.columnImpliedVolatility = base.Columns["ImpliedVolatility"];
                this.columnDividentRate = base.Columns["DividentRate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStockName = new global::System.Data.DataColumn("StockName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockName);
                this.columnCurrentNote = new global::System.Data.DataColumn("CurrentNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentNote);
                this.columnCurrentNoteDate = new global::System.Data.DataColumn("CurrentNoteDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentNoteDate);
                this.columnIsWatched = new global::System.Data.DataColumn("IsWatched", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsWatched);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnPriceDate = new global::System.Data.DataColumn("PriceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceDate);
                this.columnChange = new global::System.Data.DataColumn("Change", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChange);
                this.columnOpen = new global::System.Data.DataColumn("Open", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpen);
                this.columnHigh = new global::System.Data.DataColumn("High", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHigh);
                this.columnLow = new global::System.Data.DataColumn("Low", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLow);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.columnMktCap = new global::System.Data.DataColumn("MktCap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMktCap);
                this.columnPrvClose = new global::System.Data.DataColumn("PrvClose", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrvClose);
                this.columnPctChange = new global::System.Data.DataColumn("PctChange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPctChange);
                this.columnAnnRange = new global::System.Data.DataColumn("AnnRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnRange);
                this.columnEarnings = new global::System.Data.DataColumn("Earnings", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarnings);
                this.columnPE = new global::System.Data.DataColumn("PE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPE);
                this.columnHistVolatility = new global::System.Data.DataColumn("HistVolatility", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistVolatility);
                this.columnImpliedVolatility = new global::System.Data.DataColumn("ImpliedVolatility", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImpliedVolatility);
                this.columnDividentRate = new global::System.Data.DataColumn("DividentRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDividentRate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTickerId}, true));
                this.columnTickerId.AllowDBNull = false;
                this.columnTickerId.Unique = true;
                this.columnCurrentNote.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRow NewtblStockTickerRow() {
                return ((tblStockTickerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStockTickerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStockTickerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStockTickerRowChanged != null)) {
                    this.tblStockTickerRowChanged(this, new tblStockTickerRowChangeEvent(((tblStockTickerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStockTickerRowChanging != null)) {
                    this.tblStockTickerRowChanging(this, new tblStockTickerRowChangeEvent(((tblStockTickerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStockTickerRowDeleted != null)) {
                    this.tblStockTickerRowDeleted(this, new tblStockTickerRowChangeEvent(((tblStockTickerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStockTickerRowDeleting != null)) {
                    this.tblStockTickerRowDeleting(this, new tblStockTickerRowChangeEvent(((tblStockTickerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStockTickerRow(tblStockTickerRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblStockTickerNotesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTickerNoteId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnNoteDate;
            
            private global::System.Data.DataColumn columnNoteText;
            
            private global::System.Data.DataColumn columnNotePrice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesDataTable() {
                this.TableName = "tblStockTickerNotes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStockTickerNotesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblStockTickerNotesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerNoteIdColumn {
                get {
                    return this.columnTickerNoteId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteDateColumn {
                get {
                    return this.columnNoteDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteTextColumn {
                get {
                    return this.columnNoteText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotePriceColumn {
                get {
                    return this.columnNotePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRow this[int index] {
                get {
                    return ((tblStockTickerNotesRow)(this.Rows[index]));
                }
            }
            
            public event tblStockTickerNotesRowChangeEventHandler tblStockTickerNotesRowChanging;
            
            public event tblStockTickerNotesRowChangeEventHandler tblStockTickerNotesRowChanged;
            
            public event tblStockTickerNotesRowChangeEventHandler tblStockTickerNotesRowDeleting;
            
            public event tblStockTickerNotesRowChangeEventHandler tblStockTickerNotesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStockTickerNotesRow(tblStockTickerNotesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRow AddtblStockTickerNotesRow(string TickerId, System.DateTime NoteDate, string NoteText, decimal NotePrice) {
                tblStockTickerNotesRow rowtblStockTickerNotesRow = ((tblStockTickerNotesRow)(this.NewRow()));
                rowtblStockTickerNotesRow.ItemArray = new object[] {
                        null,
                        TickerId,
                        NoteDate,
                        NoteText,
                        NotePrice};
                this.Rows.Add(rowtblStockTickerNotesRow);
                return rowtblStockTickerNotesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRow FindByTickerNoteId(int TickerNoteId) {
                return ((tblStockTickerNotesRow)(this.Rows.Find(new object[] {
                            TickerNoteId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStockTickerNotesDataTable cln = ((tblStockTickerNotesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStockTickerNotesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTickerNoteId = base.Columns["TickerNoteId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnNoteDate = base.Columns["NoteDate"];
                this.columnNoteText = base.Columns["NoteText"];
                this.columnNotePrice = base.Columns["NotePrice"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTickerNoteId = new global::System.Data.DataColumn("TickerNoteId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerNoteId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnNoteDate = new global::System.Data.DataColumn("NoteDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoteDate);
                this.columnNoteText = new global::System.Data.DataColumn("NoteText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoteText);
                this.columnNotePrice = new global::System.Data.DataColumn("NotePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotePrice);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTickerNoteId}, true));
                this.columnTickerNoteId.AutoIncrement = true;
                this.columnTickerNoteId.AllowDBNull = false;
                this.columnTickerNoteId.Unique = true;
                this.columnNoteText.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRow NewtblStockTickerNotesRow() {
                return ((tblStockTickerNotesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStockTickerNotesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStockTickerNotesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStockTickerNotesRowChanged != null)) {
                    this.tblStockTickerNotesRowChanged(this, new tblStockTickerNotesRowChangeEvent(((tblStockTickerNotesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStockTickerNotesRowChanging != null)) {
                    this.tblStockTickerNotesRowChanging(this, new tblStockTickerNotesRowChangeEvent(((tblStockTickerNotesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStockTickerNotesRowDeleted != null)) {
                    this.tblStockTickerNotesRowDeleted(this, new tblStockTickerNotesRowChangeEvent(((tblStockTickerNotesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStockTickerNotesRowDeleting != null)) {
                    this.tblStockTickerNotesRowDeleting(this, new tblStockTickerNotesRowChangeEvent(((tblStockTickerNotesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStockTickerNotesRow(tblStockTickerNotesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblOptionSymbolsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOptionId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnSecurityTypeId;
            
            private global::System.Data.DataColumn columnOptionMonth;
            
            private global::System.Data.DataColumn columnOptionYear;
            
            private global::System.Data.DataColumn columnOptionStrike;
            
            private global::System.Data.DataColumn columnOptionVol;
            
            private global::System.Data.DataColumn columnOptionPrice;
            
            private global::System.Data.DataColumn columnOptionPriceDate;
            
            private global::System.Data.DataColumn columnOptionExpireDate;
            
            private global::System.Data.DataColumn columnOptionName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsDataTable() {
                this.TableName = "tblOptionSymbols";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionSymbolsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblOptionSymbolsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionIdColumn {
                get {
                    return this.columnOptionId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecurityTypeIdColumn {
                get {
                    return this.columnSecurityTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionMonthColumn {
                get {
                    return this.columnOptionMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionYearColumn {
                get {
                    return this.columnOptionYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionStrikeColumn {
                get {
                    return this.columnOptionStrike;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionVolColumn {
                get {
                    return this.columnOptionVol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionPriceColumn {
                get {
                    return this.columnOptionPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionPriceDateColumn {
                get {
                    return this.columnOptionPriceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionExpireDateColumn {
                get {
                    return this.columnOptionExpireDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptionNameColumn {
                get {
                    return this.columnOptionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRow this[int index] {
                get {
                    return ((tblOptionSymbolsRow)(this.Rows[index]));
                }
            }
            
            public event tblOptionSymbolsRowChangeEventHandler tblOptionSymbolsRowChanging;
            
            public event tblOptionSymbolsRowChangeEventHandler tblOptionSymbolsRowChanged;
            
            public event tblOptionSymbolsRowChangeEventHandler tblOptionSymbolsRowDeleting;
            
            public event tblOptionSymbolsRowChangeEventHandler tblOptionSymbolsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblOptionSymbolsRow(tblOptionSymbolsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRow AddtblOptionSymbolsRow(string OptionId, string TickerId, int SecurityTypeId, int OptionMonth, int OptionYear, decimal OptionStrike, int OptionVol, decimal OptionPrice, System.DateTime OptionPriceDate, System.DateTime OptionExpireDate, string OptionName) {
                tblOptionSymbolsRow rowtblOptionSymbolsRow = ((tblOptionSymbolsRow)(this.NewRow()));
                rowtblOptionSymbolsRow.ItemArray = new object[] {
                        OptionId,
                        TickerId,
                        SecurityTypeId,
                        OptionMonth,
                        OptionYear,
                        OptionStrike,
                        OptionVol,
                        OptionPrice,
                        OptionPriceDate,
                        OptionExpireDate,
                        OptionName};
                this.Rows.Add(rowtblOptionSymbolsRow);
                return rowtblOptionSymbolsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRow FindByOptionId(string OptionId) {
                return ((tblOptionSymbolsRow)(this.Rows.Find(new object[] {
                            OptionId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblOptionSymbolsDataTable cln = ((tblOptionSymbolsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblOptionSymbolsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOptionId = base.Columns["OptionId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnSecurityTypeId = base.Columns["SecurityTypeId"];
                this.columnOptionMonth = base.Columns["OptionMonth"];
                this.columnOptionYear = base.Columns["OptionYear"];
                this.columnOptionStrike = base.Columns["OptionStrike"];
                this.columnOptionVol = base.Columns["OptionVol"];
                this.columnOptionPrice = base.Columns["OptionPrice"];
                this.columnOptionPriceDate = base.Columns["OptionPriceDate"];
                this.columnOptionExpireDate = base.Columns["OptionExpireDate"];
                this.columnOptionName = base.Columns["OptionName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOptionId = new global::System.Data.DataColumn("OptionId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnSecurityTypeId = new global::System.Data.DataColumn("SecurityTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecurityTypeId);
                this.columnOptionMonth = new global::System.Data.DataColumn("OptionMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionMonth);
                this.columnOptionYear = new global::System.Data.DataColumn("OptionYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionYear);
                this.columnOptionStrike = new global::System.Data.DataColumn("OptionStrike", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionStrike);
                this.columnOptionVol = new global::System.Data.DataColumn("OptionVol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionVol);
                this.columnOptionPrice = new global::System.Data.DataColumn("OptionPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionPrice);
                this.columnOptionPriceDate = new global::System.Data.DataColumn("OptionPriceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionPriceDate);
                this.columnOptionExpireDate = new global::System.Data.DataColumn("OptionExpireDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionExpireDate);
                this.columnOptionName = new global::System.Data.DataColumn("OptionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOptionId}, true));
                this.columnOptionId.AllowDBNull = false;
                this.columnOptionId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRow NewtblOptionSymbolsRow() {
                return ((tblOptionSymbolsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblOptionSymbolsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblOptionSymbolsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblOptionSymbolsRowChanged != null)) {
                    this.tblOptionSymbolsRowChanged(this, new tblOptionSymbolsRowChangeEvent(((tblOptionSymbolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblOptionSymbolsRowChanging != null)) {
                    this.tblOptionSymbolsRowChanging(this, new tblOptionSymbolsRowChangeEvent(((tblOptionSymbolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblOptionSymbolsRowDeleted != null)) {
                    this.tblOptionSymbolsRowDeleted(this, new tblOptionSymbolsRowChangeEvent(((tblOptionSymbolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblOptionSymbolsRowDeleting != null)) {
                    this.tblOptionSymbolsRowDeleting(this, new tblOptionSymbolsRowChangeEvent(((tblOptionSymbolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblOptionSymbolsRow(tblOptionSymbolsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblWatchDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnWatchId;
            
            private global::System.Data.DataColumn columnWatchName;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            private global::System.Data.DataColumn columnAnalyzeStart;
            
            private global::System.Data.DataColumn columnAnalyzeEnd;
            
            private global::System.Data.DataColumn columnAnalyzeCompairDow;
            
            private global::System.Data.DataColumn columnAnalyzeCompairSP;
            
            private global::System.Data.DataColumn columnAnalyzeCompairNas;
            
            private global::System.Data.DataColumn columnWatchFirstDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchDataTable() {
                this.TableName = "tblWatch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblWatchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchIdColumn {
                get {
                    return this.columnWatchId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchNameColumn {
                get {
                    return this.columnWatchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyzeStartColumn {
                get {
                    return this.columnAnalyzeStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyzeEndColumn {
                get {
                    return this.columnAnalyzeEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyzeCompairDowColumn {
                get {
                    return this.columnAnalyzeCompairDow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyzeCompairSPColumn {
                get {
                    return this.columnAnalyzeCompairSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyzeCompairNasColumn {
                get {
                    return this.columnAnalyzeCompairNas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchFirstDateColumn {
                get {
                    return this.columnWatchFirstDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRow this[int index] {
                get {
                    return ((tblWatchRow)(this.Rows[index]));
                }
            }
            
            public event tblWatchRowChangeEventHandler tblWatchRowChanging;
            
            public event tblWatchRowChangeEventHandler tblWatchRowChanged;
            
            public event tblWatchRowChangeEventHandler tblWatchRowDeleting;
            
            public event tblWatchRowChangeEventHandler tblWatchRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblWatchRow(tblWatchRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRow AddtblWatchRow(string WatchName, int OrderNum, System.DateTime AnalyzeStart, System.DateTime AnalyzeEnd, bool AnalyzeCompairDow, bool AnalyzeCompairSP, bool AnalyzeCompairNas, System.DateTime WatchFirstDate) {
                tblWatchRow rowtblWatchRow = ((tblWatchRow)(this.NewRow()));
                rowtblWatchRow.ItemArray = new object[] {
                        null,
                        WatchName,
                        OrderNum,
                        AnalyzeStart,
                        AnalyzeEnd,
                        AnalyzeCompairDow,
                        AnalyzeCompairSP,
                        AnalyzeCompairNas,
                        WatchFirstDate};
                this.Rows.Add(rowtblWatchRow);
                return rowtblWatchRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRow FindByWatchId(int WatchId) {
                return ((tblWatchRow)(this.Rows.Find(new object[] {
                            WatchId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblWatchDataTable cln = ((tblWatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblWatchDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWatchId = base.Columns["WatchId"];
                this.columnWatchName = base.Columns["WatchName"];
                this.columnOrderNum = base.Columns["OrderNum"];
                this.columnAnalyzeStart = base.Columns["AnalyzeStart"];
                this.columnAnalyzeEnd = base.Columns["AnalyzeEnd"];
                this.columnAnalyzeCompairDow = base.Columns["AnalyzeCompairDow"];
                this.columnAnalyzeCompairSP = base.Columns["AnalyzeCompairSP"];
                this.columnAnalyzeCompairNas = base.Columns["AnalyzeCompairNas"];
                this.columnWatchFirstDate = base.Columns["WatchFirstDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWatchId = new global::System.Data.DataColumn("WatchId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchId);
                this.columnWatchName = new global::System.Data.DataColumn("WatchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchName);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
                this.columnAnalyzeStart = new global::System.Data.DataColumn("AnalyzeStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyzeStart);
                this.columnAnalyzeEnd = new global::System.Data.DataColumn("AnalyzeEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyzeEnd);
                this.columnAnalyzeCompairDow = new global::System.Data.DataColumn("AnalyzeCompairDow", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyzeCompairDow);
                this.columnAnalyzeCompairSP = new global::System.Data.DataColumn("AnalyzeCompairSP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyzeCompairSP);
                this.columnAnalyzeCompairNas = new global::System.Data.DataColumn("AnalyzeCompairNas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyzeCompairNas);
                this.columnWatchFirstDate = new global::System.Data.DataColumn("WatchFirstDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchFirstDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWatchId}, true));
                this.columnWatchId.AutoIncrement = true;
                this.columnWatchId.AllowDBNull = false;
                this.columnWatchId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRow NewtblWatchRow() {
                return ((tblWatchRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblWatchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblWatchRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblWatchRowChanged != null)) {
                    this.tblWatchRowChanged(this, new tblWatchRowChangeEvent(((tblWatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblWatchRowChanging != null)) {
                    this.tblWatchRowChanging(this, new tblWatchRowChangeEvent(((tblWatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblWatchRowDeleted != null)) {
                    this.tblWatchRowDeleted(this, new tblWatchRowChangeEvent(((tblWatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblWatchRowDeleting != null)) {
                    this.tblWatchRowDeleting(this, new tblWatchRowChangeEvent(((tblWatchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblWatchRow(tblWatchRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblWatchStockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnWatchId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnSelected;
            
            private global::System.Data.DataColumn columnDateAdded;
            
            private global::System.Data.DataColumn columnStockName;
            
            private global::System.Data.DataColumn columnIsWatched;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnPriceDate;
            
            private global::System.Data.DataColumn columnChange;
            
            private global::System.Data.DataColumn columnOpen;
            
            private global::System.Data.DataColumn columnHigh;
            
            private global::System.Data.DataColumn columnLow;
            
            private global::System.Data.DataColumn columnVolume;
            
            private global::System.Data.DataColumn columnMktCap;
            
            private global::System.Data.DataColumn columnPrvClose;
            
            private global::System.Data.DataColumn columnPctChange;
            
            private global::System.Data.DataColumn columnAnnRange;
            
            private global::System.Data.DataColumn columnEarnings;
            
            private global::System.Data.DataColumn columnPE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockDataTable() {
                this.TableName = "tblWatchStock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchStockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblWatchStockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchIdColumn {
                get {
                    return this.columnWatchId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectedColumn {
                get {
                    return this.columnSelected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateAddedColumn {
                get {
                    return this.columnDateAdded;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockNameColumn {
                get {
                    return this.columnStockName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsWatchedColumn {
                get {
                    return this.columnIsWatched;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceDateColumn {
                get {
                    return this.columnPriceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChangeColumn {
                get {
                    return this.columnChange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenColumn {
                get {
                    return this.columnOpen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighColumn {
                get {
                    return this.columnHigh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowColumn {
                get {
                    return this.columnLow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MktCapColumn {
                get {
                    return this.columnMktCap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrvCloseColumn {
                get {
                    return this.columnPrvClose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PctChangeColumn {
                get {
                    return this.columnPctChange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnRangeColumn {
                get {
                    return this.columnAnnRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarningsColumn {
                get {
                    return this.columnEarnings;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PEColumn {
                get {
                    return this.columnPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRow this[int index] {
                get {
                    return ((tblWatchStockRow)(this.Rows[index]));
                }
            }
            
            public event tblWatchStockRowChangeEventHandler tblWatchStockRowChanging;
            
            public event tblWatchStockRowChangeEventHandler tblWatchStockRowChanged;
            
            public event tblWatchStockRowChangeEventHandler tblWatchStockRowDeleting;
            
            public event tblWatchStockRowChangeEventHandler tblWatchStockRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblWatchStockRow(tblWatchStockRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRow AddtblWatchStockRow(int WatchId, string TickerId, bool Selected, System.DateTime DateAdded, string StockName, bool IsWatched, decimal Price, System.DateTime PriceDate, decimal Change, decimal Open, decimal High, decimal Low, decimal Volume, string MktCap, decimal PrvClose, double PctChange, string AnnRange, decimal Earnings, decimal PE) {
                tblWatchStockRow rowtblWatchStockRow = ((tblWatchStockRow)(this.NewRow()));
                rowtblWatchStockRow.ItemArray = new object[] {
                        WatchId,
                        TickerId,
                        Selected,
                        DateAdded,
                        StockName,
                        IsWatched,
                        Price,
                        PriceDate,
                        Change,
                        Open,
                        High,
                        Low,
                        Volume,
                        MktCap,
                        PrvClose,
                        PctChange,
                        AnnRange,
                        Earnings,
                        PE};
                this.Rows.Add(rowtblWatchStockRow);
                return rowtblWatchStockRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRow FindByWatchIdTickerId(int WatchId, string TickerId) {
                return ((tblWatchStockRow)(this.Rows.Find(new object[] {
                            WatchId,
                            TickerId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblWatchStockDataTable cln = ((tblWatchStockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblWatchStockDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWatchId = base.Columns["WatchId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnSelected = base.Columns["Selected"];
                this.columnDateAdded = base.Columns["DateAdded"];
                this.columnStockName = base.Columns["StockName"];
                this.columnIsWatched = base.Columns["IsWatched"];
                this.columnPrice = base.Columns["Price"];
                this.columnPriceDate = base.Columns["PriceDate"];
                this.columnChange = base.Columns["Change"];
                this.columnOpen = base.Columns["Open"];
                this.columnHigh = base.Columns["High"];
                this.columnLow = base.Columns["Low"];
                this.columnVolume = base.Columns["Volume"];
                this.columnMktCap = base.Columns["MktCap"];
                this.columnPrvClose = base.Columns["PrvClose"];
                this.columnPctChange = base.Columns["PctChange"];
                this.columnAnnRange = base.Columns["AnnRange"];
                this.columnEarnings = base.Columns["Earnings"];
                this.columnPE = base.Columns["PE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWatchId = new global::System.Data.DataColumn("WatchId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnDateAdded = new global::System.Data.DataColumn("DateAdded", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateAdded);
                this.columnStockName = new global::System.Data.DataColumn("StockName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockName);
                this.columnIsWatched = new global::System.Data.DataColumn("IsWatched", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsWatched);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnPriceDate = new global::System.Data.DataColumn("PriceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceDate);
                this.columnChange = new global::System.Data.DataColumn("Change", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChange);
                this.columnOpen = new global::System.Data.DataColumn("Open", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpen);
                this.columnHigh = new global::System.Data.DataColumn("High", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHigh);
                this.columnLow = new global::System.Data.DataColumn("Low", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLow);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.columnMktCap = new global::System.Data.DataColumn("MktCap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMktCap);
                this.columnPrvClose = new global::System.Data.DataColumn("PrvClose", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrvClose);
                this.columnPctChange = new global::System.Data.DataColumn("PctChange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPctChange);
                this.columnAnnRange = new global::System.Data.DataColumn("AnnRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnRange);
                this.columnEarnings = new global::System.Data.DataColumn("Earnings", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarnings);
                this.columnPE = new global::System.Data.DataColumn("PE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWatchId,
                                this.columnTickerId}, true));
                this.columnWatchId.AllowDBNull = false;
                this.columnTickerId.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRow NewtblWatchStockRow() {
                return ((tblWatchStockRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblWatchStockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblWatchStockRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblWatchStockRowChanged != null)) {
                    this.tblWatchStockRowChanged(this, new tblWatchStockRowChangeEvent(((tblWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblWatchStockRowChanging != null)) {
                    this.tblWatchStockRowChanging(this, new tblWatchStockRowChangeEvent(((tblWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblWatchStockRowDeleted != null)) {
                    this.tblWatchStockRowDeleted(this, new tblWatchStockRowChangeEvent(((tblWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblWatchStockRowDeleting != null)) {
                    this.tblWatchStockRowDeleting(this, new tblWatchStockRowChangeEvent(((tblWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblWatchStockRow(tblWatchStockRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblOptionStrategyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStrategyId;
            
            private global::System.Data.DataColumn columnInActive;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnTradeBiasId;
            
            private global::System.Data.DataColumn columnVolitilityStatusId;
            
            private global::System.Data.DataColumn columnStrategyDesc;
            
            private global::System.Data.DataColumn columnImageName;
            
            private global::System.Data.DataColumn columnRiskId;
            
            private global::System.Data.DataColumn columnRewardId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyDataTable() {
                this.TableName = "tblOptionStrategy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionStrategyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblOptionStrategyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyIdColumn {
                get {
                    return this.columnStrategyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InActiveColumn {
                get {
                    return this.columnInActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeBiasIdColumn {
                get {
                    return this.columnTradeBiasId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolitilityStatusIdColumn {
                get {
                    return this.columnVolitilityStatusId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyDescColumn {
                get {
                    return this.columnStrategyDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageNameColumn {
                get {
                    return this.columnImageName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RiskIdColumn {
                get {
                    return this.columnRiskId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RewardIdColumn {
                get {
                    return this.columnRewardId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRow this[int index] {
                get {
                    return ((tblOptionStrategyRow)(this.Rows[index]));
                }
            }
            
            public event tblOptionStrategyRowChangeEventHandler tblOptionStrategyRowChanging;
            
            public event tblOptionStrategyRowChangeEventHandler tblOptionStrategyRowChanged;
            
            private tblOptionStrategyRowChangeEventHandler bm;
            
            public event tblOptionStrategyRowChangeEventHandler tblOptionStrategyRowDeleting {
                add {
                    this.bm += value;
                }
                remove {
                    this.bm -= value;
                }
            }
            
            public event tblOptionStrategyRowChangeEventHandler tblOptionStrategyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblOptionStrategyRow(tblOptionStrategyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRow AddtblOptionStrategyRow(int StrategyId, bool InActive, string StrategyName, int TradeBiasId, int VolitilityStatusId, string StrategyDesc, string ImageName, int RiskId, int RewardId) {
                tblOptionStrategyRow rowtblOptionStrategyRow = ((tblOptionStrategyRow)(this.NewRow()));
                rowtblOptionStrategyRow.ItemArray = new object[] {
                        StrategyId,
                        InActive,
                        StrategyName,
                        TradeBiasId,
                        VolitilityStatusId,
                        StrategyDesc,
                        ImageName,
                        RiskId,
                        RewardId};
                this.Rows.Add(rowtblOptionStrategyRow);
                return rowtblOptionStrategyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRow FindByStrategyId(int StrategyId) {
                return ((tblOptionStrategyRow)(this.Rows.Find(new object[] {
                            StrategyId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblOptionStrategyDataTable cln = ((tblOptionStrategyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblOptionStrategyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStrategyId = base.Columns["StrategyId"];
                this.columnInActive = base.Columns["InActive"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnTradeBiasId = base.Columns["TradeBiasId"];
                this.columnVolitilityStatusId = base.Columns["VolitilityStatusId"];
                this.columnStrategyDesc = base.Columns["StrategyDesc"];
                this.columnImageName = base.Columns["ImageName"];
                this.columnRiskId = base.Columns["RiskId"];
                this.columnRewardId = base.Columns["RewardId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStrategyId = new global::System.Data.DataColumn("StrategyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyId);
                this.columnInActive = new global::System.Data.DataColumn("InActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInActive);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnTradeBiasId = new global::System.Data.DataColumn("TradeBiasId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeBiasId);
                this.columnVolitilityStatusId = new global::System.Data.DataColumn("VolitilityStatusId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolitilityStatusId);
                this.columnStrategyDesc = new global::System.Data.DataColumn("StrategyDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyDesc);
                this.columnImageName = new global::System.Data.DataColumn("ImageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageName);
                this.columnRiskId = new global::System.Data.DataColumn("RiskId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiskId);
                this.columnRewardId = new global::System.Data.DataColumn("RewardId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRewardId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStrategyId}, true));
                this.columnStrategyId.AllowDBNull = false;
                this.columnStrategyId.Unique = true;
                this.columnStrategyDesc.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRow NewtblOptionStrategyRow() {
                return ((tblOptionStrategyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblOptionStrategyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblOptionStrategyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblOptionStrategyRowChanged != null)) {
                    this.tblOptionStrategyRowChanged(this, new tblOptionStrategyRowChangeEvent(((tblOptionStrategyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblOptionStrategyRowChanging != null)) {
                    this.tblOptionStrategyRowChanging(this, new tblOptionStrategyRowChangeEvent(((tblOptionStrategyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblOptionStrategyRowDeleted != null)) {
                    this.tblOptionStrategyRowDeleted(this, new tblOptionStrategyRowChangeEvent(((tblOptionStrategyRow)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblOptionStrategyPositionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStrategyId;
            
            private global::System.Data.DataColumn columnPositionTypeId;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsDataTable() {
                this.TableName = "tblOptionStrategyPositions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionStrategyPositionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblOptionStrategyPositionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyIdColumn {
                get {
                    return this.columnStrategyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeIdColumn {
                get {
                    return this.columnPositionTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsRow this[int index] {
                get {
                    return ((tblOptionStrategyPositionsRow)(this.Rows[index]));
                }
            }
            
            public event tblOptionStrategyPositionsRowChangeEventHandler tblOptionStrategyPositionsRowChanging;
            
            public event tblOptionStrategyPositionsRowChangeEventHandler tblOptionStrategyPositionsRowChanged;
            
            public event tblOptionStrategyPositionsRowChangeEventHandler tblOptionStrategyPositionsRowDeleting;
            
            public event tblOptionStrategyPositionsRowChangeEventHandler tblOptionStrategyPositionsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblOptionStrategyPositionsRow(tblOptionStrategyPositionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsRow AddtblOptionStrategyPositionsRow(int StrategyId, int PositionTypeId, int OrderNum) {
                tblOptionStrategyPositionsRow rowtblOptionStrategyPositionsRow = ((tblOptionStrategyPositionsRow)(this.NewRow()));
                rowtblOptionStrategyPositionsRow.ItemArray = new object[] {
                        StrategyId,
                        PositionTypeId,
                        OrderNum};
                this.Rows.Add(rowtblOptionStrategyPositionsRow);
                return rowtblOptionStrategyPositionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblOptionStrategyPositionsDataTable cln = ((tblOptionStrategyPositionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblOptionStrategyPositionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStrategyId = base.Columns["StrategyId"];
                this.columnPositionTypeId = base.Columns["PositionTypeId"];
                this.columnOrderNum = base.Columns["OrderNum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStrategyId = new global::System.Data.DataColumn("StrategyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyId);
                this.columnPositionTypeId = new global::System.Data.DataColumn("PositionTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeId);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsRow NewtblOptionStrategyPositionsRow() {
                return ((tblOptionStrategyPositionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblOptionStrategyPositionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblOptionStrategyPositionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblOptionStrategyPositionsRowChanged != null)) {
                    this.tblOptionStrategyPositionsRowChanged(this, new tblOptionStrategyPositionsRowChangeEvent(((tblOptionStrategyPositionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblOptionStrategyPositionsRowChanging != null)) {
                    this.tblOptionStrategyPositionsRowChanging(this, new tblOptionStrategyPositionsRowChangeEvent(((tblOptionStrategyPositionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblOptionStrategyPositionsRowDeleted != null)) {
                    this.tblOptionStrategyPositionsRowDeleted(this, new tblOptionStrategyPositionsRowChangeEvent(((tblOptionStrategyPositionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblOptionStrategyPositionsRowDeleting != null)) {
                    this.tblOptionStrategyPositionsRowDeleting(this, new tblOptionStrategyPositionsRowChangeEvent(((tblOptionStrategyPositionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblOptionStrategyPositionsRow(tblOptionStrategyPositionsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblPositionTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPositionTypeId;
            
            private global::System.Data.DataColumn columnTradeTypeDesc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeDataTable() {
                this.TableName = "tblPositionType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPositionTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblPositionTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeIdColumn {
                get {
                    return this.columnPositionTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeTypeDescColumn {
                get {
                    return this.columnTradeTypeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRow this[int index] {
                get {
                    return ((tblPositionTypeRow)(this.Rows[index]));
                }
            }
            
            public event tblPositionTypeRowChangeEventHandler tblPositionTypeRowChanging;
            
            public event tblPositionTypeRowChangeEventHandler tblPositionTypeRowChanged;
            
            public event tblPositionTypeRowChangeEventHandler tblPositionTypeRowDeleting;
            
            public event tblPositionTypeRowChangeEventHandler tblPositionTypeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblPositionTypeRow(tblPositionTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRow AddtblPositionTypeRow(int PositionTypeId, string TradeTypeDesc) {
                tblPositionTypeRow rowtblPositionTypeRow = ((tblPositionTypeRow)(this.NewRow()));
                rowtblPositionTypeRow.ItemArray = new object[] {
                        PositionTypeId,
                        TradeTypeDesc};
                this.Rows.Add(rowtblPositionTypeRow);
                return rowtblPositionTypeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRow FindByPositionTypeId(int PositionTypeId) {
                return ((tblPositionTypeRow)(this.Rows.Find(new object[] {
                            PositionTypeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblPositionTypeDataTable cln = ((tblPositionTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblPositionTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPositionTypeId = base.Columns["PositionTypeId"];
                this.columnTradeTypeDesc = base.Columns["TradeTypeDesc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPositionTypeId = new global::System.Data.DataColumn("PositionTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeId);
                this.columnTradeTypeDesc = new global::System.Data.DataColumn("TradeTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeTypeDesc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPositionTypeId}, true));
                this.columnPositionTypeId.AllowDBNull = false;
                this.columnPositionTypeId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRow NewtblPositionTypeRow() {
                return ((tblPositionTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblPositionTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblPositionTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblPositionTypeRowChanged != null)) {
                    this.tblPositionTypeRowChanged(this, new tblPositionTypeRowChangeEvent(((tblPositionTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblPositionTypeRowChanging != null)) {
                    this.tblPositionTypeRowChanging(this, new tblPositionTypeRowChangeEvent(((tblPositionTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblPositionTypeRowDeleted != null)) {
                    this.tblPositionTypeRowDeleted(this, new tblPositionTypeRowChangeEvent(((tblPositionTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblPositionTypeRowDeleting != null)) {
                    this.tblPositionTypeRowDeleting(this, new tblPositionTypeRowChangeEvent(((tblPositionTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblPositionTypeRow(tblPositionTypeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradeBiasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradeBiasId;
            
            private global::System.Data.DataColumn columnTradeBiasDesc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasDataTable() {
                this.TableName = "tblTradeBias";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeBiasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradeBiasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeBiasIdColumn {
                get {
                    return this.columnTradeBiasId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeBiasDescColumn {
                get {
                    return this.columnTradeBiasDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRow this[int index] {
                get {
                    return ((tblTradeBiasRow)(this.Rows[index]));
                }
            }
            
            public event tblTradeBiasRowChangeEventHandler tblTradeBiasRowChanging;
            
            public event tblTradeBiasRowChangeEventHandler tblTradeBiasRowChanged;
            
            public event tblTradeBiasRowChangeEventHandler tblTradeBiasRowDeleting;
            
            public event tblTradeBiasRowChangeEventHandler tblTradeBiasRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradeBiasRow(tblTradeBiasRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRow AddtblTradeBiasRow(int TradeBiasId, string TradeBiasDesc) {
                tblTradeBiasRow rowtblTradeBiasRow = ((tblTradeBiasRow)(this.NewRow()));
                rowtblTradeBiasRow.ItemArray = new object[] {
                        TradeBiasId,
                        TradeBiasDesc};
                this.Rows.Add(rowtblTradeBiasRow);
                return rowtblTradeBiasRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRow FindByTradeBiasId(int TradeBiasId) {
                return ((tblTradeBiasRow)(this.Rows.Find(new object[] {
                            TradeBiasId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradeBiasDataTable cln = ((tblTradeBiasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradeBiasDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradeBiasId = base.Columns["TradeBiasId"];
                this.columnTradeBiasDesc = base.Columns["TradeBiasDesc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradeBiasId = new global::System.Data.DataColumn("TradeBiasId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeBiasId);
                this.columnTradeBiasDesc = new global::System.Data.DataColumn("TradeBiasDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeBiasDesc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradeBiasId}, true));
                this.columnTradeBiasId.AllowDBNull = false;
                this.columnTradeBiasId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRow NewtblTradeBiasRow() {
                return ((tblTradeBiasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradeBiasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradeBiasRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradeBiasRowChanged != null)) {
                    this.tblTradeBiasRowChanged(this, new tblTradeBiasRowChangeEvent(((tblTradeBiasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradeBiasRowChanging != null)) {
                    this.tblTradeBiasRowChanging(this, new tblTradeBiasRowChangeEvent(((tblTradeBiasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradeBiasRowDeleted != null)) {
                    this.tblTradeBiasRowDeleted(this, new tblTradeBiasRowChangeEvent(((tblTradeBiasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradeBiasRowDeleting != null)) {
                    this.tblTradeBiasRowDeleting(this, new tblTradeBiasRowChangeEvent(((tblTradeBiasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradeBiasRow(tblTradeBiasRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblVolitilityStatusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVolitilityStatusId;
            
            private global::System.Data.DataColumn columnVolitilityStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusDataTable() {
                this.TableName = "tblVolitilityStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVolitilityStatusDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblVolitilityStatusDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolitilityStatusIdColumn {
                get {
                    return this.columnVolitilityStatusId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolitilityStatusColumn {
                get {
                    return this.columnVolitilityStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRow this[int index] {
                get {
                    return ((tblVolitilityStatusRow)(this.Rows[index]));
                }
            }
            
            public event tblVolitilityStatusRowChangeEventHandler tblVolitilityStatusRowChanging;
            
            public event tblVolitilityStatusRowChangeEventHandler tblVolitilityStatusRowChanged;
            
            public event tblVolitilityStatusRowChangeEventHandler tblVolitilityStatusRowDeleting;
            
            public event tblVolitilityStatusRowChangeEventHandler tblVolitilityStatusRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblVolitilityStatusRow(tblVolitilityStatusRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRow AddtblVolitilityStatusRow(int VolitilityStatusId, string VolitilityStatus) {
                tblVolitilityStatusRow rowtblVolitilityStatusRow = ((tblVolitilityStatusRow)(this.NewRow()));
                rowtblVolitilityStatusRow.ItemArray = new object[] {
                        VolitilityStatusId,
                        VolitilityStatus};
                this.Rows.Add(rowtblVolitilityStatusRow);
                return rowtblVolitilityStatusRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRow FindByVolitilityStatusId(int VolitilityStatusId) {
                return ((tblVolitilityStatusRow)(this.Rows.Find(new object[] {
                            VolitilityStatusId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblVolitilityStatusDataTable cln = ((tblVolitilityStatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblVolitilityStatusDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVolitilityStatusId = base.Columns["VolitilityStatusId"];
                this.columnVolitilityStatus = base.Columns["VolitilityStatus"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVolitilityStatusId = new global::System.Data.DataColumn("VolitilityStatusId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolitilityStatusId);
                this.columnVolitilityStatus = new global::System.Data.DataColumn("VolitilityStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolitilityStatus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnVolitilityStatusId}, true));
                this.columnVolitilityStatusId.AllowDBNull = false;
                this.columnVolitilityStatusId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRow NewtblVolitilityStatusRow() {
                return ((tblVolitilityStatusRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblVolitilityStatusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblVolitilityStatusRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblVolitilityStatusRowChanged != null)) {
                    this.tblVolitilityStatusRowChanged(this, new tblVolitilityStatusRowChangeEvent(((tblVolitilityStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblVolitilityStatusRowChanging != null)) {
                    this.tblVolitilityStatusRowChanging(this, new tblVolitilityStatusRowChangeEvent(((tblVolitilityStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblVolitilityStatusRowDeleted != null)) {
                    this.tblVolitilityStatusRowDeleted(this, new tblVolitilityStatusRowChangeEvent(((tblVolitilityStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblVolitilityStatusRowDeleting != null)) {
                    this.tblVolitilityStatusRowDeleting(this, new tblVolitilityStatusRowChangeEvent(((tblVolitilityStatusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblVolitilityStatusRow(tblVolitilityStatusRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradePlanDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradePlanId;
            
            private global::System.Data.DataColumn columnTradePlanDesc;
            
            private global::System.Data.DataColumn columnTradePlanPriority;
            
            private global::System.Data.DataColumn columnTradePlanActive;
            
            private global::System.Data.DataColumn columnTradePlanNote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanDataTable() {
                this.TableName = "tblTradePlan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradePlanDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanIdColumn {
                get {
                    return this.columnTradePlanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanDescColumn {
                get {
                    return this.columnTradePlanDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanPriorityColumn {
                get {
                    return this.columnTradePlanPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanActiveColumn {
                get {
                    return this.columnTradePlanActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanNoteColumn {
                get {
                    return this.columnTradePlanNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRow this[int index] {
                get {
                    return ((tblTradePlanRow)(this.Rows[index]));
                }
            }
            
            public event tblTradePlanRowChangeEventHandler tblTradePlanRowChanging;
            
            public event tblTradePlanRowChangeEventHandler tblTradePlanRowChanged;
            
            public event tblTradePlanRowChangeEventHandler tblTradePlanRowDeleting;
            
            public event tblTradePlanRowChangeEventHandler tblTradePlanRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradePlanRow(tblTradePlanRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRow AddtblTradePlanRow(string TradePlanDesc, int TradePlanPriority, bool TradePlanActive, string TradePlanNote) {
                tblTradePlanRow rowtblTradePlanRow = ((tblTradePlanRow)(this.NewRow()));
                rowtblTradePlanRow.ItemArray = new object[] {
                        null,
                        TradePlanDesc,
                        TradePlanPriority,
                        TradePlanActive,
                        TradePlanNote};
                this.Rows.Add(rowtblTradePlanRow);
                return rowtblTradePlanRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRow FindByTradePlanId(int TradePlanId) {
                return ((tblTradePlanRow)(this.Rows.Find(new object[] {
                            TradePlanId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradePlanDataTable cln = ((tblTradePlanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradePlanDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradePlanId = base.Columns["TradePlanId"];
                this.columnTradePlanDesc = base.Columns["TradePlanDesc"];
                this.columnTradePlanPriority = base.Columns["TradePlanPriority"];
                this.columnTradePlanActive = base.Columns["TradePlanActive"];
                this.columnTradePlanNote = base.Columns["TradePlanNote"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradePlanId = new global::System.Data.DataColumn("TradePlanId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanId);
                this.columnTradePlanDesc = new global::System.Data.DataColumn("TradePlanDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanDesc);
                this.columnTradePlanPriority = new global::System.Data.DataColumn("TradePlanPriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanPriority);
                this.columnTradePlanActive = new global::System.Data.DataColumn("TradePlanActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanActive);
                this.columnTradePlanNote = new global::System.Data.DataColumn("TradePlanNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanNote);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradePlanId}, true));
                this.columnTradePlanId.AutoIncrement = true;
                this.columnTradePlanId.AllowDBNull = false;
                this.columnTradePlanId.Unique = true;
                this.columnTradePlanDesc.MaxLength = 536870910;
                this.columnTradePlanNote.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRow NewtblTradePlanRow() {
                return ((tblTradePlanRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradePlanRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradePlanRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradePlanRowChanged != null)) {
                    this.tblTradePlanRowChanged(this, new tblTradePlanRowChangeEvent(((tblTradePlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradePlanRowChanging != null)) {
                    this.tblTradePlanRowChanging(this, new tblTradePlanRowChangeEvent(((tblTradePlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradePlanRowDeleted != null)) {
                    this.tblTradePlanRowDeleted(this, new tblTradePlanRowChangeEvent(((tblTradePlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradePlanRowDeleting != null)) {
                    this.tblTradePlanRowDeleting(this, new tblTradePlanRowChangeEvent(((tblTradePlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradePlanRow(tblTradePlanRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradePlanRuleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradePlanRuleId;
            
            private global::System.Data.DataColumn columnTradePlanRuleDesc;
            
            private global::System.Data.DataColumn columnTradePlanRuleOrder;
            
            private global::System.Data.DataColumn columnTradePlanId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleDataTable() {
                this.TableName = "tblTradePlanRule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanRuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradePlanRuleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleIdColumn {
                get {
                    return this.columnTradePlanRuleId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleDescColumn {
                get {
                    return this.columnTradePlanRuleDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleOrderColumn {
                get {
                    return this.columnTradePlanRuleOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanIdColumn {
                get {
                    return this.columnTradePlanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRow this[int index] {
                get {
                    return ((tblTradePlanRuleRow)(this.Rows[index]));
                }
            }
            
            public event tblTradePlanRuleRowChangeEventHandler tblTradePlanRuleRowChanging;
            
            public event tblTradePlanRuleRowChangeEventHandler tblTradePlanRuleRowChanged;
            
            public event tblTradePlanRuleRowChangeEventHandler tblTradePlanRuleRowDeleting;
            
            public event tblTradePlanRuleRowChangeEventHandler tblTradePlanRuleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradePlanRuleRow(tblTradePlanRuleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRow AddtblTradePlanRuleRow(string TradePlanRuleDesc, int TradePlanRuleOrder, int TradePlanId) {
                tblTradePlanRuleRow rowtblTradePlanRuleRow = ((tblTradePlanRuleRow)(this.NewRow()));
                rowtblTradePlanRuleRow.ItemArray = new object[] {
                        null,
                        TradePlanRuleDesc,
                        TradePlanRuleOrder,
                        TradePlanId};
                this.Rows.Add(rowtblTradePlanRuleRow);
                return rowtblTradePlanRuleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRow FindByTradePlanRuleId(int TradePlanRuleId) {
                return ((tblTradePlanRuleRow)(this.Rows.Find(new object[] {
                            TradePlanRuleId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradePlanRuleDataTable cln = ((tblTradePlanRuleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradePlanRuleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradePlanRuleId = base.Columns["TradePlanRuleId"];
                this.columnTradePlanRuleDesc = base.Columns["TradePlanRuleDesc"];
                this.columnTradePlanRuleOrder = base.Columns["TradePlanRuleOrder"];
                this.columnTradePlanId = base.Columns["TradePlanId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradePlanRuleId = new global::System.Data.DataColumn("TradePlanRuleId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleId);
                this.columnTradePlanRuleDesc = new global::System.Data.DataColumn("TradePlanRuleDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleDesc);
                this.columnTradePlanRuleOrder = new global::System.Data.DataColumn("TradePlanRuleOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleOrder);
                this.columnTradePlanId = new global::System.Data.DataColumn("TradePlanId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradePlanRuleId}, true));
                this.columnTradePlanRuleId.AutoIncrement = true;
                this.columnTradePlanRuleId.AllowDBNull = false;
                this.columnTradePlanRuleId.Unique = true;
                this.columnTradePlanRuleDesc.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRow NewtblTradePlanRuleRow() {
                return ((tblTradePlanRuleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradePlanRuleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradePlanRuleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradePlanRuleRowChanged != null)) {
                    this.tblTradePlanRuleRowChanged(this, new tblTradePlanRuleRowChangeEvent(((tblTradePlanRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradePlanRuleRowChanging != null)) {
                    this.tblTradePlanRuleRowChanging(this, new tblTradePlanRuleRowChangeEvent(((tblTradePlanRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradePlanRuleRowDeleted != null)) {
                    this.tblTradePlanRuleRowDeleted(this, new tblTradePlanRuleRowChangeEvent(((tblTradePlanRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradePlanRuleRowDeleting != null)) {
                    this.tblTradePlanRuleRowDeleting(this, new tblTradePlanRuleRowChangeEvent(((tblTradePlanRuleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradePlanRuleRow(tblTradePlanRuleRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradePlanTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradePlanTradeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTradePlanId;
            
            private global::System.Data.DataColumn columnTradePlanDesc;
            
            private global::System.Data.DataColumn columnTradePlanPriority;
            
            private global::System.Data.DataColumn columnTradePlanCompleted;
            
            private global::System.Data.DataColumn columnTradePlanNote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeDataTable() {
                this.TableName = "tblTradePlanTrade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanTradeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradePlanTradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanTradeIdColumn {
                get {
                    return this.columnTradePlanTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanIdColumn {
                get {
                    return this.columnTradePlanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanDescColumn {
                get {
                    return this.columnTradePlanDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanPriorityColumn {
                get {
                    return this.columnTradePlanPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanCompletedColumn {
                get {
                    return this.columnTradePlanCompleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanNoteColumn {
                get {
                    return this.columnTradePlanNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRow this[int index] {
                get {
                    return ((tblTradePlanTradeRow)(this.Rows[index]));
                }
            }
            
            public event tblTradePlanTradeRowChangeEventHandler tblTradePlanTradeRowChanging;
            
            public event tblTradePlanTradeRowChangeEventHandler tblTradePlanTradeRowChanged;
            
            public event tblTradePlanTradeRowChangeEventHandler tblTradePlanTradeRowDeleting;
            
            public event tblTradePlanTradeRowChangeEventHandler tblTradePlanTradeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradePlanTradeRow(tblTradePlanTradeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRow AddtblTradePlanTradeRow(int TradeId, int TradePlanId, string TradePlanDesc, int TradePlanPriority, bool TradePlanCompleted, string TradePlanNote) {
                tblTradePlanTradeRow rowtblTradePlanTradeRow = ((tblTradePlanTradeRow)(this.NewRow()));
                rowtblTradePlanTradeRow.ItemArray = new object[] {
                        null,
                        TradeId,
                        TradePlanId,
                        TradePlanDesc,
                        TradePlanPriority,
                        TradePlanCompleted,
                        TradePlanNote};
                this.Rows.Add(rowtblTradePlanTradeRow);
                return rowtblTradePlanTradeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRow FindByTradePlanTradeId(int TradePlanTradeId) {
                return ((tblTradePlanTradeRow)(this.Rows.Find(new object[] {
                            TradePlanTradeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradePlanTradeDataTable cln = ((tblTradePlanTradeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradePlanTradeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradePlanTradeId = base.Columns["TradePlanTradeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTradePlanId = base.Columns["TradePlanId"];
                this.columnTradePlanDesc = base.Columns["TradePlanDesc"];
                this.columnTradePlanPriority = base.Columns["TradePlanPriority"];
                this.columnTradePlanCompleted = base.Columns["TradePlanCompleted"];
                this.columnTradePlanNote = base.Columns["TradePlanNote"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradePlanTradeId = new global::System.Data.DataColumn("TradePlanTradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanTradeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTradePlanId = new global::System.Data.DataColumn("TradePlanId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanId);
                this.columnTradePlanDesc = new global::System.Data.DataColumn("TradePlanDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanDesc);
                this.columnTradePlanPriority = new global::System.Data.DataColumn("TradePlanPriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanPriority);
                this.columnTradePlanCompleted = new global::System.Data.DataColumn("TradePlanCompleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanCompleted);
                this.columnTradePlanNote = new global::System.Data.DataColumn("TradePlanNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanNote);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradePlanTradeId}, true));
                this.columnTradePlanTradeId.AutoIncrement = true;
                this.columnTradePlanTradeId.AllowDBNull = false;
                this.columnTradePlanTradeId.Unique = true;
                this.columnTradePlanDesc.MaxLength = 536870910;
                this.columnTradePlanNote.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRow NewtblTradePlanTradeRow() {
                return ((tblTradePlanTradeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradePlanTradeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradePlanTradeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradePlanTradeRowChanged != null)) {
                    this.tblTradePlanTradeRowChanged(this, new tblTradePlanTradeRowChangeEvent(((tblTradePlanTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradePlanTradeRowChanging != null)) {
                    this.tblTradePlanTradeRowChanging(this, new tblTradePlanTradeRowChangeEvent(((tblTradePlanTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradePlanTradeRowDeleted != null)) {
                    this.tblTradePlanTradeRowDeleted(this, new tblTradePlanTradeRowChangeEvent(((tblTradePlanTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradePlanTradeRowDeleting != null)) {
                    this.tblTradePlanTradeRowDeleting(this, new tblTradePlanTradeRowChangeEvent(((tblTradePlanTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradePlanTradeRow(tblTradePlanTradeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradePlanRuleTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradePlanRuleTradeId;
            
            private global::System.Data.DataColumn columnTradePlanRuleId;
            
            private global::System.Data.DataColumn columnTradePlanTradeId;
            
            private global::System.Data.DataColumn columnTradePlanRuleDesc;
            
            private global::System.Data.DataColumn columnTradePlanRuleOrder;
            
            private global::System.Data.DataColumn columnTradePlanRuleCompleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeDataTable() {
                this.TableName = "tblTradePlanRuleTrade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanRuleTradeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradePlanRuleTradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleTradeIdColumn {
                get {
                    return this.columnTradePlanRuleTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleIdColumn {
                get {
                    return this.columnTradePlanRuleId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanTradeIdColumn {
                get {
                    return this.columnTradePlanTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleDescColumn {
                get {
                    return this.columnTradePlanRuleDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleOrderColumn {
                get {
                    return this.columnTradePlanRuleOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradePlanRuleCompletedColumn {
                get {
                    return this.columnTradePlanRuleCompleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRow this[int index] {
                get {
                    return ((tblTradePlanRuleTradeRow)(this.Rows[index]));
                }
            }
            
            public event tblTradePlanRuleTradeRowChangeEventHandler tblTradePlanRuleTradeRowChanging;
            
            public event tblTradePlanRuleTradeRowChangeEventHandler tblTradePlanRuleTradeRowChanged;
            
            public event tblTradePlanRuleTradeRowChangeEventHandler tblTradePlanRuleTradeRowDeleting;
            
            public event tblTradePlanRuleTradeRowChangeEventHandler tblTradePlanRuleTradeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradePlanRuleTradeRow(tblTradePlanRuleTradeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRow AddtblTradePlanRuleTradeRow(int TradePlanRuleId, int TradePlanTradeId, string TradePlanRuleDesc, int TradePlanRuleOrder, bool TradePlanRuleCompleted) {
                tblTradePlanRuleTradeRow rowtblTradePlanRuleTradeRow = ((tblTradePlanRuleTradeRow)(this.NewRow()));
                rowtblTradePlanRuleTradeRow.ItemArray = new object[] {
                        null,
                        TradePlanRuleId,
                        TradePlanTradeId,
                        TradePlanRuleDesc,
                        TradePlanRuleOrder,
                        TradePlanRuleCompleted};
                this.Rows.Add(rowtblTradePlanRuleTradeRow);
                return rowtblTradePlanRuleTradeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRow FindByTradePlanRuleTradeId(int TradePlanRuleTradeId) {
                return ((tblTradePlanRuleTradeRow)(this.Rows.Find(new object[] {
                            TradePlanRuleTradeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradePlanRuleTradeDataTable cln = ((tblTradePlanRuleTradeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradePlanRuleTradeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradePlanRuleTradeId = base.Columns["TradePlanRuleTradeId"];
                this.columnTradePlanRuleId = base.Columns["TradePlanRuleId"];
                this.columnTradePlanTradeId = base.Columns["TradePlanTradeId"];
                this.columnTradePlanRuleDesc = base.Columns["TradePlanRuleDesc"];
                this.columnTradePlanRuleOrder = base.Columns["TradePlanRuleOrder"];
                this.columnTradePlanRuleCompleted = base.Columns["TradePlanRuleCompleted"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradePlanRuleTradeId = new global::System.Data.DataColumn("TradePlanRuleTradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleTradeId);
                this.columnTradePlanRuleId = new global::System.Data.DataColumn("TradePlanRuleId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleId);
                this.columnTradePlanTradeId = new global::System.Data.DataColumn("TradePlanTradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanTradeId);
                this.columnTradePlanRuleDesc = new global::System.Data.DataColumn("TradePlanRuleDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleDesc);
                this.columnTradePlanRuleOrder = new global::System.Data.DataColumn("TradePlanRuleOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleOrder);
                this.columnTradePlanRuleCompleted = new global::System.Data.DataColumn("TradePlanRuleCompleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradePlanRuleCompleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradePlanRuleTradeId}, true));
                this.columnTradePlanRuleTradeId.AutoIncrement = true;
                this.columnTradePlanRuleTradeId.AllowDBNull = false;
                this.columnTradePlanRuleTradeId.Unique = true;
                this.columnTradePlanRuleDesc.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRow NewtblTradePlanRuleTradeRow() {
                return ((tblTradePlanRuleTradeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradePlanRuleTradeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradePlanRuleTradeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradePlanRuleTradeRowChanged != null)) {
                    this.tblTradePlanRuleTradeRowChanged(this, new tblTradePlanRuleTradeRowChangeEvent(((tblTradePlanRuleTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradePlanRuleTradeRowChanging != null)) {
                    this.tblTradePlanRuleTradeRowChanging(this, new tblTradePlanRuleTradeRowChangeEvent(((tblTradePlanRuleTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradePlanRuleTradeRowDeleted != null)) {
                    this.tblTradePlanRuleTradeRowDeleted(this, new tblTradePlanRuleTradeRowChangeEvent(((tblTradePlanRuleTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradePlanRuleTradeRowDeleting != null)) {
                    this.tblTradePlanRuleTradeRowDeleting(this, new tblTradePlanRuleTradeRowChangeEvent(((tblTradePlanRuleTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradePlanRuleTradeRow(tblTradePlanRuleTradeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblLinksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLinkId;
            
            private global::System.Data.DataColumn columnLinkName;
            
            private global::System.Data.DataColumn columnLinkValue;
            
            private global::System.Data.DataColumn columnOrderId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksDataTable() {
                this.TableName = "tblLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLinksDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblLinksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkIdColumn {
                get {
                    return this.columnLinkId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkNameColumn {
                get {
                    return this.columnLinkName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkValueColumn {
                get {
                    return this.columnLinkValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderIdColumn {
                get {
                    return this.columnOrderId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRow this[int index] {
                get {
                    return ((tblLinksRow)(this.Rows[index]));
                }
            }
            
            public event tblLinksRowChangeEventHandler tblLinksRowChanging;
            
            public event tblLinksRowChangeEventHandler tblLinksRowChanged;
            
            public event tblLinksRowChangeEventHandler tblLinksRowDeleting;
            
            public event tblLinksRowChangeEventHandler tblLinksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblLinksRow(tblLinksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRow AddtblLinksRow(string LinkName, string LinkValue, int OrderId) {
                tblLinksRow rowtblLinksRow = ((tblLinksRow)(this.NewRow()));
                rowtblLinksRow.ItemArray = new object[] {
                        null,
                        LinkName,
                        LinkValue,
                        OrderId};
                this.Rows.Add(rowtblLinksRow);
                return rowtblLinksRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRow FindByLinkId(int LinkId) {
                return ((tblLinksRow)(this.Rows.Find(new object[] {
                            LinkId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblLinksDataTable cln = ((tblLinksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblLinksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLinkId = base.Columns["LinkId"];
                this.columnLinkName = base.Columns["LinkName"];
                this.columnLinkValue = base.Columns["LinkValue"];
                this.columnOrderId = base.Columns["OrderId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLinkId = new global::System.Data.DataColumn("LinkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkId);
                this.columnLinkName = new global::System.Data.DataColumn("LinkName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkName);
                this.columnLinkValue = new global::System.Data.DataColumn("LinkValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkValue);
                this.columnOrderId = new global::System.Data.DataColumn("OrderId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLinkId}, true));
                this.columnLinkId.AutoIncrement = true;
                this.columnLinkId.AllowDBNull = false;
                this.columnLinkId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRow NewtblLinksRow() {
                return ((tblLinksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblLinksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblLinksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblLinksRowChanged != null)) {
                    this.tblLinksRowChanged(this, new tblLinksRowChangeEvent(((tblLinksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblLinksRowChanging != null)) {
                    this.tblLinksRowChanging(this, new tblLinksRowChangeEvent(((tblLinksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblLinksRowDeleted != null)) {
                    this.tblLinksRowDeleted(this, new tblLinksRowChangeEvent(((tblLinksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblLinksRowDeleting != null)) {
                    this.tblLinksRowDeleting(this, new tblLinksRowChangeEvent(((tblLinksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblLinksRow(tblLinksRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblFinancialGoalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFinancialGoalId;
            
            private global::System.Data.DataColumn columnFinancialGoalDesc;
            
            private global::System.Data.DataColumn columnGoalPriority;
            
            private global::System.Data.DataColumn columnGoalReached;
            
            private global::System.Data.DataColumn columnGoalTargetDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalDataTable() {
                this.TableName = "tblFinancialGoal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFinancialGoalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblFinancialGoalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinancialGoalIdColumn {
                get {
                    return this.columnFinancialGoalId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinancialGoalDescColumn {
                get {
                    return this.columnFinancialGoalDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoalPriorityColumn {
                get {
                    return this.columnGoalPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoalReachedColumn {
                get {
                    return this.columnGoalReached;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoalTargetDateColumn {
                get {
                    return this.columnGoalTargetDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRow this[int index] {
                get {
                    return ((tblFinancialGoalRow)(this.Rows[index]));
                }
            }
            
            public event tblFinancialGoalRowChangeEventHandler tblFinancialGoalRowChanging;
            
            public event tblFinancialGoalRowChangeEventHandler tblFinancialGoalRowChanged;
            
            public event tblFinancialGoalRowChangeEventHandler tblFinancialGoalRowDeleting;
            
            public event tblFinancialGoalRowChangeEventHandler tblFinancialGoalRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblFinancialGoalRow(tblFinancialGoalRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRow AddtblFinancialGoalRow(string FinancialGoalDesc, int GoalPriority, bool GoalReached, System.DateTime GoalTargetDate) {
                tblFinancialGoalRow rowtblFinancialGoalRow = ((tblFinancialGoalRow)(this.NewRow()));
                rowtblFinancialGoalRow.ItemArray = new object[] {
                        null,
                        FinancialGoalDesc,
                        GoalPriority,
                        GoalReached,
                        GoalTargetDate};
                this.Rows.Add(rowtblFinancialGoalRow);
                return rowtblFinancialGoalRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRow FindByFinancialGoalId(int FinancialGoalId) {
                return ((tblFinancialGoalRow)(this.Rows.Find(new object[] {
                            FinancialGoalId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblFinancialGoalDataTable cln = ((tblFinancialGoalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblFinancialGoalDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFinancialGoalId = base.Columns["FinancialGoalId"];
                this.columnFinancialGoalDesc = base.Columns["FinancialGoalDesc"];
                this.columnGoalPriority = base.Columns["GoalPriority"];
                this.columnGoalReached = base.Columns["GoalReached"];
                this.columnGoalTargetDate = base.Columns["GoalTargetDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFinancialGoalId = new global::System.Data.DataColumn("FinancialGoalId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinancialGoalId);
                this.columnFinancialGoalDesc = new global::System.Data.DataColumn("FinancialGoalDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinancialGoalDesc);
                this.columnGoalPriority = new global::System.Data.DataColumn("GoalPriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoalPriority);
                this.columnGoalReached = new global::System.Data.DataColumn("GoalReached", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoalReached);
                this.columnGoalTargetDate = new global::System.Data.DataColumn("GoalTargetDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoalTargetDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnFinancialGoalId}, true));
                this.columnFinancialGoalId.AutoIncrement = true;
                this.columnFinancialGoalId.AllowDBNull = false;
                this.columnFinancialGoalId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRow NewtblFinancialGoalRow() {
                return ((tblFinancialGoalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblFinancialGoalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblFinancialGoalRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblFinancialGoalRowChanged != null)) {
                    this.tblFinancialGoalRowChanged(this, new tblFinancialGoalRowChangeEvent(((tblFinancialGoalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblFinancialGoalRowChanging != null)) {
                    this.tblFinancialGoalRowChanging(this, new tblFinancialGoalRowChangeEvent(((tblFinancialGoalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblFinancialGoalRowDeleted != null)) {
                    this.tblFinancialGoalRowDeleted(this, new tblFinancialGoalRowChangeEvent(((tblFinancialGoalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblFinancialGoalRowDeleting != null)) {
                    this.tblFinancialGoalRowDeleting(this, new tblFinancialGoalRowChangeEvent(((tblFinancialGoalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblFinancialGoalRow(tblFinancialGoalRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblIndicatorTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnIndicatorId;
            
            private global::System.Data.DataColumn columnIndicatorName;
            
            private global::System.Data.DataColumn columnIdicatorType;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesDataTable() {
                this.TableName = "tblIndicatorTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblIndicatorTypesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblIndicatorTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorIdColumn {
                get {
                    return this.columnIndicatorId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorNameColumn {
                get {
                    return this.columnIndicatorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdicatorTypeColumn {
                get {
                    return this.columnIdicatorType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRow this[int index] {
                get {
                    return ((tblIndicatorTypesRow)(this.Rows[index]));
                }
            }
            
            public event tblIndicatorTypesRowChangeEventHandler tblIndicatorTypesRowChanging;
            
            public event tblIndicatorTypesRowChangeEventHandler tblIndicatorTypesRowChanged;
            
            public event tblIndicatorTypesRowChangeEventHandler tblIndicatorTypesRowDeleting;
            
            public event tblIndicatorTypesRowChangeEventHandler tblIndicatorTypesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblIndicatorTypesRow(tblIndicatorTypesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRow AddtblIndicatorTypesRow(string IndicatorName, int IdicatorType, int OrderNum) {
                tblIndicatorTypesRow rowtblIndicatorTypesRow = ((tblIndicatorTypesRow)(this.NewRow()));
                rowtblIndicatorTypesRow.ItemArray = new object[] {
                        null,
                        IndicatorName,
                        IdicatorType,
                        OrderNum};
                this.Rows.Add(rowtblIndicatorTypesRow);
                return rowtblIndicatorTypesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRow FindByIndicatorId(int IndicatorId) {
                return ((tblIndicatorTypesRow)(this.Rows.Find(new object[] {
                            IndicatorId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblIndicatorTypesDataTable cln = ((tblIndicatorTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblIndicatorTypesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIndicatorId = base.Columns["IndicatorId"];
                this.columnIndicatorName = base.Columns["IndicatorName"];
                this.columnIdicatorType = base.Columns["IdicatorType"];
                this.columnOrderNum = base.Columns["OrderNum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIndicatorId = new global::System.Data.DataColumn("IndicatorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorId);
                this.columnIndicatorName = new global::System.Data.DataColumn("IndicatorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName);
                this.columnIdicatorType = new global::System.Data.DataColumn("IdicatorType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdicatorType);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIndicatorId}, true));
                this.columnIndicatorId.AutoIncrement = true;
                this.columnIndicatorId.AllowDBNull = false;
                this.columnIndicatorId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRow NewtblIndicatorTypesRow() {
                return ((tblIndicatorTypesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblIndicatorTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblIndicatorTypesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblIndicatorTypesRowChanged != null)) {
                    this.tblIndicatorTypesRowChanged(this, new tblIndicatorTypesRowChangeEvent(((tblIndicatorTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblIndicatorTypesRowChanging != null)) {
                    this.tblIndicatorTypesRowChanging(this, new tblIndicatorTypesRowChangeEvent(((tblIndicatorTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblIndicatorTypesRowDeleted != null)) {
                    this.tblIndicatorTypesRowDeleted(this, new tblIndicatorTypesRowChangeEvent(((tblIndicatorTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblIndicatorTypesRowDeleting != null)) {
                    this.tblIndicatorTypesRowDeleting(this, new tblIndicatorTypesRowChangeEvent(((tblIndicatorTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblIndicatorTypesRow(tblIndicatorTypesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblAccountDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnAccountBroker;
            
            private global::System.Data.DataColumn columnAccountDesc;
            
            private global::System.Data.DataColumn columnPrimaryAccount;
            
            private global::System.Data.DataColumn columnAccountIsActive;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            private global::System.Data.DataColumn columnDefaultCommission;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountDataTable() {
                this.TableName = "tblAccount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAccountDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblAccountDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountBrokerColumn {
                get {
                    return this.columnAccountBroker;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountDescColumn {
                get {
                    return this.columnAccountDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimaryAccountColumn {
                get {
                    return this.columnPrimaryAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIsActiveColumn {
                get {
                    return this.columnAccountIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultCommissionColumn {
                get {
                    return this.columnDefaultCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRow this[int index] {
                get {
                    return ((tblAccountRow)(this.Rows[index]));
                }
            }
            
            public event tblAccountRowChangeEventHandler tblAccountRowChanging;
            
            public event tblAccountRowChangeEventHandler tblAccountRowChanged;
            
            public event tblAccountRowChangeEventHandler tblAccountRowDeleting;
            
            public event tblAccountRowChangeEventHandler tblAccountRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblAccountRow(tblAccountRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRow AddtblAccountRow(string AccountName, int AccountTypeId, string AccountBroker, string AccountDesc, bool PrimaryAccount, bool AccountIsActive, int OrderNum, decimal DefaultCommission) {
                tblAccountRow rowtblAccountRow = ((tblAccountRow)(this.NewRow()));
                rowtblAccountRow.ItemArray = new object[] {
                        null,
                        AccountName,
                        AccountTypeId,
                        AccountBroker,
                        AccountDesc,
                        PrimaryAccount,
                        AccountIsActive,
                        OrderNum,
                        DefaultCommission};
                this.Rows.Add(rowtblAccountRow);
                return rowtblAccountRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRow FindByAccountId(int AccountId) {
                return ((tblAccountRow)(this.Rows.Find(new object[] {
                            AccountId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblAccountDataTable cln = ((tblAccountDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblAccountDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnAccountBroker = base.Columns["AccountBroker"];
                this.columnAccountDesc = base.Columns["AccountDesc"];
                this.columnPrimaryAccount = base.Columns["PrimaryAccount"];
                this.columnAccountIsActive = base.Columns["AccountIsActive"];
                this.columnOrderNum = base.Columns["OrderNum"];
                this.columnDefaultCommission = base.Columns["DefaultCommission"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnAccountBroker = new global::System.Data.DataColumn("AccountBroker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountBroker);
                this.columnAccountDesc = new global::System.Data.DataColumn("AccountDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountDesc);
                this.columnPrimaryAccount = new global::System.Data.DataColumn("PrimaryAccount", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryAccount);
                this.columnAccountIsActive = new global::System.Data.DataColumn("AccountIsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountIsActive);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
                this.columnDefaultCommission = new global::System.Data.DataColumn("DefaultCommission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultCommission);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAccountId}, true));
                this.columnAccountId.AutoIncrement = true;
                this.columnAccountId.AllowDBNull = false;
                this.columnAccountId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRow NewtblAccountRow() {
                return ((tblAccountRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblAccountRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblAccountRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblAccountRowChanged != null)) {
                    this.tblAccountRowChanged(this, new tblAccountRowChangeEvent(((tblAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblAccountRowChanging != null)) {
                    this.tblAccountRowChanging(this, new tblAccountRowChangeEvent(((tblAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblAccountRowDeleted != null)) {
                    this.tblAccountRowDeleted(this, new tblAccountRowChangeEvent(((tblAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblAccountRowDeleting != null)) {
                    this.tblAccountRowDeleting(this, new tblAccountRowChangeEvent(((tblAccountRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblAccountRow(tblAccountRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblJournalSortDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnJournalSortId;
            
            private global::System.Data.DataColumn columnColumnDesc;
            
            private global::System.Data.DataColumn columnColumnName;
            
            private global::System.Data.DataColumn columnSortDirection;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortDataTable() {
                this.TableName = "tblJournalSort";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblJournalSortDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblJournalSortDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JournalSortIdColumn {
                get {
                    return this.columnJournalSortId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnDescColumn {
                get {
                    return this.columnColumnDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnNameColumn {
                get {
                    return this.columnColumnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SortDirectionColumn {
                get {
                    return this.columnSortDirection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRow this[int index] {
                get {
                    return ((tblJournalSortRow)(this.Rows[index]));
                }
            }
            
            public event tblJournalSortRowChangeEventHandler tblJournalSortRowChanging;
            
            public event tblJournalSortRowChangeEventHandler tblJournalSortRowChanged;
            
            public event tblJournalSortRowChangeEventHandler tblJournalSortRowDeleting;
            
            public event tblJournalSortRowChangeEventHandler tblJournalSortRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblJournalSortRow(tblJournalSortRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRow AddtblJournalSortRow(string ColumnDesc, string ColumnName, string SortDirection) {
                tblJournalSortRow rowtblJournalSortRow = ((tblJournalSortRow)(this.NewRow()));
                rowtblJournalSortRow.ItemArray = new object[] {
                        null,
                        ColumnDesc,
                        ColumnName,
                        SortDirection};
                this.Rows.Add(rowtblJournalSortRow);
                return rowtblJournalSortRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRow FindByJournalSortId(int JournalSortId) {
                return ((tblJournalSortRow)(this.Rows.Find(new object[] {
                            JournalSortId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblJournalSortDataTable cln = ((tblJournalSortDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblJournalSortDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnJournalSortId = base.Columns["JournalSortId"];
                this.columnColumnDesc = base.Columns["ColumnDesc"];
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnSortDirection = base.Columns["SortDirection"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnJournalSortId = new global::System.Data.DataColumn("JournalSortId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJournalSortId);
                this.columnColumnDesc = new global::System.Data.DataColumn("ColumnDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnDesc);
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnSortDirection = new global::System.Data.DataColumn("SortDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortDirection);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnJournalSortId}, true));
                this.columnJournalSortId.AutoIncrement = true;
                this.columnJournalSortId.AllowDBNull = false;
                this.columnJournalSortId.Unique = true;
                this.columnColumnDesc.MaxLength = 50;
                this.columnColumnName.MaxLength = 50;
                this.columnSortDirection.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRow NewtblJournalSortRow() {
                return ((tblJournalSortRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblJournalSortRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblJournalSortRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblJournalSortRowChanged != null)) {
                    this.tblJournalSortRowChanged(this, new tblJournalSortRowChangeEvent(((tblJournalSortRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblJournalSortRowChanging != null)) {
                    this.tblJournalSortRowChanging(this, new tblJournalSortRowChangeEvent(((tblJournalSortRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblJournalSortRowDeleted != null)) {
                    this.tblJournalSortRowDeleted(this, new tblJournalSortRowChangeEvent(((tblJournalSortRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblJournalSortRowDeleting != null)) {
                    this.tblJournalSortRowDeleting(this, new tblJournalSortRowChangeEvent(((tblJournalSortRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblJournalSortRow(tblJournalSortRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblReportTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnReportId;
            
            private global::System.Data.DataColumn columnReportName;
            
            private global::System.Data.DataColumn columnReportFile;
            
            private global::System.Data.DataColumn columnReportTable;
            
            private global::System.Data.DataColumn columnReportDesc;
            
            private global::System.Data.DataColumn columnOrderNum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeDataTable() {
                this.TableName = "tblReportType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReportTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblReportTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportIdColumn {
                get {
                    return this.columnReportId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportNameColumn {
                get {
                    return this.columnReportName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportFileColumn {
                get {
                    return this.columnReportFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportTableColumn {
                get {
                    return this.columnReportTable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportDescColumn {
                get {
                    return this.columnReportDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderNumColumn {
                get {
                    return this.columnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRow this[int index] {
                get {
                    return ((tblReportTypeRow)(this.Rows[index]));
                }
            }
            
            public event tblReportTypeRowChangeEventHandler tblReportTypeRowChanging;
            
            public event tblReportTypeRowChangeEventHandler tblReportTypeRowChanged;
            
            public event tblReportTypeRowChangeEventHandler tblReportTypeRowDeleting;
            
            public event tblReportTypeRowChangeEventHandler tblReportTypeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblReportTypeRow(tblReportTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRow AddtblReportTypeRow(string ReportName, string ReportFile, string ReportTable, string ReportDesc, int OrderNum) {
                tblReportTypeRow rowtblReportTypeRow = ((tblReportTypeRow)(this.NewRow()));
                rowtblReportTypeRow.ItemArray = new object[] {
                        null,
                        ReportName,
                        ReportFile,
                        ReportTable,
                        ReportDesc,
                        OrderNum};
                this.Rows.Add(rowtblReportTypeRow);
                return rowtblReportTypeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRow FindByReportId(int ReportId) {
                return ((tblReportTypeRow)(this.Rows.Find(new object[] {
                            ReportId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblReportTypeDataTable cln = ((tblReportTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblReportTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReportId = base.Columns["ReportId"];
                this.columnReportName = base.Columns["ReportName"];
                this.columnReportFile = base.Columns["ReportFile"];
                this.columnReportTable = base.Columns["ReportTable"];
                this.columnReportDesc = base.Columns["ReportDesc"];
                this.columnOrderNum = base.Columns["OrderNum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReportId = new global::System.Data.DataColumn("ReportId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportId);
                this.columnReportName = new global::System.Data.DataColumn("ReportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportName);
                this.columnReportFile = new global::System.Data.DataColumn("ReportFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportFile);
                this.columnReportTable = new global::System.Data.DataColumn("ReportTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportTable);
                this.columnReportDesc = new global::System.Data.DataColumn("ReportDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportDesc);
                this.columnOrderNum = new global::System.Data.DataColumn("OrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNum);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnReportId}, true));
                this.columnReportId.AutoIncrement = true;
                this.columnReportId.AllowDBNull = false;
                this.columnReportId.Unique = true;
                this.columnReportName.MaxLength = 50;
                this.columnReportFile.MaxLength = 50;
                this.columnReportTable.MaxLength = 50;
                this.columnReportDesc.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRow NewtblReportTypeRow() {
                return ((tblReportTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblReportTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblReportTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblReportTypeRowChanged != null)) {
                    this.tblReportTypeRowChanged(this, new tblReportTypeRowChangeEvent(((tblReportTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblReportTypeRowChanging != null)) {
                    this.tblReportTypeRowChanging(this, new tblReportTypeRowChangeEvent(((tblReportTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblReportTypeRowDeleted != null)) {
                    this.tblReportTypeRowDeleted(this, new tblReportTypeRowChangeEvent(((tblReportTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblReportTypeRowDeleting != null)) {
                    this.tblReportTypeRowDeleting(this, new tblReportTypeRowChangeEvent(((tblReportTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblReportTypeRow(tblReportTypeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblImportExportDataFileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnImportExportDataFileId;
            
            private global::System.Data.DataColumn columnImportExportDataId;
            
            private global::System.Data.DataColumn columnColumnName;
            
            private global::System.Data.DataColumn columnColumnDesc;
            
            private global::System.Data.DataColumn columnColumnNumber;
            
            private global::System.Data.DataColumn columnColumnStartPos;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileDataTable() {
                this.TableName = "tblImportExportDataFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblImportExportDataFileDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblImportExportDataFileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImportExportDataFileIdColumn {
                get {
                    return this.columnImportExportDataFileId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImportExportDataIdColumn {
                get {
                    return this.columnImportExportDataId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnNameColumn {
                get {
                    return this.columnColumnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnDescColumn {
                get {
                    return this.columnColumnDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnNumberColumn {
                get {
                    return this.columnColumnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnStartPosColumn {
                get {
                    return this.columnColumnStartPos;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRow this[int index] {
                get {
                    return ((tblImportExportDataFileRow)(this.Rows[index]));
                }
            }
            
            public event tblImportExportDataFileRowChangeEventHandler tblImportExportDataFileRowChanging;
            
            public event tblImportExportDataFileRowChangeEventHandler tblImportExportDataFileRowChanged;
            
            public event tblImportExportDataFileRowChangeEventHandler tblImportExportDataFileRowDeleting;
            
            public event tblImportExportDataFileRowChangeEventHandler tblImportExportDataFileRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblImportExportDataFileRow(tblImportExportDataFileRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRow AddtblImportExportDataFileRow(int ImportExportDataId, string ColumnName, string ColumnDesc, int ColumnNumber, int ColumnStartPos) {
                tblImportExportDataFileRow rowtblImportExportDataFileRow = ((tblImportExportDataFileRow)(this.NewRow()));
                rowtblImportExportDataFileRow.ItemArray = new object[] {
                        null,
                        ImportExportDataId,
                        ColumnName,
                        ColumnDesc,
                        ColumnNumber,
                        ColumnStartPos};
                this.Rows.Add(rowtblImportExportDataFileRow);
                return rowtblImportExportDataFileRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRow FindByImportExportDataFileId(int ImportExportDataFileId) {
                return ((tblImportExportDataFileRow)(this.Rows.Find(new object[] {
                            ImportExportDataFileId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblImportExportDataFileDataTable cln = ((tblImportExportDataFileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblImportExportDataFileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImportExportDataFileId = base.Columns["ImportExportDataFileId"];
                this.columnImportExportDataId = base.Columns["ImportExportDataId"];
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnColumnDesc = base.Columns["ColumnDesc"];
                this.columnColumnNumber = base.Columns["ColumnNumber"];
                this.columnColumnStartPos = base.Columns["ColumnStartPos"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImportExportDataFileId = new global::System.Data.DataColumn("ImportExportDataFileId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportExportDataFileId);
                this.columnImportExportDataId = new global::System.Data.DataColumn("ImportExportDataId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportExportDataId);
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnColumnDesc = new global::System.Data.DataColumn("ColumnDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnDesc);
                this.columnColumnNumber = new global::System.Data.DataColumn("ColumnNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnNumber);
                this.columnColumnStartPos = new global::System.Data.DataColumn("ColumnStartPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnStartPos);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnImportExportDataFileId}, true));
                this.columnImportExportDataFileId.AutoIncrement = true;
                this.columnImportExportDataFileId.AllowDBNull = false;
                this.columnImportExportDataFileId.Unique = true;
                this.columnColumnName.MaxLength = 50;
                this.columnColumnDesc.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRow NewtblImportExportDataFileRow() {
                return ((tblImportExportDataFileRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblImportExportDataFileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblImportExportDataFileRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblImportExportDataFileRowChanged != null)) {
                    this.tblImportExportDataFileRowChanged(this, new tblImportExportDataFileRowChangeEvent(((tblImportExportDataFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblImportExportDataFileRowChanging != null)) {
                    this.tblImportExportDataFileRowChanging(this, new tblImportExportDataFileRowChangeEvent(((tblImportExportDataFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblImportExportDataFileRowDeleted != null)) {
                    this.tblImportExportDataFileRowDeleted(this, new tblImportExportDataFileRowChangeEvent(((tblImportExportDataFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblImportExportDataFileRowDeleting != null)) {
                    this.tblImportExportDataFileRowDeleting(this, new tblImportExportDataFileRowChangeEvent(((tblImportExportDataFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblImportExportDataFileRow(tblImportExportDataFileRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblTradeColumnsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnColumnName;
            
            private global::System.Data.DataColumn columnColumnDesc;
            
            private global::System.Data.DataColumn columnColumnOrderNum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsDataTable() {
                this.TableName = "tblTradeColumns";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeColumnsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTradeColumnsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnNameColumn {
                get {
                    return this.columnColumnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnDescColumn {
                get {
                    return this.columnColumnDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnOrderNumColumn {
                get {
                    return this.columnColumnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRow this[int index] {
                get {
                    return ((tblTradeColumnsRow)(this.Rows[index]));
                }
            }
            
            public event tblTradeColumnsRowChangeEventHandler tblTradeColumnsRowChanging;
            
            public event tblTradeColumnsRowChangeEventHandler tblTradeColumnsRowChanged;
            
            public event tblTradeColumnsRowChangeEventHandler tblTradeColumnsRowDeleting;
            
            public event tblTradeColumnsRowChangeEventHandler tblTradeColumnsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradeColumnsRow(tblTradeColumnsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRow AddtblTradeColumnsRow(string ColumnName, string ColumnDesc, int ColumnOrderNum) {
                tblTradeColumnsRow rowtblTradeColumnsRow = ((tblTradeColumnsRow)(this.NewRow()));
                rowtblTradeColumnsRow.ItemArray = new object[] {
                        ColumnName,
                        ColumnDesc,
                        ColumnOrderNum};
                this.Rows.Add(rowtblTradeColumnsRow);
                return rowtblTradeColumnsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRow FindByColumnName(string ColumnName) {
                return ((tblTradeColumnsRow)(this.Rows.Find(new object[] {
                            ColumnName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradeColumnsDataTable cln = ((tblTradeColumnsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradeColumnsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnColumnDesc = base.Columns["ColumnDesc"];
                this.columnColumnOrderNum = base.Columns["ColumnOrderNum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnColumnDesc = new global::System.Data.DataColumn("ColumnDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnDesc);
                this.columnColumnOrderNum = new global::System.Data.DataColumn("ColumnOrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnOrderNum);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnColumnName}, true));
                this.columnColumnName.AllowDBNull = false;
                this.columnColumnName.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRow NewtblTradeColumnsRow() {
                return ((tblTradeColumnsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradeColumnsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradeColumnsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradeColumnsRowChanged != null)) {
                    this.tblTradeColumnsRowChanged(this, new tblTradeColumnsRowChangeEvent(((tblTradeColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradeColumnsRowChanging != null)) {
                    this.tblTradeColumnsRowChanging(this, new tblTradeColumnsRowChangeEvent(((tblTradeColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradeColumnsRowDeleted != null)) {
                    this.tblTradeColumnsRowDeleted(this, new tblTradeColumnsRowChangeEvent(((tblTradeColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradeColumnsRowDeleting != null)) {
                    this.tblTradeColumnsRowDeleting(this, new tblTradeColumnsRowChangeEvent(((tblTradeColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTradeColumnsRow(tblTradeColumnsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class tblWatchColumnsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnColumnName;
            
            private global::System.Data.DataColumn columnColumnDesc;
            
            private global::System.Data.DataColumn columnColumnOrderNum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsDataTable() {
                this.TableName = "tblWatchColumns";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchColumnsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblWatchColumnsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnNameColumn {
                get {
                    return this.columnColumnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnDescColumn {
                get {
                    return this.columnColumnDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColumnOrderNumColumn {
                get {
                    return this.columnColumnOrderNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRow this[int index] {
                get {
                    return ((tblWatchColumnsRow)(this.Rows[index]));
                }
            }
            
            public event tblWatchColumnsRowChangeEventHandler tblWatchColumnsRowChanging;
            
            public event tblWatchColumnsRowChangeEventHandler tblWatchColumnsRowChanged;
            
            public event tblWatchColumnsRowChangeEventHandler tblWatchColumnsRowDeleting;
            
            public event tblWatchColumnsRowChangeEventHandler tblWatchColumnsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblWatchColumnsRow(tblWatchColumnsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRow AddtblWatchColumnsRow(string ColumnName, string ColumnDesc, int ColumnOrderNum) {
                tblWatchColumnsRow rowtblWatchColumnsRow = ((tblWatchColumnsRow)(this.NewRow()));
                rowtblWatchColumnsRow.ItemArray = new object[] {
                        ColumnName,
                        ColumnDesc,
                        ColumnOrderNum};
                this.Rows.Add(rowtblWatchColumnsRow);
                return rowtblWatchColumnsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRow FindByColumnName(string ColumnName) {
                return ((tblWatchColumnsRow)(this.Rows.Find(new object[] {
                            ColumnName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblWatchColumnsDataTable cln = ((tblWatchColumnsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblWatchColumnsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnColumnDesc = base.Columns["ColumnDesc"];
                this.columnColumnOrderNum = base.Columns["ColumnOrderNum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnColumnDesc = new global::System.Data.DataColumn("ColumnDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnDesc);
                this.columnColumnOrderNum = new global::System.Data.DataColumn("ColumnOrderNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnOrderNum);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnColumnName}, true));
                this.columnColumnName.AllowDBNull = false;
                this.columnColumnName.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRow NewtblWatchColumnsRow() {
                return ((tblWatchColumnsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblWatchColumnsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblWatchColumnsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblWatchColumnsRowChanged != null)) {
                    this.tblWatchColumnsRowChanged(this, new tblWatchColumnsRowChangeEvent(((tblWatchColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblWatchColumnsRowChanging != null)) {
                    this.tblWatchColumnsRowChanging(this, new tblWatchColumnsRowChangeEvent(((tblWatchColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblWatchColumnsRowDeleted != null)) {
                    this.tblWatchColumnsRowDeleted(this, new tblWatchColumnsRowChangeEvent(((tblWatchColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblWatchColumnsRowDeleting != null)) {
                    this.tblWatchColumnsRowDeleting(this, new tblWatchColumnsRowChangeEvent(((tblWatchColumnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblWatchColumnsRow(tblWatchColumnsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class AnalyzeWatchResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnTotalCount;
            
            private global::System.Data.DataColumn columnWatchPriceDayTotal;
            
            private global::System.Data.DataColumn columnWatchPriceStartTotal;
            
            private global::System.Data.DataColumn columnWactchReturnPercent;
            
            private global::System.Data.DataColumn columnWactchReturnPercentAvg;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsDataTable() {
                this.TableName = "AnalyzeWatchResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnalyzeWatchResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AnalyzeWatchResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCountColumn {
                get {
                    return this.columnTotalCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchPriceDayTotalColumn {
                get {
                    return this.columnWatchPriceDayTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchPriceStartTotalColumn {
                get {
                    return this.columnWatchPriceStartTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WactchReturnPercentColumn {
                get {
                    return this.columnWactchReturnPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WactchReturnPercentAvgColumn {
                get {
                    return this.columnWactchReturnPercentAvg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRow this[int index] {
                get {
                    return ((AnalyzeWatchResultsRow)(this.Rows[index]));
                }
            }
            
            public event AnalyzeWatchResultsRowChangeEventHandler AnalyzeWatchResultsRowChanging;
            
            public event AnalyzeWatchResultsRowChangeEventHandler AnalyzeWatchResultsRowChanged;
            
            public event AnalyzeWatchResultsRowChangeEventHandler AnalyzeWatchResultsRowDeleting;
            
            public event AnalyzeWatchResultsRowChangeEventHandler AnalyzeWatchResultsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAnalyzeWatchResultsRow(AnalyzeWatchResultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRow AddAnalyzeWatchResultsRow(System.DateTime Date, string Description, int TotalCount, decimal WatchPriceDayTotal, decimal WatchPriceStartTotal, decimal WactchReturnPercent, decimal WactchReturnPercentAvg) {
                AnalyzeWatchResultsRow rowAnalyzeWatchResultsRow = ((AnalyzeWatchResultsRow)(this.NewRow()));
                rowAnalyzeWatchResultsRow.ItemArray = new object[] {
                        Date,
                        Description,
                        TotalCount,
                        WatchPriceDayTotal,
                        WatchPriceStartTotal,
                        WactchReturnPercent,
                        WactchReturnPercentAvg};
                this.Rows.Add(rowAnalyzeWatchResultsRow);
                return rowAnalyzeWatchResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRow FindByDate(System.DateTime Date) {
                return ((AnalyzeWatchResultsRow)(this.Rows.Find(new object[] {
                            Date})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AnalyzeWatchResultsDataTable cln = ((AnalyzeWatchResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AnalyzeWatchResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnDescription = base.Columns["Description"];
                this.columnTotalCount = base.Columns["TotalCount"];
                this.columnWatchPriceDayTotal = base.Columns["WatchPriceDayTotal"];
                this.columnWatchPriceStartTotal = base.Columns["WatchPriceStartTotal"];
                this.columnWactchReturnPercent = base.Columns["WactchReturnPercent"];
                this.columnWactchReturnPercentAvg = base.Columns["WactchReturnPercentAvg"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTotalCount = new global::System.Data.DataColumn("TotalCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCount);
                this.columnWatchPriceDayTotal = new global::System.Data.DataColumn("WatchPriceDayTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchPriceDayTotal);
                this.columnWatchPriceStartTotal = new global::System.Data.DataColumn("WatchPriceStartTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchPriceStartTotal);
                this.columnWactchReturnPercent = new global::System.Data.DataColumn("WactchReturnPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWactchReturnPercent);
                this.columnWactchReturnPercentAvg = new global::System.Data.DataColumn("WactchReturnPercentAvg", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWactchReturnPercentAvg);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDate}, true));
                this.columnDate.AllowDBNull = false;
                this.columnDate.Unique = true;
                this.columnTotalCount.DefaultValue = ((object)((int)(0)));
                this.columnWatchPriceDayTotal.DefaultValue = ((object)((decimal)(0)));
                this.columnWatchPriceStartTotal.DefaultValue = ((object)((decimal)(0)));
                this.columnWactchReturnPercent.DefaultValue = ((object)((decimal)(0)));
                this.columnWactchReturnPercentAvg.DefaultValue = ((object)((decimal)(0)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRow NewAnalyzeWatchResultsRow() {
                return ((AnalyzeWatchResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnalyzeWatchResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AnalyzeWatchResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AnalyzeWatchResultsRowChanged != null)) {
                    this.AnalyzeWatchResultsRowChanged(this, new AnalyzeWatchResultsRowChangeEvent(((AnalyzeWatchResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AnalyzeWatchResultsRowChanging != null)) {
                    this.AnalyzeWatchResultsRowChanging(this, new AnalyzeWatchResultsRowChangeEvent(((AnalyzeWatchResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AnalyzeWatchResultsRowDeleted != null)) {
                    this.AnalyzeWatchResultsRowDeleted(this, new AnalyzeWatchResultsRowChangeEvent(((AnalyzeWatchResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AnalyzeWatchResultsRowDeleting != null)) {
                    this.AnalyzeWatchResultsRowDeleting(this, new AnalyzeWatchResultsRowChangeEvent(((AnalyzeWatchResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAnalyzeWatchResultsRow(AnalyzeWatchResultsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class AnalyzeWatchStockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnPriceOnStartDate;
            
            private global::System.Data.DataColumn columnPriceOnEndDate;
            
            private global::System.Data.DataColumn columnStartAnalyzeOnDate;
            
            private global::System.Data.DataColumn columnEndAnalyzeOnDate;
            
            private global::System.Data.DataColumn columnPercentReturn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockDataTable() {
                this.TableName = "AnalyzeWatchStock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnalyzeWatchStockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AnalyzeWatchStockDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceOnStartDateColumn {
                get {
                    return this.columnPriceOnStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceOnEndDateColumn {
                get {
                    return this.columnPriceOnEndDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartAnalyzeOnDateColumn {
                get {
                    return this.columnStartAnalyzeOnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndAnalyzeOnDateColumn {
                get {
                    return this.columnEndAnalyzeOnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentReturnColumn {
                get {
                    return this.columnPercentReturn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockRow this[int index] {
                get {
                    return ((AnalyzeWatchStockRow)(this.Rows[index]));
                }
            }
            
            public event AnalyzeWatchStockRowChangeEventHandler AnalyzeWatchStockRowChanging;
            
            public event AnalyzeWatchStockRowChangeEventHandler AnalyzeWatchStockRowChanged;
            
            public event AnalyzeWatchStockRowChangeEventHandler AnalyzeWatchStockRowDeleting;
            
            public event AnalyzeWatchStockRowChangeEventHandler AnalyzeWatchStockRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAnalyzeWatchStockRow(AnalyzeWatchStockRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockRow AddAnalyzeWatchStockRow(string TickerId, decimal PriceOnStartDate, decimal PriceOnEndDate, System.DateTime StartAnalyzeOnDate, System.DateTime EndAnalyzeOnDate, decimal PercentReturn) {
                AnalyzeWatchStockRow rowAnalyzeWatchStockRow = ((AnalyzeWatchStockRow)(this.NewRow()));
                rowAnalyzeWatchStockRow.ItemArray = new object[] {
                        TickerId,
                        PriceOnStartDate,
                        PriceOnEndDate,
                        StartAnalyzeOnDate,
                        EndAnalyzeOnDate,
                        PercentReturn};
                this.Rows.Add(rowAnalyzeWatchStockRow);
                return rowAnalyzeWatchStockRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AnalyzeWatchStockDataTable cln = ((AnalyzeWatchStockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AnalyzeWatchStockDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTickerId = base.Columns["TickerId"];
                this.columnPriceOnStartDate = base.Columns["PriceOnStartDate"];
                this.columnPriceOnEndDate = base.Columns["PriceOnEndDate"];
                this.columnStartAnalyzeOnDate = base.Columns["StartAnalyzeOnDate"];
                this.columnEndAnalyzeOnDate = base.Columns["EndAnalyzeOnDate"];
                this.columnPercentReturn = base.Columns["PercentReturn"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnPriceOnStartDate = new global::System.Data.DataColumn("PriceOnStartDate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceOnStartDate);
                this.columnPriceOnEndDate = new global::System.Data.DataColumn("PriceOnEndDate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceOnEndDate);
                this.columnStartAnalyzeOnDate = new global::System.Data.DataColumn("StartAnalyzeOnDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartAnalyzeOnDate);
                this.columnEndAnalyzeOnDate = new global::System.Data.DataColumn("EndAnalyzeOnDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndAnalyzeOnDate);
                this.columnPercentReturn = new global::System.Data.DataColumn("PercentReturn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentReturn);
                this.columnPriceOnStartDate.DefaultValue = ((object)((decimal)(0)));
                this.columnPriceOnEndDate.DefaultValue = ((object)((decimal)(0)));
                this.columnPercentReturn.DefaultValue = ((object)((decimal)(0)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockRow NewAnalyzeWatchStockRow() {
                return ((AnalyzeWatchStockRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnalyzeWatchStockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AnalyzeWatchStockRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AnalyzeWatchStockRowChanged != null)) {
                    this.AnalyzeWatchStockRowChanged(this, new AnalyzeWatchStockRowChangeEvent(((AnalyzeWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AnalyzeWatchStockRowChanging != null)) {
                    this.AnalyzeWatchStockRowChanging(this, new AnalyzeWatchStockRowChangeEvent(((AnalyzeWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AnalyzeWatchStockRowDeleted != null)) {
                    this.AnalyzeWatchStockRowDeleted(this, new AnalyzeWatchStockRowChangeEvent(((AnalyzeWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AnalyzeWatchStockRowDeleting != null)) {
                    this.AnalyzeWatchStockRowDeleting(this, new AnalyzeWatchStockRowChangeEvent(((AnalyzeWatchStockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAnalyzeWatchStockRow(AnalyzeWatchStockRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptProfitSummaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnSymbol;
            
            private global::System.Data.DataColumn columnPositionTypeDesc;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnStrikePrice;
            
            private global::System.Data.DataColumn columnCommission;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnExitPrice;
            
            private global::System.Data.DataColumn columnStrikeMonth;
            
            private global::System.Data.DataColumn columnStrikeYear;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryDataTable() {
                this.TableName = "rptProfitSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptProfitSummaryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptProfitSummaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnPctColumn {
                get {
                    return this.columnReturnPct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryDateColumn {
                get {
                    return this.columnEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColumn {
                get {
                    return this.columnSymbol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeDescColumn {
                get {
                    return this.columnPositionTypeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikePriceColumn {
                get {
                    return this.columnStrikePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommissionColumn {
                get {
                    return this.columnCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitPriceColumn {
                get {
                    return this.columnExitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeMonthColumn {
                get {
                    return this.columnStrikeMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeYearColumn {
                get {
                    return this.columnStrikeYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryRow this[int index] {
                get {
                    return ((rptProfitSummaryRow)(this.Rows[index]));
                }
            }
            
            public event rptProfitSummaryRowChangeEventHandler rptProfitSummaryRowChanging;
            
            public event rptProfitSummaryRowChangeEventHandler rptProfitSummaryRowChanged;
            
            public event rptProfitSummaryRowChangeEventHandler rptProfitSummaryRowDeleting;
            
            public event rptProfitSummaryRowChangeEventHandler rptProfitSummaryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptProfitSummaryRow(rptProfitSummaryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryRow AddrptProfitSummaryRow(int AccountId, string AccountName, int AccountTypeId, int TradeId, string TickerId, string StrategyName, decimal Profit, double ReturnPct, System.DateTime EntryDate, System.DateTime ExitDate, bool DebitTrade, string Symbol, string PositionTypeDesc, int Quantity, decimal OpenPrice, decimal StrikePrice, decimal Commission, decimal CurrentPrice, decimal ExitPrice, int StrikeMonth, int StrikeYear) {
                rptProfitSummaryRow rowrptProfitSummaryRow = ((rptProfitSummaryRow)(this.NewRow()));
                rowrptProfitSummaryRow.ItemArray = new object[] {
                        AccountId,
                        AccountName,
                        AccountTypeId,
                        TradeId,
                        TickerId,
                        StrategyName,
                        Profit,
                        ReturnPct,
                        EntryDate,
                        ExitDate,
                        DebitTrade,
                        Symbol,
                        PositionTypeDesc,
                        Quantity,
                        OpenPrice,
                        StrikePrice,
                        Commission,
                        CurrentPrice,
                        ExitPrice,
                        StrikeMonth,
                        StrikeYear};
                this.Rows.Add(rowrptProfitSummaryRow);
                return rowrptProfitSummaryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptProfitSummaryDataTable cln = ((rptProfitSummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptProfitSummaryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnSymbol = base.Columns["Symbol"];
                this.columnPositionTypeDesc = base.Columns["PositionTypeDesc"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnStrikePrice = base.Columns["StrikePrice"];
                this.columnCommission = base.Columns["Commission"];
                this.columnCurrentPrice = base.Columns["CurrentPrice"];
                this.columnExitPrice = base.Columns["ExitPrice"];
                this.columnStrikeMonth = base.Columns["StrikeMonth"];
                this.columnStrikeYear = base.Columns["StrikeYear"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnSymbol = new global::System.Data.DataColumn("Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbol);
                this.columnPositionTypeDesc = new global::System.Data.DataColumn("PositionTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeDesc);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOpenPrice = new global::System.Data.DataColumn("OpenPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnStrikePrice = new global::System.Data.DataColumn("StrikePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikePrice);
                this.columnCommission = new global::System.Data.DataColumn("Commission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommission);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPrice);
                this.columnExitPrice = new global::System.Data.DataColumn("ExitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitPrice);
                this.columnStrikeMonth = new global::System.Data.DataColumn("StrikeMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeMonth);
                this.columnStrikeYear = new global::System.Data.DataColumn("StrikeYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeYear);
                this.columnAccountName.MaxLength = 50;
                this.columnTickerId.MaxLength = 50;
                this.columnStrategyName.MaxLength = 50;
                this.columnSymbol.MaxLength = 50;
                this.columnPositionTypeDesc.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryRow NewrptProfitSummaryRow() {
                return ((rptProfitSummaryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptProfitSummaryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptProfitSummaryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptProfitSummaryRowChanged != null)) {
                    this.rptProfitSummaryRowChanged(this, new rptProfitSummaryRowChangeEvent(((rptProfitSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptProfitSummaryRowChanging != null)) {
                    this.rptProfitSummaryRowChanging(this, new rptProfitSummaryRowChangeEvent(((rptProfitSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptProfitSummaryRowDeleted != null)) {
                    this.rptProfitSummaryRowDeleted(this, new rptProfitSummaryRowChangeEvent(((rptProfitSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptProfitSummaryRowDeleting != null)) {
                    this.rptProfitSummaryRowDeleting(this, new rptProfitSummaryRowChangeEvent(((rptProfitSummaryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptProfitSummaryRow(rptProfitSummaryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptTradingPercentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnCreditTrade;
            
            private global::System.Data.DataColumn columnStrategyId;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsDataTable() {
                this.TableName = "rptTradingPercents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptTradingPercentsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptTradingPercentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditTradeColumn {
                get {
                    return this.columnCreditTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyIdColumn {
                get {
                    return this.columnStrategyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnPctColumn {
                get {
                    return this.columnReturnPct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsRow this[int index] {
                get {
                    return ((rptTradingPercentsRow)(this.Rows[index]));
                }
            }
            
            public event rptTradingPercentsRowChangeEventHandler rptTradingPercentsRowChanging;
            
            public event rptTradingPercentsRowChangeEventHandler rptTradingPercentsRowChanged;
            
            public event rptTradingPercentsRowChangeEventHandler rptTradingPercentsRowDeleting;
            
            public event rptTradingPercentsRowChangeEventHandler rptTradingPercentsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptTradingPercentsRow(rptTradingPercentsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsRow AddrptTradingPercentsRow(int AccountId, string AccountName, int AccountTypeId, int TradeId, bool DebitTrade, bool CreditTrade, int StrategyId, string StrategyName, decimal Profit, double ReturnPct) {
                rptTradingPercentsRow rowrptTradingPercentsRow = ((rptTradingPercentsRow)(this.NewRow()));
                rowrptTradingPercentsRow.ItemArray = new object[] {
                        AccountId,
                        AccountName,
                        AccountTypeId,
                        TradeId,
                        DebitTrade,
                        CreditTrade,
                        StrategyId,
                        StrategyName,
                        Profit,
                        ReturnPct};
                this.Rows.Add(rowrptTradingPercentsRow);
                return rowrptTradingPercentsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptTradingPercentsDataTable cln = ((rptTradingPercentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptTradingPercentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnCreditTrade = base.Columns["CreditTrade"];
                this.columnStrategyId = base.Columns["StrategyId"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnCreditTrade = new global::System.Data.DataColumn("CreditTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditTrade);
                this.columnStrategyId = new global::System.Data.DataColumn("StrategyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyId);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnAccountName.MaxLength = 50;
                this.columnStrategyName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsRow NewrptTradingPercentsRow() {
                return ((rptTradingPercentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptTradingPercentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptTradingPercentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptTradingPercentsRowChanged != null)) {
                    this.rptTradingPercentsRowChanged(this, new rptTradingPercentsRowChangeEvent(((rptTradingPercentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptTradingPercentsRowChanging != null)) {
                    this.rptTradingPercentsRowChanging(this, new rptTradingPercentsRowChangeEvent(((rptTradingPercentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptTradingPercentsRowDeleted != null)) {
                    this.rptTradingPercentsRowDeleted(this, new rptTradingPercentsRowChangeEvent(((rptTradingPercentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptTradingPercentsRowDeleting != null)) {
                    this.rptTradingPercentsRowDeleting(this, new rptTradingPercentsRowChangeEvent(((rptTradingPercentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptTradingPercentsRow(rptTradingPercentsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptEvaluateFailureDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnSymbol;
            
            private global::System.Data.DataColumn columnPositionTypeDesc;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnStrikePrice;
            
            private global::System.Data.DataColumn columnCommission;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnExitPrice;
            
            private global::System.Data.DataColumn columnStrikeMonth;
            
            private global::System.Data.DataColumn columnStrikeYear;
            
            private global::System.Data.DataColumn columnReasonForTrade;
            
            private global::System.Data.DataColumn columnReasonForExit;
            
            private global::System.Data.DataColumn columnIndicatorName1;
            
            private global::System.Data.DataColumn columnIncicatorValue1;
            
            private global::System.Data.DataColumn columnIndicatorName2;
            
            private global::System.Data.DataColumn columnIndicatorValue2;
            
            private global::System.Data.DataColumn columnIndicatorName3;
            
            private global::System.Data.DataColumn columnIndicatorValue3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureDataTable() {
                this.TableName = "rptEvaluateFailure";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptEvaluateFailureDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptEvaluateFailureDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnPctColumn {
                get {
                    return this.columnReturnPct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryDateColumn {
                get {
                    return this.columnEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColumn {
                get {
                    return this.columnSymbol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeDescColumn {
                get {
                    return this.columnPositionTypeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikePriceColumn {
                get {
                    return this.columnStrikePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommissionColumn {
                get {
                    return this.columnCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitPriceColumn {
                get {
                    return this.columnExitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeMonthColumn {
                get {
                    return this.columnStrikeMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeYearColumn {
                get {
                    return this.columnStrikeYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonForTradeColumn {
                get {
                    return this.columnReasonForTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonForExitColumn {
                get {
                    return this.columnReasonForExit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName1Column {
                get {
                    return this.columnIndicatorName1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncicatorValue1Column {
                get {
                    return this.columnIncicatorValue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName2Column {
                get {
                    return this.columnIndicatorName2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorValue2Column {
                get {
                    return this.columnIndicatorValue2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName3Column {
                get {
                    return this.columnIndicatorName3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorValue3Column {
                get {
                    return this.columnIndicatorValue3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureRow this[int index] {
                get {
                    return ((rptEvaluateFailureRow)(this.Rows[index]));
                }
            }
            
            public event rptEvaluateFailureRowChangeEventHandler rptEvaluateFailureRowChanging;
            
            public event rptEvaluateFailureRowChangeEventHandler rptEvaluateFailureRowChanged;
            
            public event rptEvaluateFailureRowChangeEventHandler rptEvaluateFailureRowDeleting;
            
            public event rptEvaluateFailureRowChangeEventHandler rptEvaluateFailureRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptEvaluateFailureRow(rptEvaluateFailureRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureRow AddrptEvaluateFailureRow(int AccountId, string AccountName, int AccountTypeId, int TradeId, string TickerId, string StrategyName, decimal Profit, double ReturnPct, System.DateTime EntryDate, System.DateTime ExitDate, bool DebitTrade, string Symbol, string PositionTypeDesc, int Quantity, decimal OpenPrice, decimal StrikePrice, decimal Commission, decimal CurrentPrice, decimal ExitPrice, int StrikeMonth, int StrikeYear, string ReasonForTrade, string ReasonForExit, string IndicatorName1, string IncicatorValue1, string IndicatorName2, string IndicatorValue2, string IndicatorName3, string IndicatorValue3) {
                rptEvaluateFailureRow rowrptEvaluateFailureRow = ((rptEvaluateFailureRow)(this.NewRow()));
                rowrptEvaluateFailureRow.ItemArray = new object[] {
                        AccountId,
                        AccountName,
                        AccountTypeId,
                        TradeId,
                        TickerId,
                        StrategyName,
                        Profit,
                        ReturnPct,
                        EntryDate,
                        ExitDate,
                        DebitTrade,
                        Symbol,
                        PositionTypeDesc,
                        Quantity,
                        OpenPrice,
                        StrikePrice,
                        Commission,
                        CurrentPrice,
                        ExitPrice,
                        StrikeMonth,
                        StrikeYear,
                        ReasonForTrade,
                        ReasonForExit,
                        IndicatorName1,
                        IncicatorValue1,
                        IndicatorName2,
                        IndicatorValue2,
                        IndicatorName3,
                        IndicatorValue3};
                this.Rows.Add(rowrptEvaluateFailureRow);
                return rowrptEvaluateFailureRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptEvaluateFailureDataTable cln = ((rptEvaluateFailureDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptEvaluateFailureDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnSymbol = base.Columns["Symbol"];
                this.columnPositionTypeDesc = base.Columns["PositionTypeDesc"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnStrikePrice = base.Columns["StrikePrice"];
                this.columnCommission = base.Columns["Commission"];
                this.columnCurrentPrice = base.Columns["CurrentPrice"];
                this.columnExitPrice = base.Columns["ExitPrice"];
                this.columnStrikeMonth = base.Columns["StrikeMonth"];
                this.columnStrikeYear = base.Columns["StrikeYear"];
                this.columnReasonForTrade = base.Columns["ReasonForTrade"];
                this.columnReasonForExit = base.Columns["ReasonForExit"];
                this.columnIndicatorName1 = base.Columns["IndicatorName1"];
                this.columnIncicatorValue1 = base.Columns["IncicatorValue1"];
                this.columnIndicatorName2 = base.Columns["IndicatorName2"];
                this.columnIndicatorValue2 = base.Columns["IndicatorValue2"];
                this.columnIndicatorName3 = base.Columns["IndicatorName3"];
                this.columnIndicatorValue3 = base.Columns["IndicatorValue3"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnSymbol = new global::System.Data.DataColumn("Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbol);
                this.columnPositionTypeDesc = new global::System.Data.DataColumn("PositionTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeDesc);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOpenPrice = new global::System.Data.DataColumn("OpenPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnStrikePrice = new global::System.Data.DataColumn("StrikePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikePrice);
                this.columnCommission = new global::System.Data.DataColumn("Commission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommission);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPrice);
                this.columnExitPrice = new global::System.Data.DataColumn("ExitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitPrice);
                this.columnStrikeMonth = new global::System.Data.DataColumn("StrikeMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeMonth);
                this.columnStrikeYear = new global::System.Data.DataColumn("StrikeYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeYear);
                this.columnReasonForTrade = new global::System.Data.DataColumn("ReasonForTrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForTrade);
                this.columnReasonForExit = new global::System.Data.DataColumn("ReasonForExit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForExit);
                this.columnIndicatorName1 = new global::System.Data.DataColumn("IndicatorName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName1);
                this.columnIncicatorValue1 = new global::System.Data.DataColumn("IncicatorValue1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncicatorValue1);
                this.columnIndicatorName2 = new global::System.Data.DataColumn("IndicatorName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName2);
                this.columnIndicatorValue2 = new global::System.Data.DataColumn("IndicatorValue2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue2);
                this.columnIndicatorName3 = new global::System.Data.DataColumn("IndicatorName3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName3);
                this.columnIndicatorValue3 = new global::System.Data.DataColumn("IndicatorValue3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue3);
                this.columnAccountName.MaxLength = 50;
                this.columnTickerId.MaxLength = 50;
                this.columnStrategyName.MaxLength = 50;
                this.columnSymbol.MaxLength = 50;
                this.columnPositionTypeDesc.MaxLength = 50;
                this.columnReasonForTrade.MaxLength = 536870910;
                this.columnReasonForExit.MaxLength = 536870910;
                this.columnIndicatorName1.MaxLength = 50;
                this.columnIncicatorValue1.MaxLength = 50;
                this.columnIndicatorName2.MaxLength = 50;
                this.columnIndicatorValue2.MaxLength = 50;
                this.columnIndicatorName3.MaxLength = 50;
                this.columnIndicatorValue3.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureRow NewrptEvaluateFailureRow() {
                return ((rptEvaluateFailureRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptEvaluateFailureRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptEvaluateFailureRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptEvaluateFailureRowChanged != null)) {
                    this.rptEvaluateFailureRowChanged(this, new rptEvaluateFailureRowChangeEvent(((rptEvaluateFailureRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptEvaluateFailureRowChanging != null)) {
                    this.rptEvaluateFailureRowChanging(this, new rptEvaluateFailureRowChangeEvent(((rptEvaluateFailureRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptEvaluateFailureRowDeleted != null)) {
                    this.rptEvaluateFailureRowDeleted(this, new rptEvaluateFailureRowChangeEvent(((rptEvaluateFailureRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptEvaluateFailureRowDeleting != null)) {
                    this.rptEvaluateFailureRowDeleting(this, new rptEvaluateFailureRowChangeEvent(((rptEvaluateFailureRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptEvaluateFailureRow(rptEvaluateFailureRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptEvaluateSuccessDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnSymbol;
            
            private global::System.Data.DataColumn columnPositionTypeDesc;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnStrikePrice;
            
            private global::System.Data.DataColumn columnCommission;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnExitPrice;
            
            private global::System.Data.DataColumn columnStrikeMonth;
            
            private global::System.Data.DataColumn columnStrikeYear;
            
            private global::System.Data.DataColumn columnReasonForTrade;
            
            private global::System.Data.DataColumn columnReasonForExit;
            
            private global::System.Data.DataColumn columnIndicatorName1;
            
            private global::System.Data.DataColumn columnIncicatorValue1;
            
            private global::System.Data.DataColumn columnIndicatorName2;
            
            private global::System.Data.DataColumn columnIndicatorValue2;
            
            private global::System.Data.DataColumn columnIndicatorName3;
            
            private global::System.Data.DataColumn columnIndicatorValue3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessDataTable() {
                this.TableName = "rptEvaluateSuccess";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptEvaluateSuccessDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptEvaluateSuccessDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnPctColumn {
                get {
                    return this.columnReturnPct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryDateColumn {
                get {
                    return this.columnEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColumn {
                get {
                    return this.columnSymbol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeDescColumn {
                get {
                    return this.columnPositionTypeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikePriceColumn {
                get {
                    return this.columnStrikePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommissionColumn {
                get {
                    return this.columnCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitPriceColumn {
                get {
                    return this.columnExitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeMonthColumn {
                get {
                    return this.columnStrikeMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeYearColumn {
                get {
                    return this.columnStrikeYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonForTradeColumn {
                get {
                    return this.columnReasonForTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonForExitColumn {
                get {
                    return this.columnReasonForExit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName1Column {
                get {
                    return this.columnIndicatorName1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncicatorValue1Column {
                get {
                    return this.columnIncicatorValue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName2Column {
                get {
                    return this.columnIndicatorName2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorValue2Column {
                get {
                    return this.columnIndicatorValue2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorName3Column {
                get {
                    return this.columnIndicatorName3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorValue3Column {
                get {
                    return this.columnIndicatorValue3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessRow this[int index] {
                get {
                    return ((rptEvaluateSuccessRow)(this.Rows[index]));
                }
            }
            
            public event rptEvaluateSuccessRowChangeEventHandler rptEvaluateSuccessRowChanging;
            
            public event rptEvaluateSuccessRowChangeEventHandler rptEvaluateSuccessRowChanged;
            
            public event rptEvaluateSuccessRowChangeEventHandler rptEvaluateSuccessRowDeleting;
            
            public event rptEvaluateSuccessRowChangeEventHandler rptEvaluateSuccessRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptEvaluateSuccessRow(rptEvaluateSuccessRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessRow AddrptEvaluateSuccessRow(int AccountId, string AccountName, int AccountTypeId, int TradeId, string TickerId, string StrategyName, decimal Profit, double ReturnPct, System.DateTime EntryDate, System.DateTime ExitDate, bool DebitTrade, string Symbol, string PositionTypeDesc, int Quantity, decimal OpenPrice, decimal StrikePrice, decimal Commission, decimal CurrentPrice, decimal ExitPrice, int StrikeMonth, int StrikeYear, string ReasonForTrade, string ReasonForExit, string IndicatorName1, string IncicatorValue1, string IndicatorName2, string IndicatorValue2, string IndicatorName3, string IndicatorValue3) {
                rptEvaluateSuccessRow rowrptEvaluateSuccessRow = ((rptEvaluateSuccessRow)(this.NewRow()));
                rowrptEvaluateSuccessRow.ItemArray = new object[] {
                        AccountId,
                        AccountName,
                        AccountTypeId,
                        TradeId,
                        TickerId,
                        StrategyName,
                        Profit,
                        ReturnPct,
                        EntryDate,
                        ExitDate,
                        DebitTrade,
                        Symbol,
                        PositionTypeDesc,
                        Quantity,
                        OpenPrice,
                        StrikePrice,
                        Commission,
                        CurrentPrice,
                        ExitPrice,
                        StrikeMonth,
                        StrikeYear,
                        ReasonForTrade,
                        ReasonForExit,
                        IndicatorName1,
                        IncicatorValue1,
                        IndicatorName2,
                        IndicatorValue2,
                        IndicatorName3,
                        IndicatorValue3};
                this.Rows.Add(rowrptEvaluateSuccessRow);
                return rowrptEvaluateSuccessRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptEvaluateSuccessDataTable cln = ((rptEvaluateSuccessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptEvaluateSuccessDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnSymbol = base.Columns["Symbol"];
                this.columnPositionTypeDesc = base.Columns["PositionTypeDesc"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnStrikePrice = base.Columns["StrikePrice"];
                this.columnCommission = base.Columns["Commission"];
                this.columnCurrentPrice = base.Columns["CurrentPrice"];
                this.columnExitPrice = base.Columns["ExitPrice"];
                this.columnStrikeMonth = base.Columns["StrikeMonth"];
                this.columnStrikeYear = base.Columns["StrikeYear"];
                this.columnReasonForTrade = base.Columns["ReasonForTrade"];
                this.columnReasonForExit = base.Columns["ReasonForExit"];
                this.columnIndicatorName1 = base.Columns["IndicatorName1"];
                this.columnIncicatorValue1 = base.Columns["IncicatorValue1"];
                this.columnIndicatorName2 = base.Columns["IndicatorName2"];
                this.columnIndicatorValue2 = base.Columns["IndicatorValue2"];
                this.columnIndicatorName3 = base.Columns["IndicatorName3"];
                this.columnIndicatorValue3 = base.Columns["IndicatorValue3"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnSymbol = new global::System.Data.DataColumn("Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbol);
                this.columnPositionTypeDesc = new global::System.Data.DataColumn("PositionTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeDesc);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOpenPrice = new global::System.Data.DataColumn("OpenPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnStrikePrice = new global::System.Data.DataColumn("StrikePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikePrice);
                this.columnCommission = new global::System.Data.DataColumn("Commission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommission);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPrice);
                this.columnExitPrice = new global::System.Data.DataColumn("ExitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitPrice);
                this.columnStrikeMonth = new global::System.Data.DataColumn("StrikeMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeMonth);
                this.columnStrikeYear = new global::System.Data.DataColumn("StrikeYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeYear);
                this.columnReasonForTrade = new global::System.Data.DataColumn("ReasonForTrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForTrade);
                this.columnReasonForExit = new global::System.Data.DataColumn("ReasonForExit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForExit);
                this.columnIndicatorName1 = new global::System.Data.DataColumn("IndicatorName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName1);
                this.columnIncicatorValue1 = new global::System.Data.DataColumn("IncicatorValue1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncicatorValue1);
                this.columnIndicatorName2 = new global::System.Data.DataColumn("IndicatorName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName2);
                this.columnIndicatorValue2 = new global::System.Data.DataColumn("IndicatorValue2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue2);
                this.columnIndicatorName3 = new global::System.Data.DataColumn("IndicatorName3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorName3);
                this.columnIndicatorValue3 = new global::System.Data.DataColumn("IndicatorValue3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue3);
                this.columnAccountName.MaxLength = 50;
                this.columnTickerId.MaxLength = 50;
                this.columnStrategyName.MaxLength = 50;
                this.columnSymbol.MaxLength = 50;
                this.columnPositionTypeDesc.MaxLength = 50;
                this.columnReasonForTrade.MaxLength = 536870910;
                this.columnReasonForExit.MaxLength = 536870910;
                this.columnIndicatorName1.MaxLength = 50;
                this.columnIncicatorValue1.MaxLength = 50;
                this.columnIndicatorName2.MaxLength = 50;
                this.columnIndicatorValue2.MaxLength = 50;
                this.columnIndicatorName3.MaxLength = 50;
                this.columnIndicatorValue3.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessRow NewrptEvaluateSuccessRow() {
                return ((rptEvaluateSuccessRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptEvaluateSuccessRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptEvaluateSuccessRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptEvaluateSuccessRowChanged != null)) {
                    this.rptEvaluateSuccessRowChanged(this, new rptEvaluateSuccessRowChangeEvent(((rptEvaluateSuccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptEvaluateSuccessRowChanging != null)) {
                    this.rptEvaluateSuccessRowChanging(this, new rptEvaluateSuccessRowChangeEvent(((rptEvaluateSuccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptEvaluateSuccessRowDeleted != null)) {
                    this.rptEvaluateSuccessRowDeleted(this, new rptEvaluateSuccessRowChangeEvent(((rptEvaluateSuccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptEvaluateSuccessRowDeleting != null)) {
                    this.rptEvaluateSuccessRowDeleting(this, new rptEvaluateSuccessRowChangeEvent(((rptEvaluateSuccessRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptEvaluateSuccessRow(rptEvaluateSuccessRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptStockActivityDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStockName;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnIsWatched;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnPriceDate;
            
            private global::System.Data.DataColumn columnAnnRange;
            
            private global::System.Data.DataColumn columnEarnings;
            
            private global::System.Data.DataColumn columnPE;
            
            private global::System.Data.DataColumn columnWatchName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityDataTable() {
                this.TableName = "rptStockActivity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptStockActivityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptStockActivityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockNameColumn {
                get {
                    return this.columnStockName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsWatchedColumn {
                get {
                    return this.columnIsWatched;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceDateColumn {
                get {
                    return this.columnPriceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnRangeColumn {
                get {
                    return this.columnAnnRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarningsColumn {
                get {
                    return this.columnEarnings;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PEColumn {
                get {
                    return this.columnPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WatchNameColumn {
                get {
                    return this.columnWatchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityRow this[int index] {
                get {
                    return ((rptStockActivityRow)(this.Rows[index]));
                }
            }
            
            public event rptStockActivityRowChangeEventHandler rptStockActivityRowChanging;
            
            public event rptStockActivityRowChangeEventHandler rptStockActivityRowChanged;
            
            public event rptStockActivityRowChangeEventHandler rptStockActivityRowDeleting;
            
            public event rptStockActivityRowChangeEventHandler rptStockActivityRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptStockActivityRow(rptStockActivityRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityRow AddrptStockActivityRow(string StockName, string TickerId, bool IsWatched, decimal Price, System.DateTime PriceDate, string AnnRange, decimal Earnings, decimal PE, string WatchName) {
                rptStockActivityRow rowrptStockActivityRow = ((rptStockActivityRow)(this.NewRow()));
                rowrptStockActivityRow.ItemArray = new object[] {
                        StockName,
                        TickerId,
                        IsWatched,
                        Price,
                        PriceDate,
                        AnnRange,
                        Earnings,
                        PE,
                        WatchName};
                this.Rows.Add(rowrptStockActivityRow);
                return rowrptStockActivityRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptStockActivityDataTable cln = ((rptStockActivityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptStockActivityDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStockName = base.Columns["StockName"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnIsWatched = base.Columns["IsWatched"];
                this.columnPrice = base.Columns["Price"];
                this.columnPriceDate = base.Columns["PriceDate"];
                this.columnAnnRange = base.Columns["AnnRange"];
                this.columnEarnings = base.Columns["Earnings"];
                this.columnPE = base.Columns["PE"];
                this.columnWatchName = base.Columns["WatchName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStockName = new global::System.Data.DataColumn("StockName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockName);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnIsWatched = new global::System.Data.DataColumn("IsWatched", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsWatched);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnPriceDate = new global::System.Data.DataColumn("PriceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceDate);
                this.columnAnnRange = new global::System.Data.DataColumn("AnnRange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnRange);
                this.columnEarnings = new global::System.Data.DataColumn("Earnings", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarnings);
                this.columnPE = new global::System.Data.DataColumn("PE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPE);
                this.columnWatchName = new global::System.Data.DataColumn("WatchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWatchName);
                this.columnStockName.MaxLength = 50;
                this.columnTickerId.MaxLength = 50;
                this.columnAnnRange.MaxLength = 50;
                this.columnWatchName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityRow NewrptStockActivityRow() {
                return ((rptStockActivityRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptStockActivityRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptStockActivityRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptStockActivityRowChanged != null)) {
                    this.rptStockActivityRowChanged(this, new rptStockActivityRowChangeEvent(((rptStockActivityRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptStockActivityRowChanging != null)) {
                    this.rptStockActivityRowChanging(this, new rptStockActivityRowChangeEvent(((rptStockActivityRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptStockActivityRowDeleted != null)) {
                    this.rptStockActivityRowDeleted(this, new rptStockActivityRowChangeEvent(((rptStockActivityRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptStockActivityRowDeleting != null)) {
                    this.rptStockActivityRowDeleting(this, new rptStockActivityRowChangeEvent(((rptStockActivityRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptStockActivityRow(rptStockActivityRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class rptTradesGeneralDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnAccountName;
            
            private global::System.Data.DataColumn columnAccountTypeId;
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStrategyName;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            private global::System.Data.DataColumn columnEntryDate;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnSymbol;
            
            private global::System.Data.DataColumn columnPositionTypeDesc;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnOpenPrice;
            
            private global::System.Data.DataColumn columnStrikePrice;
            
            private global::System.Data.DataColumn columnCommission;
            
            private global::System.Data.DataColumn columnCurrentPrice;
            
            private global::System.Data.DataColumn columnExitPrice;
            
            private global::System.Data.DataColumn columnStrikeMonth;
            
            private global::System.Data.DataColumn columnStrikeYear;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralDataTable() {
                this.TableName = "rptTradesGeneral";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptTradesGeneralDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected rptTradesGeneralDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountNameColumn {
                get {
                    return this.columnAccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIdColumn {
                get {
                    return this.columnAccountTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TradeIdColumn {
                get {
                    return this.columnTradeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickerIdColumn {
                get {
                    return this.columnTickerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrategyNameColumn {
                get {
                    return this.columnStrategyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfitColumn {
                get {
                    return this.columnProfit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReturnPctColumn {
                get {
                    return this.columnReturnPct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntryDateColumn {
                get {
                    return this.columnEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColumn {
                get {
                    return this.columnSymbol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionTypeDescColumn {
                get {
                    return this.columnPositionTypeDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenPriceColumn {
                get {
                    return this.columnOpenPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikePriceColumn {
                get {
                    return this.columnStrikePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommissionColumn {
                get {
                    return this.columnCommission;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentPriceColumn {
                get {
                    return this.columnCurrentPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitPriceColumn {
                get {
                    return this.columnExitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeMonthColumn {
                get {
                    return this.columnStrikeMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeYearColumn {
                get {
                    return this.columnStrikeYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralRow this[int index] {
                get {
                    return ((rptTradesGeneralRow)(this.Rows[index]));
                }
            }
            
            public event rptTradesGeneralRowChangeEventHandler rptTradesGeneralRowChanging;
            
            public event rptTradesGeneralRowChangeEventHandler rptTradesGeneralRowChanged;
            
            public event rptTradesGeneralRowChangeEventHandler rptTradesGeneralRowDeleting;
            
            public event rptTradesGeneralRowChangeEventHandler rptTradesGeneralRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrptTradesGeneralRow(rptTradesGeneralRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralRow AddrptTradesGeneralRow(int AccountId, string AccountName, int AccountTypeId, int TradeId, string TickerId, string StrategyName, decimal Profit, double ReturnPct, System.DateTime EntryDate, System.DateTime ExitDate, bool DebitTrade, string Symbol, string PositionTypeDesc, int Quantity, decimal OpenPrice, decimal StrikePrice, decimal Commission, decimal CurrentPrice, decimal ExitPrice, int StrikeMonth, int StrikeYear) {
                rptTradesGeneralRow rowrptTradesGeneralRow = ((rptTradesGeneralRow)(this.NewRow()));
                rowrptTradesGeneralRow.ItemArray = new object[] {
                        AccountId,
                        AccountName,
                        AccountTypeId,
                        TradeId,
                        TickerId,
                        StrategyName,
                        Profit,
                        ReturnPct,
                        EntryDate,
                        ExitDate,
                        DebitTrade,
                        Symbol,
                        PositionTypeDesc,
                        Quantity,
                        OpenPrice,
                        StrikePrice,
                        Commission,
                        CurrentPrice,
                        ExitPrice,
                        StrikeMonth,
                        StrikeYear};
                this.Rows.Add(rowrptTradesGeneralRow);
                return rowrptTradesGeneralRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                rptTradesGeneralDataTable cln = ((rptTradesGeneralDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new rptTradesGeneralDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountId = base.Columns["AccountId"];
                this.columnAccountName = base.Columns["AccountName"];
                this.columnAccountTypeId = base.Columns["AccountTypeId"];
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStrategyName = base.Columns["StrategyName"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
                this.columnEntryDate = base.Columns["EntryDate"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnSymbol = base.Columns["Symbol"];
                this.columnPositionTypeDesc = base.Columns["PositionTypeDesc"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnOpenPrice = base.Columns["OpenPrice"];
                this.columnStrikePrice = base.Columns["StrikePrice"];
                this.columnCommission = base.Columns["Commission"];
                this.columnCurrentPrice = base.Columns["CurrentPrice"];
                this.columnExitPrice = base.Columns["ExitPrice"];
                this.columnStrikeMonth = base.Columns["StrikeMonth"];
                this.columnStrikeYear = base.Columns["StrikeYear"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnAccountName = new global::System.Data.DataColumn("AccountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountName);
                this.columnAccountTypeId = new global::System.Data.DataColumn("AccountTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeId);
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStrategyName = new global::System.Data.DataColumn("StrategyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyName);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnEntryDate = new global::System.Data.DataColumn("EntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntryDate);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnSymbol = new global::System.Data.DataColumn("Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbol);
                this.columnPositionTypeDesc = new global::System.Data.DataColumn("PositionTypeDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionTypeDesc);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOpenPrice = new global::System.Data.DataColumn("OpenPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenPrice);
                this.columnStrikePrice = new global::System.Data.DataColumn("StrikePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikePrice);
                this.columnCommission = new global::System.Data.DataColumn("Commission", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommission);
                this.columnCurrentPrice = new global::System.Data.DataColumn("CurrentPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPrice);
                this.columnExitPrice = new global::System.Data.DataColumn("ExitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitPrice);
                this.columnStrikeMonth = new global::System.Data.DataColumn("StrikeMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeMonth);
                this.columnStrikeYear = new global::System.Data.DataColumn("StrikeYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeYear);
                this.columnAccountName.MaxLength = 50;
                this.columnTickerId.MaxLength = 50;
                this.columnStrategyName.MaxLength = 50;
                this.columnSymbol.MaxLength = 50;
                this.columnPositionTypeDesc.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralRow NewrptTradesGeneralRow() {
                return ((rptTradesGeneralRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rptTradesGeneralRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rptTradesGeneralRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rptTradesGeneralRowChanged != null)) {
                    this.rptTradesGeneralRowChanged(this, new rptTradesGeneralRowChangeEvent(((rptTradesGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rptTradesGeneralRowChanging != null)) {
                    this.rptTradesGeneralRowChanging(this, new rptTradesGeneralRowChangeEvent(((rptTradesGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rptTradesGeneralRowDeleted != null)) {
                    this.rptTradesGeneralRowDeleted(this, new rptTradesGeneralRowChangeEvent(((rptTradesGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rptTradesGeneralRowDeleting != null)) {
                    this.rptTradesGeneralRowDeleting(this, new rptTradesGeneralRowChangeEvent(((rptTradesGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverptTradesGeneralRow(rptTradesGeneralRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblTradeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    return ((int)(this[this.tabletblTrade.TradeIdColumn]));
                }
                set {
                    this[this.tabletblTrade.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrategyId {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.StrategyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyId\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.StrategyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Virtual {
                get {
                    try {
                        return ((bool)(this[this.tabletblTrade.VirtualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Virtual\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.VirtualColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxLoss {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.MaxLossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxLoss\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MaxLossColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MaxGain {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.MaxGainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxGain\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MaxGainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MaxLossUnlimited {
                get {
                    try {
                        return ((bool)(this[this.tabletblTrade.MaxLossUnlimitedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxLossUnlimited\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MaxLossUnlimitedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MaxGainUnlimited {
                get {
                    try {
                        return ((bool)(this[this.tabletblTrade.MaxGainUnlimitedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxGainUnlimited\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MaxGainUnlimitedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RiskRewardRatio {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.RiskRewardRatioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiskRewardRatio\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.RiskRewardRatioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tabletblTrade.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EnterDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTrade.EnterDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnterDate\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.EnterDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTrade.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StartStockPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.StartStockPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartStockPrice\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.StartStockPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentStockPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.CurrentStockPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentStockPrice\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.CurrentStockPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TargetStockPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.TargetStockPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetStockPrice\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.TargetStockPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EarningsReleaseDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTrade.EarningsReleaseDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarningsReleaseDate\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.EarningsReleaseDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VolitilityStatusId {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.VolitilityStatusIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolitilityStatusId\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.VolitilityStatusIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CreditTrade {
                get {
                    try {
                        return ((bool)(this[this.tabletblTrade.CreditTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditTrade\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.CreditTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tabletblTrade.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCommision {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.TotalCommisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCommision\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.TotalCommisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StopType {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.StopTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopType\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.StopTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StopPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.StopPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopPrice\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.StopPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExitStrategyPrimary {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.ExitStrategyPrimaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitStrategyPrimary\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ExitStrategyPrimaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExitStrategySecondary {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.ExitStrategySecondaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitStrategySecondary\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ExitStrategySecondaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForTrade {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.ReasonForTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForTrade\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ReasonForTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForExit {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.ReasonForExitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForExit\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ReasonForExitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarketTrendDow {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.MarketTrendDowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketTrendDow\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MarketTrendDowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarketTrendSP {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.MarketTrendSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketTrendSP\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MarketTrendSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarketTrendNas {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTrade.MarketTrendNasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarketTrendNas\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.MarketTrendNasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IndicatorId1 {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.IndicatorId1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorId1\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IndicatorId1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncicatorValue1 {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.IncicatorValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncicatorValue1\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IncicatorValue1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IndicatorId2 {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.IndicatorId2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorId2\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IndicatorId2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue2 {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.IndicatorValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue2\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IndicatorValue2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IndicatorId3 {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.IndicatorId3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorId3\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IndicatorId3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue3 {
                get {
                    try {
                        return ((string)(this[this.tabletblTrade.IndicatorValue3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue3\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.IndicatorValue3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NextDivDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTrade.NextDivDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextDivDate\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.NextDivDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImportDataAuditId {
                get {
                    try {
                        return ((int)(this[this.tabletblTrade.ImportDataAuditIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportDataAuditId\' in table \'tblTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTrade.ImportDataAuditIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tabletblTrade.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tabletblTrade.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyIdNull() {
                return this.IsNull(this.tabletblTrade.StrategyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyIdNull() {
                this[this.tabletblTrade.StrategyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVirtualNull() {
                return this.IsNull(this.tabletblTrade.VirtualColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVirtualNull() {
                this[this.tabletblTrade.VirtualColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tabletblTrade.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tabletblTrade.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxLossNull() {
                return this.IsNull(this.tabletblTrade.MaxLossColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxLossNull() {
                this[this.tabletblTrade.MaxLossColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxGainNull() {
                return this.IsNull(this.tabletblTrade.MaxGainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxGainNull() {
                this[this.tabletblTrade.MaxGainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxLossUnlimitedNull() {
                return this.IsNull(this.tabletblTrade.MaxLossUnlimitedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxLossUnlimitedNull() {
                this[this.tabletblTrade.MaxLossUnlimitedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxGainUnlimitedNull() {
                return this.IsNull(this.tabletblTrade.MaxGainUnlimitedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxGainUnlimitedNull() {
                this[this.tabletblTrade.MaxGainUnlimitedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRiskRewardRatioNull() {
                return this.IsNull(this.tabletblTrade.RiskRewardRatioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRiskRewardRatioNull() {
                this[this.tabletblTrade.RiskRewardRatioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tabletblTrade.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tabletblTrade.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tabletblTrade.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tabletblTrade.ReturnPctColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnterDateNull() {
                return this.IsNull(this.tabletblTrade.EnterDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnterDateNull() {
                this[this.tabletblTrade.EnterDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tabletblTrade.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tabletblTrade.ExitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartStockPriceNull() {
                return this.IsNull(this.tabletblTrade.StartStockPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartStockPriceNull() {
                this[this.tabletblTrade.StartStockPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentStockPriceNull() {
                return this.IsNull(this.tabletblTrade.CurrentStockPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentStockPriceNull() {
                this[this.tabletblTrade.CurrentStockPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetStockPriceNull() {
                return this.IsNull(this.tabletblTrade.TargetStockPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetStockPriceNull() {
                this[this.tabletblTrade.TargetStockPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarningsReleaseDateNull() {
                return this.IsNull(this.tabletblTrade.EarningsReleaseDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarningsReleaseDateNull() {
                this[this.tabletblTrade.EarningsReleaseDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolitilityStatusIdNull() {
                return this.IsNull(this.tabletblTrade.VolitilityStatusIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolitilityStatusIdNull() {
                this[this.tabletblTrade.VolitilityStatusIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditTradeNull() {
                return this.IsNull(this.tabletblTrade.CreditTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditTradeNull() {
                this[this.tabletblTrade.CreditTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tabletblTrade.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tabletblTrade.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCommisionNull() {
                return this.IsNull(this.tabletblTrade.TotalCommisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCommisionNull() {
                this[this.tabletblTrade.TotalCommisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopTypeNull() {
                return this.IsNull(this.tabletblTrade.StopTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopTypeNull() {
                this[this.tabletblTrade.StopTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopPriceNull() {
                return this.IsNull(this.tabletblTrade.StopPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopPriceNull() {
                this[this.tabletblTrade.StopPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitStrategyPrimaryNull() {
                return this.IsNull(this.tabletblTrade.ExitStrategyPrimaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitStrategyPrimaryNull() {
                this[this.tabletblTrade.ExitStrategyPrimaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitStrategySecondaryNull() {
                return this.IsNull(this.tabletblTrade.ExitStrategySecondaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitStrategySecondaryNull() {
                this[this.tabletblTrade.ExitStrategySecondaryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForTradeNull() {
                return this.IsNull(this.tabletblTrade.ReasonForTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForTradeNull() {
                this[this.tabletblTrade.ReasonForTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForExitNull() {
                return this.IsNull(this.tabletblTrade.ReasonForExitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForExitNull() {
                this[this.tabletblTrade.ReasonForExitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketTrendDowNull() {
                return this.IsNull(this.tabletblTrade.MarketTrendDowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketTrendDowNull() {
                this[this.tabletblTrade.MarketTrendDowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketTrendSPNull() {
                return this.IsNull(this.tabletblTrade.MarketTrendSPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketTrendSPNull() {
                this[this.tabletblTrade.MarketTrendSPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarketTrendNasNull() {
                return this.IsNull(this.tabletblTrade.MarketTrendNasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarketTrendNasNull() {
                this[this.tabletblTrade.MarketTrendNasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorId1Null() {
                return this.IsNull(this.tabletblTrade.IndicatorId1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorId1Null() {
                this[this.tabletblTrade.IndicatorId1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncicatorValue1Null() {
                return this.IsNull(this.tabletblTrade.IncicatorValue1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncicatorValue1Null() {
                this[this.tabletblTrade.IncicatorValue1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorId2Null() {
                return this.IsNull(this.tabletblTrade.IndicatorId2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorId2Null() {
                this[this.tabletblTrade.IndicatorId2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue2Null() {
                return this.IsNull(this.tabletblTrade.IndicatorValue2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue2Null() {
                this[this.tabletblTrade.IndicatorValue2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorId3Null() {
                return this.IsNull(this.tabletblTrade.IndicatorId3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorId3Null() {
                this[this.tabletblTrade.IndicatorId3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue3Null() {
                return this.IsNull(this.tabletblTrade.IndicatorValue3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue3Null() {
                this[this.tabletblTrade.IndicatorValue3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextDivDateNull() {
                return this.IsNull(this.tabletblTrade.NextDivDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextDivDateNull() {
                this[this.tabletblTrade.NextDivDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImportDataAuditIdNull() {
                return this.IsNull(this.tabletblTrade.ImportDataAuditIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImportDataAuditIdNull() {
                this[this.tabletblTrade.ImportDataAuditIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblPositionRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitCommission {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.ExitCommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitCommission\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.ExitCommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblPosition.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblPosition.OrderNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitCommissionNull() {
                return this.IsNull(this.tabletblPosition.ExitCommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitCommissionNull() {
                this[this.tabletblPosition.ExitCommissionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStockTickerRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HistVolatility {
                get {
                    try {
                        return ((double)(this[this.tabletblStockTicker.HistVolatilityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistVolatility\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.HistVolatilityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ImpliedVolatility {
                get {
                    try {
                        return ((double)(this[this.tabletblStockTicker.ImpliedVolatilityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImpliedVolatility\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.ImpliedVolatilityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DividentRate {
                get {
                    try {
                        return ((double)(this[this.tabletblStockTicker.DividentRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DividentRate\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.DividentRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistVolatilityNull() {
                return this.IsNull(this.tabletblStockTicker.HistVolatilityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistVolatilityNull() {
                this[this.tabletblStockTicker.HistVolatilityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpliedVolatilityNull() {
                return this.IsNull(this.tabletblStockTicker.ImpliedVolatilityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpliedVolatilityNull() {
                this[this.tabletblStockTicker.ImpliedVolatilityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDividentRateNull() {
                return this.IsNull(this.tabletblStockTicker.DividentRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDividentRateNull() {
                this[this.tabletblStockTicker.DividentRateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblOptionSymbolsRow : global::System.Data.DataRow {
            
            private tblOptionSymbolsDataTable tabletblOptionSymbols;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionSymbolsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOptionSymbols = ((tblOptionSymbolsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OptionId {
                get {
                    return ((string)(this[this.tabletblOptionSymbols.OptionIdColumn]));
                }
                set {
                    this[this.tabletblOptionSymbols.OptionIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tabletblOptionSymbols.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SecurityTypeId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionSymbols.SecurityTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecurityTypeId\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.SecurityTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OptionMonth {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionSymbols.OptionMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionMonth\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OptionYear {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionSymbols.OptionYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionYear\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OptionStrike {
                get {
                    try {
                        return ((decimal)(this[this.tabletblOptionSymbols.OptionStrikeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionStrike\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionStrikeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OptionVol {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionSymbols.OptionVolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionVol\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionVolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OptionPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblOptionSymbols.OptionPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionPrice\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OptionPriceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblOptionSymbols.OptionPriceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionPriceDate\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionPriceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OptionExpireDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblOptionSymbols.OptionExpireDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionExpireDate\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionExpireDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OptionName {
                get {
                    try {
                        return ((string)(this[this.tabletblOptionSymbols.OptionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OptionName\' in table \'tblOptionSymbols\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionSymbols.OptionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tabletblOptionSymbols.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tabletblOptionSymbols.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecurityTypeIdNull() {
                return this.IsNull(this.tabletblOptionSymbols.SecurityTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecurityTypeIdNull() {
                this[this.tabletblOptionSymbols.SecurityTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionMonthNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionMonthNull() {
                this[this.tabletblOptionSymbols.OptionMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionYearNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionYearNull() {
                this[this.tabletblOptionSymbols.OptionYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionStrikeNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionStrikeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionStrikeNull() {
                this[this.tabletblOptionSymbols.OptionStrikeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionVolNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionVolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionVolNull() {
                this[this.tabletblOptionSymbols.OptionVolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionPriceNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionPriceNull() {
                this[this.tabletblOptionSymbols.OptionPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionPriceDateNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionPriceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionPriceDateNull() {
                this[this.tabletblOptionSymbols.OptionPriceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionExpireDateNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionExpireDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionExpireDateNull() {
                this[this.tabletblOptionSymbols.OptionExpireDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptionNameNull() {
                return this.IsNull(this.tabletblOptionSymbols.OptionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptionNameNull() {
                this[this.tabletblOptionSymbols.OptionNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblWatchRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblWatch.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AnalyzeStart {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblWatch.AnalyzeStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyzeStart\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.AnalyzeStartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AnalyzeEnd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblWatch.AnalyzeEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyzeEnd\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.AnalyzeEndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AnalyzeCompairDow {
                get {
                    try {
                        return ((bool)(this[this.tabletblWatch.AnalyzeCompairDowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyzeCompairDow\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.AnalyzeCompairDowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AnalyzeCompairSP {
                get {
                    try {
                        return ((bool)(this[this.tabletblWatch.AnalyzeCompairSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyzeCompairSP\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.AnalyzeCompairSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AnalyzeCompairNas {
                get {
                    try {
                        return ((bool)(this[this.tabletblWatch.AnalyzeCompairNasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyzeCompairNas\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.AnalyzeCompairNasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime WatchFirstDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblWatch.WatchFirstDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WatchFirstDate\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.WatchFirstDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblWatch.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblWatch.OrderNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalyzeStartNull() {
                return this.IsNull(this.tabletblWatch.AnalyzeStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalyzeStartNull() {
                this[this.tabletblWatch.AnalyzeStartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalyzeEndNull() {
                return this.IsNull(this.tabletblWatch.AnalyzeEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalyzeEndNull() {
                this[this.tabletblWatch.AnalyzeEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalyzeCompairDowNull() {
                return this.IsNull(this.tabletblWatch.AnalyzeCompairDowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalyzeCompairDowNull() {
                this[this.tabletblWatch.AnalyzeCompairDowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalyzeCompairSPNull() {
                return this.IsNull(this.tabletblWatch.AnalyzeCompairSPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalyzeCompairSPNull() {
                this[this.tabletblWatch.AnalyzeCompairSPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnalyzeCompairNasNull() {
                return this.IsNull(this.tabletblWatch.AnalyzeCompairNasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnalyzeCompairNasNull() {
                this[this.tabletblWatch.AnalyzeCompairNasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchFirstDateNull() {
                return this.IsNull(this.tabletblWatch.WatchFirstDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchFirstDateNull() {
                this[this.tabletblWatch.WatchFirstDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblWatchStockRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockName {
                get {
                    try {
                        return ((string)(this[this.tabletblWatchStock.StockNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockName\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.StockNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatched {
                get {
                    try {
                        return ((bool)(this[this.tabletblWatchStock.IsWatchedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWatched\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.IsWatchedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PriceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblWatchStock.PriceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceDate\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.PriceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Change {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.ChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Change\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.ChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Open {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.OpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Open\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.OpenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal High {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.HighColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'High\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.HighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Low {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.LowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Low\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.LowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Volume {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MktCap {
                get {
                    try {
                        return ((string)(this[this.tabletblWatchStock.MktCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MktCap\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.MktCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PrvClose {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.PrvCloseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrvClose\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.PrvCloseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PctChange {
                get {
                    try {
                        return ((double)(this[this.tabletblWatchStock.PctChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PctChange\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.PctChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnRange {
                get {
                    try {
                        return ((string)(this[this.tabletblWatchStock.AnnRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnRange\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.AnnRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Earnings {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.EarningsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Earnings\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.EarningsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PE {
                get {
                    try {
                        return ((decimal)(this[this.tabletblWatchStock.PEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PE\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.PEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockNameNull() {
                return this.IsNull(this.tabletblWatchStock.StockNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockNameNull() {
                this[this.tabletblWatchStock.StockNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWatchedNull() {
                return this.IsNull(this.tabletblWatchStock.IsWatchedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWatchedNull() {
                this[this.tabletblWatchStock.IsWatchedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tabletblWatchStock.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tabletblWatchStock.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceDateNull() {
                return this.IsNull(this.tabletblWatchStock.PriceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceDateNull() {
                this[this.tabletblWatchStock.PriceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChangeNull() {
                return this.IsNull(this.tabletblWatchStock.ChangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChangeNull() {
                this[this.tabletblWatchStock.ChangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenNull() {
                return this.IsNull(this.tabletblWatchStock.OpenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenNull() {
                this[this.tabletblWatchStock.OpenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighNull() {
                return this.IsNull(this.tabletblWatchStock.HighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighNull() {
                this[this.tabletblWatchStock.HighColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowNull() {
                return this.IsNull(this.tabletblWatchStock.LowColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowNull() {
                this[this.tabletblWatchStock.LowColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tabletblWatchStock.VolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tabletblWatchStock.VolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMktCapNull() {
                return this.IsNull(this.tabletblWatchStock.MktCapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMktCapNull() {
                this[this.tabletblWatchStock.MktCapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrvCloseNull() {
                return this.IsNull(this.tabletblWatchStock.PrvCloseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrvCloseNull() {
                this[this.tabletblWatchStock.PrvCloseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPctChangeNull() {
                return this.IsNull(this.tabletblWatchStock.PctChangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPctChangeNull() {
                this[this.tabletblWatchStock.PctChangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnRangeNull() {
                return this.IsNull(this.tabletblWatchStock.AnnRangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnRangeNull() {
                this[this.tabletblWatchStock.AnnRangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarningsNull() {
                return this.IsNull(this.tabletblWatchStock.EarningsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarningsNull() {
                this[this.tabletblWatchStock.EarningsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPENull() {
                return this.IsNull(this.tabletblWatchStock.PEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPENull() {
                this[this.tabletblWatchStock.PEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTradePlanTradeRow : global::System.Data.DataRow {
            
            private tblTradePlanTradeDataTable tabletblTradePlanTrade;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanTradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradePlanTrade = ((tblTradePlanTradeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanTradeId {
                get {
                    return ((int)(this[this.tabletblTradePlanTrade.TradePlanTradeIdColumn]));
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanTradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanTrade.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanId {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanTrade.TradePlanIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanId\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlanTrade.TradePlanDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanDesc\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanPriority {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanTrade.TradePlanPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanPriority\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanPriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TradePlanCompleted {
                get {
                    try {
                        return ((bool)(this[this.tabletblTradePlanTrade.TradePlanCompletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanCompleted\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanCompletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanNote {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlanTrade.TradePlanNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanNote\' in table \'tblTradePlanTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanTrade.TradePlanNoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tabletblTradePlanTrade.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanIdNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradePlanIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanIdNull() {
                this[this.tabletblTradePlanTrade.TradePlanIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanDescNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradePlanDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanDescNull() {
                this[this.tabletblTradePlanTrade.TradePlanDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanPriorityNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradePlanPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanPriorityNull() {
                this[this.tabletblTradePlanTrade.TradePlanPriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanCompletedNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradePlanCompletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanCompletedNull() {
                this[this.tabletblTradePlanTrade.TradePlanCompletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanNoteNull() {
                return this.IsNull(this.tabletblTradePlanTrade.TradePlanNoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanNoteNull() {
                this[this.tabletblTradePlanTrade.TradePlanNoteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTradePlanRuleTradeRow : global::System.Data.DataRow {
            
            private tblTradePlanRuleTradeDataTable tabletblTradePlanRuleTrade;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanRuleTradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradePlanRuleTrade = ((tblTradePlanRuleTradeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanRuleTradeId {
                get {
                    return ((int)(this[this.tabletblTradePlanRuleTrade.TradePlanRuleTradeIdColumn]));
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanRuleTradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanRuleId {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanRuleTrade.TradePlanRuleIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleId\' in table \'tblTradePlanRuleTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanRuleIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanTradeId {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanRuleTrade.TradePlanTradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanTradeId\' in table \'tblTradePlanRuleTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanTradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanRuleDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlanRuleTrade.TradePlanRuleDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleDesc\' in table \'tblTradePlanRuleTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanRuleDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanRuleOrder {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanRuleTrade.TradePlanRuleOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleOrder\' in table \'tblTradePlanRuleTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanRuleOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TradePlanRuleCompleted {
                get {
                    try {
                        return ((bool)(this[this.tabletblTradePlanRuleTrade.TradePlanRuleCompletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleCompleted\' in table \'tblTradePlanRuleTrade\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRuleTrade.TradePlanRuleCompletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleIdNull() {
                return this.IsNull(this.tabletblTradePlanRuleTrade.TradePlanRuleIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleIdNull() {
                this[this.tabletblTradePlanRuleTrade.TradePlanRuleIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanTradeIdNull() {
                return this.IsNull(this.tabletblTradePlanRuleTrade.TradePlanTradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanTradeIdNull() {
                this[this.tabletblTradePlanRuleTrade.TradePlanTradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleDescNull() {
                return this.IsNull(this.tabletblTradePlanRuleTrade.TradePlanRuleDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleDescNull() {
                this[this.tabletblTradePlanRuleTrade.TradePlanRuleDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleOrderNull() {
                return this.IsNull(this.tabletblTradePlanRuleTrade.TradePlanRuleOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleOrderNull() {
                this[this.tabletblTradePlanRuleTrade.TradePlanRuleOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleCompletedNull() {
                return this.IsNull(this.tabletblTradePlanRuleTrade.TradePlanRuleCompletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleCompletedNull() {
                this[this.tabletblTradePlanRuleTrade.TradePlanRuleCompletedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblFinancialGoalRow : global::System.Data.DataRow {
            
            private tblFinancialGoalDataTable tabletblFinancialGoal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFinancialGoalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblFinancialGoal = ((tblFinancialGoalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FinancialGoalId {
                get {
                    return ((int)(this[this.tabletblFinancialGoal.FinancialGoalIdColumn]));
                }
                set {
                    this[this.tabletblFinancialGoal.FinancialGoalIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FinancialGoalDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblFinancialGoal.FinancialGoalDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinancialGoalDesc\' in table \'tblFinancialGoal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFinancialGoal.FinancialGoalDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GoalPriority {
                get {
                    try {
                        return ((int)(this[this.tabletblFinancialGoal.GoalPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoalPriority\' in table \'tblFinancialGoal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFinancialGoal.GoalPriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool GoalReached {
                get {
                    try {
                        return ((bool)(this[this.tabletblFinancialGoal.GoalReachedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoalReached\' in table \'tblFinancialGoal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFinancialGoal.GoalReachedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime GoalTargetDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblFinancialGoal.GoalTargetDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoalTargetDate\' in table \'tblFinancialGoal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFinancialGoal.GoalTargetDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinancialGoalDescNull() {
                return this.IsNull(this.tabletblFinancialGoal.FinancialGoalDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinancialGoalDescNull() {
                this[this.tabletblFinancialGoal.FinancialGoalDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoalPriorityNull() {
                return this.IsNull(this.tabletblFinancialGoal.GoalPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoalPriorityNull() {
                this[this.tabletblFinancialGoal.GoalPriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoalReachedNull() {
                return this.IsNull(this.tabletblFinancialGoal.GoalReachedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoalReachedNull() {
                this[this.tabletblFinancialGoal.GoalReachedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoalTargetDateNull() {
                return this.IsNull(this.tabletblFinancialGoal.GoalTargetDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoalTargetDateNull() {
                this[this.tabletblFinancialGoal.GoalTargetDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblIndicatorTypesRow : global::System.Data.DataRow {
            
            private tblIndicatorTypesDataTable tabletblIndicatorTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblIndicatorTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblIndicatorTypes = ((tblIndicatorTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IndicatorId {
                get {
                    return ((int)(this[this.tabletblIndicatorTypes.IndicatorIdColumn]));
                }
                set {
                    this[this.tabletblIndicatorTypes.IndicatorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName {
                get {
                    try {
                        return ((string)(this[this.tabletblIndicatorTypes.IndicatorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName\' in table \'tblIndicatorTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblIndicatorTypes.IndicatorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdicatorType {
                get {
                    try {
                        return ((int)(this[this.tabletblIndicatorTypes.IdicatorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdicatorType\' in table \'tblIndicatorTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblIndicatorTypes.IdicatorTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblIndicatorTypes.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblIndicatorTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblIndicatorTypes.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorNameNull() {
                return this.IsNull(this.tabletblIndicatorTypes.IndicatorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorNameNull() {
                this[this.tabletblIndicatorTypes.IndicatorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdicatorTypeNull() {
                return this.IsNull(this.tabletblIndicatorTypes.IdicatorTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblIndicatorTypes.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblIndicatorTypes.OrderNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblAccountRow : global::System.Data.DataRow {
            
            private tblAccountDataTable tabletblAccount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAccountRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblAccount = ((tblAccountDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    return ((int)(this[this.tabletblAccount.AccountIdColumn]));
                }
                set {
                    this[this.tabletblAccount.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tabletblAccount.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tabletblAccount.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountBroker {
                get {
                    try {
                        return ((string)(this[this.tabletblAccount.AccountBrokerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountBroker\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.AccountBrokerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblAccount.AccountDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountDesc\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.AccountDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PrimaryAccount {
                get {
                    try {
                        return ((bool)(this[this.tabletblAccount.PrimaryAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryAccount\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.PrimaryAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AccountIsActive {
                get {
                    try {
                        return ((bool)(this[this.tabletblAccount.AccountIsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountIsActive\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.AccountIsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblAccount.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DefaultCommission {
                get {
                    try {
                        return ((decimal)(this[this.tabletblAccount.DefaultCommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultCommission\' in table \'tblAccount\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccount.DefaultCommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tabletblAccount.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tabletblAccount.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tabletblAccount.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tabletblAccount.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountBrokerNull() {
                return this.IsNull(this.tabletblAccount.AccountBrokerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountBrokerNull() {
                this[this.tabletblAccount.AccountBrokerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountDescNull() {
                return this.IsNull(this.tabletblAccount.AccountDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountDescNull() {
                this[this.tabletblAccount.AccountDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimaryAccountNull() {
                return this.IsNull(this.tabletblAccount.PrimaryAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimaryAccountNull() {
                this[this.tabletblAccount.PrimaryAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIsActiveNull() {
                return this.IsNull(this.tabletblAccount.AccountIsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIsActiveNull() {
                this[this.tabletblAccount.AccountIsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblAccount.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblAccount.OrderNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultCommissionNull() {
                return this.IsNull(this.tabletblAccount.DefaultCommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultCommissionNull() {
                this[this.tabletblAccount.DefaultCommissionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblJournalSortRow : global::System.Data.DataRow {
            
            private tblJournalSortDataTable tabletblJournalSort;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblJournalSortRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblJournalSort = ((tblJournalSortDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JournalSortId {
                get {
                    return ((int)(this[this.tabletblJournalSort.JournalSortIdColumn]));
                }
                set {
                    this[this.tabletblJournalSort.JournalSortIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblJournalSort.ColumnDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnDesc\' in table \'tblJournalSort\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblJournalSort.ColumnDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnName {
                get {
                    try {
                        return ((string)(this[this.tabletblJournalSort.ColumnNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnName\' in table \'tblJournalSort\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblJournalSort.ColumnNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SortDirection {
                get {
                    try {
                        return ((string)(this[this.tabletblJournalSort.SortDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SortDirection\' in table \'tblJournalSort\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblJournalSort.SortDirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnDescNull() {
                return this.IsNull(this.tabletblJournalSort.ColumnDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnDescNull() {
                this[this.tabletblJournalSort.ColumnDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnNameNull() {
                return this.IsNull(this.tabletblJournalSort.ColumnNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnNameNull() {
                this[this.tabletblJournalSort.ColumnNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortDirectionNull() {
                return this.IsNull(this.tabletblJournalSort.SortDirectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortDirectionNull() {
                this[this.tabletblJournalSort.SortDirectionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblReportTypeRow : global::System.Data.DataRow {
            
            private tblReportTypeDataTable tabletblReportType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReportTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblReportType = ((tblReportTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReportId {
                get {
                    return ((int)(this[this.tabletblReportType.ReportIdColumn]));
                }
                set {
                    this[this.tabletblReportType.ReportIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportName {
                get {
                    try {
                        return ((string)(this[this.tabletblReportType.ReportNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportName\' in table \'tblReportType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReportType.ReportNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportFile {
                get {
                    try {
                        return ((string)(this[this.tabletblReportType.ReportFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportFile\' in table \'tblReportType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReportType.ReportFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportTable {
                get {
                    try {
                        return ((string)(this[this.tabletblReportType.ReportTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportTable\' in table \'tblReportType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReportType.ReportTableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblReportType.ReportDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportDesc\' in table \'tblReportType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReportType.ReportDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblReportType.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblReportType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReportType.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportNameNull() {
                return this.IsNull(this.tabletblReportType.ReportNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportNameNull() {
                this[this.tabletblReportType.ReportNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportFileNull() {
                return this.IsNull(this.tabletblReportType.ReportFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportFileNull() {
                this[this.tabletblReportType.ReportFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportTableNull() {
                return this.IsNull(this.tabletblReportType.ReportTableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportTableNull() {
                this[this.tabletblReportType.ReportTableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportDescNull() {
                return this.IsNull(this.tabletblReportType.ReportDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportDescNull() {
                this[this.tabletblReportType.ReportDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblReportType.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblReportType.OrderNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblImportExportDataFileRow : global::System.Data.DataRow {
            
            private tblImportExportDataFileDataTable tabletblImportExportDataFile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblImportExportDataFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblImportExportDataFile = ((tblImportExportDataFileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImportExportDataFileId {
                get {
                    return ((int)(this[this.tabletblImportExportDataFile.ImportExportDataFileIdColumn]));
                }
                set {
                    this[this.tabletblImportExportDataFile.ImportExportDataFileIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImportExportDataId {
                get {
                    try {
                        return ((int)(this[this.tabletblImportExportDataFile.ImportExportDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportExportDataId\' in table \'tblImportExportDataFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblImportExportDataFile.ImportExportDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnName {
                get {
                    try {
                        return ((string)(this[this.tabletblImportExportDataFile.ColumnNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnName\' in table \'tblImportExportDataFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblImportExportDataFile.ColumnNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblImportExportDataFile.ColumnDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnDesc\' in table \'tblImportExportDataFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblImportExportDataFile.ColumnDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColumnNumber {
                get {
                    try {
                        return ((int)(this[this.tabletblImportExportDataFile.ColumnNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnNumber\' in table \'tblImportExportDataFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblImportExportDataFile.ColumnNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColumnStartPos {
                get {
                    try {
                        return ((int)(this[this.tabletblImportExportDataFile.ColumnStartPosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnStartPos\' in table \'tblImportExportDataFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblImportExportDataFile.ColumnStartPosColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImportExportDataIdNull() {
                return this.IsNull(this.tabletblImportExportDataFile.ImportExportDataIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImportExportDataIdNull() {
                this[this.tabletblImportExportDataFile.ImportExportDataIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnNameNull() {
                return this.IsNull(this.tabletblImportExportDataFile.ColumnNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnNameNull() {
                this[this.tabletblImportExportDataFile.ColumnNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnDescNull() {
                return this.IsNull(this.tabletblImportExportDataFile.ColumnDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnDescNull() {
                this[this.tabletblImportExportDataFile.ColumnDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnNumberNull() {
                return this.IsNull(this.tabletblImportExportDataFile.ColumnNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnNumberNull() {
                this[this.tabletblImportExportDataFile.ColumnNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnStartPosNull() {
                return this.IsNull(this.tabletblImportExportDataFile.ColumnStartPosColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnStartPosNull() {
                this[this.tabletblImportExportDataFile.ColumnStartPosColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTradeColumnsRow : global::System.Data.DataRow {
            
            private tblTradeColumnsDataTable tabletblTradeColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeColumnsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradeColumns = ((tblTradeColumnsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnName {
                get {
                    return ((string)(this[this.tabletblTradeColumns.ColumnNameColumn]));
                }
                set {
                    this[this.tabletblTradeColumns.ColumnNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradeColumns.ColumnDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnDesc\' in table \'tblTradeColumns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradeColumns.ColumnDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColumnOrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblTradeColumns.ColumnOrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnOrderNum\' in table \'tblTradeColumns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradeColumns.ColumnOrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnDescNull() {
                return this.IsNull(this.tabletblTradeColumns.ColumnDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnDescNull() {
                this[this.tabletblTradeColumns.ColumnDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnOrderNumNull() {
                return this.IsNull(this.tabletblTradeColumns.ColumnOrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnOrderNumNull() {
                this[this.tabletblTradeColumns.ColumnOrderNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWatchColumnsRow : global::System.Data.DataRow {
            
            private tblWatchColumnsDataTable tabletblWatchColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchColumnsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWatchColumns = ((tblWatchColumnsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnName {
                get {
                    return ((string)(this[this.tabletblWatchColumns.ColumnNameColumn]));
                }
                set {
                    this[this.tabletblWatchColumns.ColumnNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblWatchColumns.ColumnDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnDesc\' in table \'tblWatchColumns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchColumns.ColumnDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColumnOrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblWatchColumns.ColumnOrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnOrderNum\' in table \'tblWatchColumns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchColumns.ColumnOrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnDescNull() {
                return this.IsNull(this.tabletblWatchColumns.ColumnDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnDescNull() {
                this[this.tabletblWatchColumns.ColumnDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnOrderNumNull() {
                return this.IsNull(this.tabletblWatchColumns.ColumnOrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnOrderNumNull() {
                this[this.tabletblWatchColumns.ColumnOrderNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AnalyzeWatchResultsRow : global::System.Data.DataRow {
            
            private AnalyzeWatchResultsDataTable tableAnalyzeWatchResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnalyzeWatchResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnalyzeWatchResults = ((AnalyzeWatchResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableAnalyzeWatchResults.DateColumn]));
                }
                set {
                    this[this.tableAnalyzeWatchResults.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAnalyzeWatchResults.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalCount {
                get {
                    try {
                        return ((int)(this[this.tableAnalyzeWatchResults.TotalCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCount\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.TotalCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WatchPriceDayTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchResults.WatchPriceDayTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WatchPriceDayTotal\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.WatchPriceDayTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WatchPriceStartTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchResults.WatchPriceStartTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WatchPriceStartTotal\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.WatchPriceStartTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WactchReturnPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchResults.WactchReturnPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WactchReturnPercent\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.WactchReturnPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WactchReturnPercentAvg {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchResults.WactchReturnPercentAvgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WactchReturnPercentAvg\' in table \'AnalyzeWatchResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchResults.WactchReturnPercentAvgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAnalyzeWatchResults.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCountNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.TotalCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCountNull() {
                this[this.tableAnalyzeWatchResults.TotalCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchPriceDayTotalNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.WatchPriceDayTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchPriceDayTotalNull() {
                this[this.tableAnalyzeWatchResults.WatchPriceDayTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchPriceStartTotalNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.WatchPriceStartTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchPriceStartTotalNull() {
                this[this.tableAnalyzeWatchResults.WatchPriceStartTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWactchReturnPercentNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.WactchReturnPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWactchReturnPercentNull() {
                this[this.tableAnalyzeWatchResults.WactchReturnPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWactchReturnPercentAvgNull() {
                return this.IsNull(this.tableAnalyzeWatchResults.WactchReturnPercentAvgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWactchReturnPercentAvgNull() {
                this[this.tableAnalyzeWatchResults.WactchReturnPercentAvgColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AnalyzeWatchStockRow : global::System.Data.DataRow {
            
            private AnalyzeWatchStockDataTable tableAnalyzeWatchStock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnalyzeWatchStockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnalyzeWatchStock = ((AnalyzeWatchStockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tableAnalyzeWatchStock.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PriceOnStartDate {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchStock.PriceOnStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceOnStartDate\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.PriceOnStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PriceOnEndDate {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchStock.PriceOnEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceOnEndDate\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.PriceOnEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartAnalyzeOnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAnalyzeWatchStock.StartAnalyzeOnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartAnalyzeOnDate\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.StartAnalyzeOnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndAnalyzeOnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAnalyzeWatchStock.EndAnalyzeOnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndAnalyzeOnDate\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.EndAnalyzeOnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PercentReturn {
                get {
                    try {
                        return ((decimal)(this[this.tableAnalyzeWatchStock.PercentReturnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentReturn\' in table \'AnalyzeWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnalyzeWatchStock.PercentReturnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tableAnalyzeWatchStock.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceOnStartDateNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.PriceOnStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceOnStartDateNull() {
                this[this.tableAnalyzeWatchStock.PriceOnStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceOnEndDateNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.PriceOnEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceOnEndDateNull() {
                this[this.tableAnalyzeWatchStock.PriceOnEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartAnalyzeOnDateNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.StartAnalyzeOnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartAnalyzeOnDateNull() {
                this[this.tableAnalyzeWatchStock.StartAnalyzeOnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndAnalyzeOnDateNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.EndAnalyzeOnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndAnalyzeOnDateNull() {
                this[this.tableAnalyzeWatchStock.EndAnalyzeOnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentReturnNull() {
                return this.IsNull(this.tableAnalyzeWatchStock.PercentReturnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentReturnNull() {
                this[this.tableAnalyzeWatchStock.PercentReturnColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptProfitSummaryRow : global::System.Data.DataRow {
            
            private rptProfitSummaryDataTable tablerptProfitSummary;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptProfitSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptProfitSummary = ((rptProfitSummaryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tablerptProfitSummary.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tablerptProfitSummary.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tablerptProfitSummary.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tablerptProfitSummary.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptProfitSummary.EntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntryDate\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.EntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptProfitSummary.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptProfitSummary.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Symbol {
                get {
                    try {
                        return ((string)(this[this.tablerptProfitSummary.SymbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Symbol\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.SymbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PositionTypeDesc {
                get {
                    try {
                        return ((string)(this[this.tablerptProfitSummary.PositionTypeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeDesc\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.PositionTypeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StrikePrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.StrikePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikePrice\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.StrikePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Commission {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.CommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Commission\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.CommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.CurrentPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentPrice\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.CurrentPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptProfitSummary.ExitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitPrice\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.ExitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeMonth {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.StrikeMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeMonth\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.StrikeMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeYear {
                get {
                    try {
                        return ((int)(this[this.tablerptProfitSummary.StrikeYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeYear\' in table \'rptProfitSummary\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptProfitSummary.StrikeYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tablerptProfitSummary.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tablerptProfitSummary.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tablerptProfitSummary.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tablerptProfitSummary.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tablerptProfitSummary.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tablerptProfitSummary.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tablerptProfitSummary.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tablerptProfitSummary.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tablerptProfitSummary.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tablerptProfitSummary.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tablerptProfitSummary.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tablerptProfitSummary.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tablerptProfitSummary.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tablerptProfitSummary.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tablerptProfitSummary.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tablerptProfitSummary.ReturnPctColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryDateNull() {
                return this.IsNull(this.tablerptProfitSummary.EntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryDateNull() {
                this[this.tablerptProfitSummary.EntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tablerptProfitSummary.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tablerptProfitSummary.ExitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tablerptProfitSummary.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tablerptProfitSummary.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNull() {
                return this.IsNull(this.tablerptProfitSummary.SymbolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNull() {
                this[this.tablerptProfitSummary.SymbolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeDescNull() {
                return this.IsNull(this.tablerptProfitSummary.PositionTypeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeDescNull() {
                this[this.tablerptProfitSummary.PositionTypeDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tablerptProfitSummary.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tablerptProfitSummary.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tablerptProfitSummary.OpenPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenPriceNull() {
                this[this.tablerptProfitSummary.OpenPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikePriceNull() {
                return this.IsNull(this.tablerptProfitSummary.StrikePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikePriceNull() {
                this[this.tablerptProfitSummary.StrikePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionNull() {
                return this.IsNull(this.tablerptProfitSummary.CommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionNull() {
                this[this.tablerptProfitSummary.CommissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPriceNull() {
                return this.IsNull(this.tablerptProfitSummary.CurrentPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPriceNull() {
                this[this.tablerptProfitSummary.CurrentPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitPriceNull() {
                return this.IsNull(this.tablerptProfitSummary.ExitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitPriceNull() {
                this[this.tablerptProfitSummary.ExitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeMonthNull() {
                return this.IsNull(this.tablerptProfitSummary.StrikeMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeMonthNull() {
                this[this.tablerptProfitSummary.StrikeMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeYearNull() {
                return this.IsNull(this.tablerptProfitSummary.StrikeYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeYearNull() {
                this[this.tablerptProfitSummary.StrikeYearColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptTradingPercentsRow : global::System.Data.DataRow {
            
            private rptTradingPercentsDataTable tablerptTradingPercents;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptTradingPercentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptTradingPercents = ((rptTradingPercentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradingPercents.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tablerptTradingPercents.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradingPercents.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradingPercents.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptTradingPercents.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CreditTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptTradingPercents.CreditTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreditTrade\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.CreditTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrategyId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradingPercents.StrategyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyId\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.StrategyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tablerptTradingPercents.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradingPercents.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tablerptTradingPercents.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'rptTradingPercents\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradingPercents.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tablerptTradingPercents.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tablerptTradingPercents.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tablerptTradingPercents.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tablerptTradingPercents.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tablerptTradingPercents.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tablerptTradingPercents.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tablerptTradingPercents.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tablerptTradingPercents.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tablerptTradingPercents.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tablerptTradingPercents.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditTradeNull() {
                return this.IsNull(this.tablerptTradingPercents.CreditTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditTradeNull() {
                this[this.tablerptTradingPercents.CreditTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyIdNull() {
                return this.IsNull(this.tablerptTradingPercents.StrategyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyIdNull() {
                this[this.tablerptTradingPercents.StrategyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tablerptTradingPercents.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tablerptTradingPercents.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tablerptTradingPercents.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tablerptTradingPercents.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tablerptTradingPercents.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tablerptTradingPercents.ReturnPctColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptEvaluateFailureRow : global::System.Data.DataRow {
            
            private rptEvaluateFailureDataTable tablerptEvaluateFailure;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptEvaluateFailureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptEvaluateFailure = ((rptEvaluateFailureDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tablerptEvaluateFailure.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptEvaluateFailure.EntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntryDate\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.EntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptEvaluateFailure.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptEvaluateFailure.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Symbol {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.SymbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Symbol\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.SymbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PositionTypeDesc {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.PositionTypeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeDesc\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.PositionTypeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StrikePrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.StrikePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikePrice\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.StrikePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Commission {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.CommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Commission\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.CommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.CurrentPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentPrice\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.CurrentPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateFailure.ExitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitPrice\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ExitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeMonth {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.StrikeMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeMonth\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.StrikeMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeYear {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateFailure.StrikeYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeYear\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.StrikeYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForTrade {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.ReasonForTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForTrade\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ReasonForTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForExit {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.ReasonForExitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForExit\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.ReasonForExitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName1 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IndicatorName1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName1\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IndicatorName1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncicatorValue1 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IncicatorValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncicatorValue1\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IncicatorValue1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName2 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IndicatorName2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName2\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IndicatorName2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue2 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IndicatorValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue2\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IndicatorValue2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName3 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IndicatorName3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName3\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IndicatorName3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue3 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateFailure.IndicatorValue3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue3\' in table \'rptEvaluateFailure\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateFailure.IndicatorValue3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tablerptEvaluateFailure.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tablerptEvaluateFailure.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tablerptEvaluateFailure.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tablerptEvaluateFailure.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tablerptEvaluateFailure.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tablerptEvaluateFailure.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tablerptEvaluateFailure.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tablerptEvaluateFailure.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tablerptEvaluateFailure.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tablerptEvaluateFailure.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tablerptEvaluateFailure.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tablerptEvaluateFailure.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tablerptEvaluateFailure.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tablerptEvaluateFailure.ReturnPctColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryDateNull() {
                return this.IsNull(this.tablerptEvaluateFailure.EntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryDateNull() {
                this[this.tablerptEvaluateFailure.EntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tablerptEvaluateFailure.ExitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tablerptEvaluateFailure.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tablerptEvaluateFailure.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNull() {
                return this.IsNull(this.tablerptEvaluateFailure.SymbolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNull() {
                this[this.tablerptEvaluateFailure.SymbolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeDescNull() {
                return this.IsNull(this.tablerptEvaluateFailure.PositionTypeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeDescNull() {
                this[this.tablerptEvaluateFailure.PositionTypeDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tablerptEvaluateFailure.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tablerptEvaluateFailure.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tablerptEvaluateFailure.OpenPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenPriceNull() {
                this[this.tablerptEvaluateFailure.OpenPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikePriceNull() {
                return this.IsNull(this.tablerptEvaluateFailure.StrikePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikePriceNull() {
                this[this.tablerptEvaluateFailure.StrikePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionNull() {
                return this.IsNull(this.tablerptEvaluateFailure.CommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionNull() {
                this[this.tablerptEvaluateFailure.CommissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPriceNull() {
                return this.IsNull(this.tablerptEvaluateFailure.CurrentPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPriceNull() {
                this[this.tablerptEvaluateFailure.CurrentPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitPriceNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ExitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitPriceNull() {
                this[this.tablerptEvaluateFailure.ExitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeMonthNull() {
                return this.IsNull(this.tablerptEvaluateFailure.StrikeMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeMonthNull() {
                this[this.tablerptEvaluateFailure.StrikeMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeYearNull() {
                return this.IsNull(this.tablerptEvaluateFailure.StrikeYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeYearNull() {
                this[this.tablerptEvaluateFailure.StrikeYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForTradeNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ReasonForTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForTradeNull() {
                this[this.tablerptEvaluateFailure.ReasonForTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForExitNull() {
                return this.IsNull(this.tablerptEvaluateFailure.ReasonForExitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForExitNull() {
                this[this.tablerptEvaluateFailure.ReasonForExitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName1Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IndicatorName1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName1Null() {
                this[this.tablerptEvaluateFailure.IndicatorName1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncicatorValue1Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IncicatorValue1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncicatorValue1Null() {
                this[this.tablerptEvaluateFailure.IncicatorValue1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName2Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IndicatorName2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName2Null() {
                this[this.tablerptEvaluateFailure.IndicatorName2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue2Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IndicatorValue2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue2Null() {
                this[this.tablerptEvaluateFailure.IndicatorValue2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName3Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IndicatorName3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName3Null() {
                this[this.tablerptEvaluateFailure.IndicatorName3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue3Null() {
                return this.IsNull(this.tablerptEvaluateFailure.IndicatorValue3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue3Null() {
                this[this.tablerptEvaluateFailure.IndicatorValue3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptEvaluateSuccessRow : global::System.Data.DataRow {
            
            private rptEvaluateSuccessDataTable tablerptEvaluateSuccess;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptEvaluateSuccessRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptEvaluateSuccess = ((rptEvaluateSuccessDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tablerptEvaluateSuccess.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptEvaluateSuccess.EntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntryDate\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.EntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptEvaluateSuccess.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptEvaluateSuccess.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Symbol {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.SymbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Symbol\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.SymbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PositionTypeDesc {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.PositionTypeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeDesc\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.PositionTypeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StrikePrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.StrikePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikePrice\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.StrikePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Commission {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.CommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Commission\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.CommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.CurrentPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentPrice\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.CurrentPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptEvaluateSuccess.ExitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitPrice\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ExitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeMonth {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.StrikeMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeMonth\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.StrikeMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeYear {
                get {
                    try {
                        return ((int)(this[this.tablerptEvaluateSuccess.StrikeYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeYear\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.StrikeYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForTrade {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.ReasonForTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForTrade\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ReasonForTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonForExit {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.ReasonForExitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonForExit\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.ReasonForExitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName1 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IndicatorName1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName1\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IndicatorName1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncicatorValue1 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IncicatorValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncicatorValue1\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IncicatorValue1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName2 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IndicatorName2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName2\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IndicatorName2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue2 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IndicatorValue2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue2\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IndicatorValue2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorName3 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IndicatorName3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorName3\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IndicatorName3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndicatorValue3 {
                get {
                    try {
                        return ((string)(this[this.tablerptEvaluateSuccess.IndicatorValue3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorValue3\' in table \'rptEvaluateSuccess\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptEvaluateSuccess.IndicatorValue3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tablerptEvaluateSuccess.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tablerptEvaluateSuccess.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tablerptEvaluateSuccess.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tablerptEvaluateSuccess.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tablerptEvaluateSuccess.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tablerptEvaluateSuccess.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tablerptEvaluateSuccess.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tablerptEvaluateSuccess.ReturnPctColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryDateNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.EntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryDateNull() {
                this[this.tablerptEvaluateSuccess.EntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tablerptEvaluateSuccess.ExitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tablerptEvaluateSuccess.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.SymbolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNull() {
                this[this.tablerptEvaluateSuccess.SymbolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeDescNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.PositionTypeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeDescNull() {
                this[this.tablerptEvaluateSuccess.PositionTypeDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tablerptEvaluateSuccess.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.OpenPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenPriceNull() {
                this[this.tablerptEvaluateSuccess.OpenPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikePriceNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.StrikePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikePriceNull() {
                this[this.tablerptEvaluateSuccess.StrikePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.CommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionNull() {
                this[this.tablerptEvaluateSuccess.CommissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPriceNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.CurrentPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPriceNull() {
                this[this.tablerptEvaluateSuccess.CurrentPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitPriceNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ExitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitPriceNull() {
                this[this.tablerptEvaluateSuccess.ExitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeMonthNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.StrikeMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeMonthNull() {
                this[this.tablerptEvaluateSuccess.StrikeMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeYearNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.StrikeYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeYearNull() {
                this[this.tablerptEvaluateSuccess.StrikeYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForTradeNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ReasonForTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForTradeNull() {
                this[this.tablerptEvaluateSuccess.ReasonForTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonForExitNull() {
                return this.IsNull(this.tablerptEvaluateSuccess.ReasonForExitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonForExitNull() {
                this[this.tablerptEvaluateSuccess.ReasonForExitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName1Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IndicatorName1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName1Null() {
                this[this.tablerptEvaluateSuccess.IndicatorName1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncicatorValue1Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IncicatorValue1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncicatorValue1Null() {
                this[this.tablerptEvaluateSuccess.IncicatorValue1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName2Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IndicatorName2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName2Null() {
                this[this.tablerptEvaluateSuccess.IndicatorName2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue2Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IndicatorValue2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue2Null() {
                this[this.tablerptEvaluateSuccess.IndicatorValue2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorName3Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IndicatorName3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorName3Null() {
                this[this.tablerptEvaluateSuccess.IndicatorName3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndicatorValue3Null() {
                return this.IsNull(this.tablerptEvaluateSuccess.IndicatorValue3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndicatorValue3Null() {
                this[this.tablerptEvaluateSuccess.IndicatorValue3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptStockActivityRow : global::System.Data.DataRow {
            
            private rptStockActivityDataTable tablerptStockActivity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptStockActivityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptStockActivity = ((rptStockActivityDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockName {
                get {
                    try {
                        return ((string)(this[this.tablerptStockActivity.StockNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockName\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.StockNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tablerptStockActivity.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatched {
                get {
                    try {
                        return ((bool)(this[this.tablerptStockActivity.IsWatchedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWatched\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.IsWatchedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tablerptStockActivity.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PriceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptStockActivity.PriceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceDate\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.PriceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnRange {
                get {
                    try {
                        return ((string)(this[this.tablerptStockActivity.AnnRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnRange\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.AnnRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Earnings {
                get {
                    try {
                        return ((decimal)(this[this.tablerptStockActivity.EarningsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Earnings\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.EarningsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PE {
                get {
                    try {
                        return ((decimal)(this[this.tablerptStockActivity.PEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PE\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.PEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WatchName {
                get {
                    try {
                        return ((string)(this[this.tablerptStockActivity.WatchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WatchName\' in table \'rptStockActivity\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptStockActivity.WatchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockNameNull() {
                return this.IsNull(this.tablerptStockActivity.StockNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockNameNull() {
                this[this.tablerptStockActivity.StockNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tablerptStockActivity.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tablerptStockActivity.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWatchedNull() {
                return this.IsNull(this.tablerptStockActivity.IsWatchedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWatchedNull() {
                this[this.tablerptStockActivity.IsWatchedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tablerptStockActivity.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tablerptStockActivity.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceDateNull() {
                return this.IsNull(this.tablerptStockActivity.PriceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceDateNull() {
                this[this.tablerptStockActivity.PriceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnRangeNull() {
                return this.IsNull(this.tablerptStockActivity.AnnRangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnRangeNull() {
                this[this.tablerptStockActivity.AnnRangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarningsNull() {
                return this.IsNull(this.tablerptStockActivity.EarningsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarningsNull() {
                this[this.tablerptStockActivity.EarningsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPENull() {
                return this.IsNull(this.tablerptStockActivity.PEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPENull() {
                this[this.tablerptStockActivity.PEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchNameNull() {
                return this.IsNull(this.tablerptStockActivity.WatchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchNameNull() {
                this[this.tablerptStockActivity.WatchNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptTradesGeneralRow : global::System.Data.DataRow {
            
            private rptTradesGeneralDataTable tablerptTradesGeneral;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rptTradesGeneralRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerptTradesGeneral = ((rptTradesGeneralDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.AccountIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountId\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.AccountIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    try {
                        return ((string)(this[this.tablerptTradesGeneral.AccountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountName\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.AccountTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountTypeId\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.AccountTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tablerptTradesGeneral.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tablerptTradesGeneral.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Profit {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.ProfitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profit\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.ProfitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnPct {
                get {
                    try {
                        return ((double)(this[this.tablerptTradesGeneral.ReturnPctColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReturnPct\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.ReturnPctColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptTradesGeneral.EntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntryDate\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.EntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablerptTradesGeneral.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebitTrade {
                get {
                    try {
                        return ((bool)(this[this.tablerptTradesGeneral.DebitTradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DebitTrade\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.DebitTradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Symbol {
                get {
                    try {
                        return ((string)(this[this.tablerptTradesGeneral.SymbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Symbol\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.SymbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PositionTypeDesc {
                get {
                    try {
                        return ((string)(this[this.tablerptTradesGeneral.PositionTypeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeDesc\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.PositionTypeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StrikePrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.StrikePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikePrice\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.StrikePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Commission {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.CommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Commission\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.CommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.CurrentPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentPrice\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.CurrentPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablerptTradesGeneral.ExitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitPrice\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.ExitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeMonth {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.StrikeMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeMonth\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.StrikeMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeYear {
                get {
                    try {
                        return ((int)(this[this.tablerptTradesGeneral.StrikeYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeYear\' in table \'rptTradesGeneral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablerptTradesGeneral.StrikeYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIdNull() {
                return this.IsNull(this.tablerptTradesGeneral.AccountIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIdNull() {
                this[this.tablerptTradesGeneral.AccountIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountNameNull() {
                return this.IsNull(this.tablerptTradesGeneral.AccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountNameNull() {
                this[this.tablerptTradesGeneral.AccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeIdNull() {
                return this.IsNull(this.tablerptTradesGeneral.AccountTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeIdNull() {
                this[this.tablerptTradesGeneral.AccountTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tablerptTradesGeneral.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tablerptTradesGeneral.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tablerptTradesGeneral.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tablerptTradesGeneral.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tablerptTradesGeneral.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tablerptTradesGeneral.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfitNull() {
                return this.IsNull(this.tablerptTradesGeneral.ProfitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfitNull() {
                this[this.tablerptTradesGeneral.ProfitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnPctNull() {
                return this.IsNull(this.tablerptTradesGeneral.ReturnPctColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnPctNull() {
                this[this.tablerptTradesGeneral.ReturnPctColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntryDateNull() {
                return this.IsNull(this.tablerptTradesGeneral.EntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntryDateNull() {
                this[this.tablerptTradesGeneral.EntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tablerptTradesGeneral.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tablerptTradesGeneral.ExitDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebitTradeNull() {
                return this.IsNull(this.tablerptTradesGeneral.DebitTradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDebitTradeNull() {
                this[this.tablerptTradesGeneral.DebitTradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNull() {
                return this.IsNull(this.tablerptTradesGeneral.SymbolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNull() {
                this[this.tablerptTradesGeneral.SymbolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeDescNull() {
                return this.IsNull(this.tablerptTradesGeneral.PositionTypeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeDescNull() {
                this[this.tablerptTradesGeneral.PositionTypeDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tablerptTradesGeneral.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tablerptTradesGeneral.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tablerptTradesGeneral.OpenPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenPriceNull() {
                this[this.tablerptTradesGeneral.OpenPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikePriceNull() {
                return this.IsNull(this.tablerptTradesGeneral.StrikePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikePriceNull() {
                this[this.tablerptTradesGeneral.StrikePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionNull() {
                return this.IsNull(this.tablerptTradesGeneral.CommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionNull() {
                this[this.tablerptTradesGeneral.CommissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPriceNull() {
                return this.IsNull(this.tablerptTradesGeneral.CurrentPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPriceNull() {
                this[this.tablerptTradesGeneral.CurrentPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitPriceNull() {
                return this.IsNull(this.tablerptTradesGeneral.ExitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitPriceNull() {
                this[this.tablerptTradesGeneral.ExitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeMonthNull() {
                return this.IsNull(this.tablerptTradesGeneral.StrikeMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeMonthNull() {
                this[this.tablerptTradesGeneral.StrikeMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeYearNull() {
                return this.IsNull(this.tablerptTradesGeneral.StrikeYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeYearNull() {
                this[this.tablerptTradesGeneral.StrikeYearColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradeRowChangeEvent : global::System.EventArgs {
            
            private tblTradeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeRowChangeEvent(tblTradeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPositionRowChangeEvent : global::System.EventArgs {
            
            private tblPositionRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRowChangeEvent(tblPositionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStockTickerRowChangeEvent : global::System.EventArgs {
            
            private tblStockTickerRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRowChangeEvent(tblStockTickerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStockTickerNotesRowChangeEvent : global::System.EventArgs {
            
            private tblStockTickerNotesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRowChangeEvent(tblStockTickerNotesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStockTickerNotesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOptionSymbolsRowChangeEvent : global::System.EventArgs {
            
            private tblOptionSymbolsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRowChangeEvent(tblOptionSymbolsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionSymbolsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWatchRowChangeEvent : global::System.EventArgs {
            
            private tblWatchRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRowChangeEvent(tblWatchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWatchStockRowChangeEvent : global::System.EventArgs {
            
            private tblWatchStockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRowChangeEvent(tblWatchStockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchStockRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOptionStrategyRowChangeEvent : global::System.EventArgs {
            
            private tblOptionStrategyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRowChangeEvent(tblOptionStrategyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOptionStrategyPositionsRowChangeEvent : global::System.EventArgs {
            
            private tblOptionStrategyPositionsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsRowChangeEvent(tblOptionStrategyPositionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOptionStrategyPositionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPositionTypeRowChangeEvent : global::System.EventArgs {
            
            private tblPositionTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRowChangeEvent(tblPositionTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPositionTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradeBiasRowChangeEvent : global::System.EventArgs {
            
            private tblTradeBiasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRowChangeEvent(tblTradeBiasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeBiasRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblVolitilityStatusRowChangeEvent : global::System.EventArgs {
            
            private tblVolitilityStatusRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRowChangeEvent(tblVolitilityStatusRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolitilityStatusRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanRowChangeEvent : global::System.EventArgs {
            
            private tblTradePlanRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRowChangeEvent(tblTradePlanRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanRuleRowChangeEvent : global::System.EventArgs {
            
            private tblTradePlanRuleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRowChangeEvent(tblTradePlanRuleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanTradeRowChangeEvent : global::System.EventArgs {
            
            private tblTradePlanTradeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRowChangeEvent(tblTradePlanTradeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanTradeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanRuleTradeRowChangeEvent : global::System.EventArgs {
            
            private tblTradePlanRuleTradeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRowChangeEvent(tblTradePlanRuleTradeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradePlanRuleTradeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLinksRowChangeEvent : global::System.EventArgs {
            
            private tblLinksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRowChangeEvent(tblLinksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLinksRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblFinancialGoalRowChangeEvent : global::System.EventArgs {
            
            private tblFinancialGoalRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRowChangeEvent(tblFinancialGoalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFinancialGoalRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblIndicatorTypesRowChangeEvent : global::System.EventArgs {
            
            private tblIndicatorTypesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRowChangeEvent(tblIndicatorTypesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblIndicatorTypesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblAccountRowChangeEvent : global::System.EventArgs {
            
            private tblAccountRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRowChangeEvent(tblAccountRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblJournalSortRowChangeEvent : global::System.EventArgs {
            
            private tblJournalSortRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRowChangeEvent(tblJournalSortRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblJournalSortRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblReportTypeRowChangeEvent : global::System.EventArgs {
            
            private tblReportTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRowChangeEvent(tblReportTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReportTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblImportExportDataFileRowChangeEvent : global::System.EventArgs {
            
            private tblImportExportDataFileRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRowChangeEvent(tblImportExportDataFileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblImportExportDataFileRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradeColumnsRowChangeEvent : global::System.EventArgs {
            
            private tblTradeColumnsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRowChangeEvent(tblTradeColumnsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeColumnsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWatchColumnsRowChangeEvent : global::System.EventArgs {
            
            private tblWatchColumnsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRowChangeEvent(tblWatchColumnsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWatchColumnsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AnalyzeWatchResultsRowChangeEvent : global::System.EventArgs {
            
            private AnalyzeWatchResultsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRowChangeEvent(AnalyzeWatchResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AnalyzeWatchStockRowChangeEvent : global::System.EventArgs {
            
            private AnalyzeWatchStockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockRowChangeEvent(AnalyzeWatchStockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnalyzeWatchStockRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptProfitSummaryRowChangeEvent : global::System.EventArgs {
            
            private rptProfitSummaryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryRowChangeEvent(rptProfitSummaryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptProfitSummaryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptTradingPercentsRowChangeEvent : global::System.EventArgs {
            
            private rptTradingPercentsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsRowChangeEvent(rptTradingPercentsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradingPercentsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptEvaluateFailureRowChangeEvent : global::System.EventArgs {
            
            private rptEvaluateFailureRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureRowChangeEvent(rptEvaluateFailureRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateFailureRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptEvaluateSuccessRowChangeEvent : global::System.EventArgs {
            
            private rptEvaluateSuccessRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessRowChangeEvent(rptEvaluateSuccessRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptEvaluateSuccessRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptStockActivityRowChangeEvent : global::System.EventArgs {
            
            private rptStockActivityRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityRowChangeEvent(rptStockActivityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptStockActivityRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptTradesGeneralRowChangeEvent : global::System.EventArgs {
            
            private rptTradesGeneralRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralRowChangeEvent(rptTradesGeneralRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rptTradesGeneralRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
    }
}

#pragma warning restore 1591
