#pragma warning disable 1591

namespace OptionsDataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OptionsAppDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblOptionStrategyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bm != null)) {
                    this.bm(this, new tblOptionStrategyRowChangeEvent(((tblOptionStrategyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblOptionStrategyRow(tblOptionStrategyRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OptionsAppDataSet ds = new OptionsAppDataSet();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblOptionStrategyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblTradeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTradeId;
            
            private global::System.Data.DataColumn columnTickerId;
            
            private global::System.Data.DataColumn columnStrategyId;
            
            private global::System.Data.DataColumn columnVirtual;
            
            private global::System.Data.DataColumn columnAccountId;
            
            private global::System.Data.DataColumn columnMaxLoss;
            
            private global::System.Data.DataColumn columnMaxGain;
            
            private global::System.Data.DataColumn columnMaxLossUnlimited;
            
            private global::System.Data.DataColumn columnMaxGainUnlimited;
            
            private global::System.Data.DataColumn columnRiskRewardRatio;
            
            private global::System.Data.DataColumn columnProfit;
            
            private global::System.Data.DataColumn columnReturnPct;
            
            private global::System.Data.DataColumn columnEnterDate;
            
            private global::System.Data.DataColumn columnExitDate;
            
            private global::System.Data.DataColumn columnStartStockPrice;
            
            private global::System.Data.DataColumn columnCurrentStockPrice;
            
            private global::System.Data.DataColumn columnTargetStockPrice;
            
            private global::System.Data.DataColumn columnEarningsReleaseDate;
            
            private global::System.Data.DataColumn columnVolitilityStatusId;
            
            private global::System.Data.DataColumn columnCreditTrade;
            
            private global::System.Data.DataColumn columnDebitTrade;
            
            private global::System.Data.DataColumn columnTotalCommision;
            
            private global::System.Data.DataColumn columnStopType;
            
            private global::System.Data.DataColumn columnStopPrice;
            
            private global::System.Data.DataColumn columnExitStrategyPrimary;
            
            private global::System.Data.DataColumn columnExitStrategySecondary;
            
            private global::System.Data.DataColumn columnReasonForTrade;
            
            private global::System.Data.DataColumn columnReasonForExit;
            
            private global::System.Data.DataColumn columnMarketTrendDow;
            
            private global::System.Data.DataColumn columnMarketTrendSP;
            
            private global::System.Data.DataColumn columnMarketTrendNas;
            
            private global::System.Data.DataColumn columnIndicatorId1;
            
            private global::System.Data.DataColumn columnIncicatorValue1;
            
            private global::System.Data.DataColumn columnIndicatorId2;
            
            private global::System.Data.DataColumn columnIndicatorValue2;
            
            private global::System.Data.DataColumn columnIndicatorId3;
            
            private global::System.Data.DataColumn columnIndicatorValue3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeDataTable() {
                this.TableName = "tblTrade";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeDataTable(global::System.Data.DataTable table) {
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
            protected tblTradeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn StrategyIdColumn {
                get {
                    return this.columnStrategyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VirtualColumn {
                get {
                    return this.columnVirtual;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountIdColumn {
                get {
                    return this.columnAccountId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLossColumn {
                get {
                    return this.columnMaxLoss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxGainColumn {
                get {
                    return this.columnMaxGain;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLossUnlimitedColumn {
                get {
                    return this.columnMaxLossUnlimited;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxGainUnlimitedColumn {
                get {
                    return this.columnMaxGainUnlimited;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RiskRewardRatioColumn {
                get {
                    return this.columnRiskRewardRatio;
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
            public global::System.Data.DataColumn EnterDateColumn {
                get {
                    return this.columnEnterDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitDateColumn {
                get {
                    return this.columnExitDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartStockPriceColumn {
                get {
                    return this.columnStartStockPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentStockPriceColumn {
                get {
                    return this.columnCurrentStockPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetStockPriceColumn {
                get {
                    return this.columnTargetStockPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarningsReleaseDateColumn {
                get {
                    return this.columnEarningsReleaseDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolitilityStatusIdColumn {
                get {
                    return this.columnVolitilityStatusId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditTradeColumn {
                get {
                    return this.columnCreditTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebitTradeColumn {
                get {
                    return this.columnDebitTrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCommisionColumn {
                get {
                    return this.columnTotalCommision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopTypeColumn {
                get {
                    return this.columnStopType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopPriceColumn {
                get {
                    return this.columnStopPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitStrategyPrimaryColumn {
                get {
                    return this.columnExitStrategyPrimary;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExitStrategySecondaryColumn {
                get {
                    return this.columnExitStrategySecondary;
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
            public global::System.Data.DataColumn MarketTrendDowColumn {
                get {
                    return this.columnMarketTrendDow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketTrendSPColumn {
                get {
                    return this.columnMarketTrendSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarketTrendNasColumn {
                get {
                    return this.columnMarketTrendNas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorId1Column {
                get {
                    return this.columnIndicatorId1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncicatorValue1Column {
                get {
                    return this.columnIncicatorValue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorId2Column {
                get {
                    return this.columnIndicatorId2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorValue2Column {
                get {
                    return this.columnIndicatorValue2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndicatorId3Column {
                get {
                    return this.columnIndicatorId3;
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
            public tblTradeRow this[int index] {
                get {
                    return ((tblTradeRow)(this.Rows[index]));
                }
            }
            
            public event tblTradeRowChangeEventHandler tblTradeRowChanging;
            
            public event tblTradeRowChangeEventHandler tblTradeRowChanged;
            
            public event tblTradeRowChangeEventHandler tblTradeRowDeleting;
            
            public event tblTradeRowChangeEventHandler tblTradeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTradeRow(tblTradeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeRow AddtblTradeRow(string TickerId, int StrategyId, bool Virtual, int AccountId, decimal MaxLoss, decimal MaxGain, bool MaxLossUnlimited, bool MaxGainUnlimited, string RiskRewardRatio, decimal Profit, double ReturnPct, System.DateTime EnterDate, System.DateTime ExitDate, decimal StartStockPrice, decimal CurrentStockPrice, decimal TargetStockPrice, System.DateTime EarningsReleaseDate, int VolitilityStatusId, bool CreditTrade, bool DebitTrade, decimal TotalCommision, int StopType, decimal StopPrice, string ExitStrategyPrimary, string ExitStrategySecondary, string ReasonForTrade, string ReasonForExit, decimal MarketTrendDow, decimal MarketTrendSP, decimal MarketTrendNas, int IndicatorId1, string IncicatorValue1, int IndicatorId2, string IndicatorValue2, int IndicatorId3, string IndicatorValue3) {
                tblTradeRow rowtblTradeRow = ((tblTradeRow)(this.NewRow()));
                rowtblTradeRow.ItemArray = new object[] {
                        null,
                        TickerId,
                        StrategyId,
                        Virtual,
                        AccountId,
                        MaxLoss,
                        MaxGain,
                        MaxLossUnlimited,
                        MaxGainUnlimited,
                        RiskRewardRatio,
                        Profit,
                        ReturnPct,
                        EnterDate,
                        ExitDate,
                        StartStockPrice,
                        CurrentStockPrice,
                        TargetStockPrice,
                        EarningsReleaseDate,
                        VolitilityStatusId,
                        CreditTrade,
                        DebitTrade,
                        TotalCommision,
                        StopType,
                        StopPrice,
                        ExitStrategyPrimary,
                        ExitStrategySecondary,
                        ReasonForTrade,
                        ReasonForExit,
                        MarketTrendDow,
                        MarketTrendSP,
                        MarketTrendNas,
                        IndicatorId1,
                        IncicatorValue1,
                        IndicatorId2,
                        IndicatorValue2,
                        IndicatorId3,
                        IndicatorValue3};
                this.Rows.Add(rowtblTradeRow);
                return rowtblTradeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeRow FindByTradeId(int TradeId) {
                return ((tblTradeRow)(this.Rows.Find(new object[] {
                            TradeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTradeDataTable cln = ((tblTradeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTradeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTradeId = base.Columns["TradeId"];
                this.columnTickerId = base.Columns["TickerId"];
                this.columnStrategyId = base.Columns["StrategyId"];
                this.columnVirtual = base.Columns["Virtual"];
                this.columnAccountId = base.Columns["AccountId"];
                this.columnMaxLoss = base.Columns["MaxLoss"];
                this.columnMaxGain = base.Columns["MaxGain"];
                this.columnMaxLossUnlimited = base.Columns["MaxLossUnlimited"];
                this.columnMaxGainUnlimited = base.Columns["MaxGainUnlimited"];
                this.columnRiskRewardRatio = base.Columns["RiskRewardRatio"];
                this.columnProfit = base.Columns["Profit"];
                this.columnReturnPct = base.Columns["ReturnPct"];
                this.columnEnterDate = base.Columns["EnterDate"];
                this.columnExitDate = base.Columns["ExitDate"];
                this.columnStartStockPrice = base.Columns["StartStockPrice"];
                this.columnCurrentStockPrice = base.Columns["CurrentStockPrice"];
                this.columnTargetStockPrice = base.Columns["TargetStockPrice"];
                this.columnEarningsReleaseDate = base.Columns["EarningsReleaseDate"];
                this.columnVolitilityStatusId = base.Columns["VolitilityStatusId"];
                this.columnCreditTrade = base.Columns["CreditTrade"];
                this.columnDebitTrade = base.Columns["DebitTrade"];
                this.columnTotalCommision = base.Columns["TotalCommision"];
                this.columnStopType = base.Columns["StopType"];
                this.columnStopPrice = base.Columns["StopPrice"];
                this.columnExitStrategyPrimary = base.Columns["ExitStrategyPrimary"];
                this.columnExitStrategySecondary = base.Columns["ExitStrategySecondary"];
                this.columnReasonForTrade = base.Columns["ReasonForTrade"];
                this.columnReasonForExit = base.Columns["ReasonForExit"];
                this.columnMarketTrendDow = base.Columns["MarketTrendDow"];
                this.columnMarketTrendSP = base.Columns["MarketTrendSP"];
                this.columnMarketTrendNas = base.Columns["MarketTrendNas"];
                this.columnIndicatorId1 = base.Columns["IndicatorId1"];
                this.columnIncicatorValue1 = base.Columns["IncicatorValue1"];
                this.columnIndicatorId2 = base.Columns["IndicatorId2"];
                this.columnIndicatorValue2 = base.Columns["IndicatorValue2"];
                this.columnIndicatorId3 = base.Columns["IndicatorId3"];
                this.columnIndicatorValue3 = base.Columns["IndicatorValue3"];
                this.columnNextDivDate = base.Columns["NextDivDate"];
                this.columnImportDataAuditId = base.Columns["ImportDataAuditId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTradeId = new global::System.Data.DataColumn("TradeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTradeId);
                this.columnTickerId = new global::System.Data.DataColumn("TickerId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickerId);
                this.columnStrategyId = new global::System.Data.DataColumn("StrategyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrategyId);
                this.columnVirtual = new global::System.Data.DataColumn("Virtual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVirtual);
                this.columnAccountId = new global::System.Data.DataColumn("AccountId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountId);
                this.columnMaxLoss = new global::System.Data.DataColumn("MaxLoss", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLoss);
                this.columnMaxGain = new global::System.Data.DataColumn("MaxGain", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxGain);
                this.columnMaxLossUnlimited = new global::System.Data.DataColumn("MaxLossUnlimited", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLossUnlimited);
                this.columnMaxGainUnlimited = new global::System.Data.DataColumn("MaxGainUnlimited", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxGainUnlimited);
                this.columnRiskRewardRatio = new global::System.Data.DataColumn("RiskRewardRatio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiskRewardRatio);
                this.columnProfit = new global::System.Data.DataColumn("Profit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfit);
                this.columnReturnPct = new global::System.Data.DataColumn("ReturnPct", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnPct);
                this.columnEnterDate = new global::System.Data.DataColumn("EnterDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnterDate);
                this.columnExitDate = new global::System.Data.DataColumn("ExitDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitDate);
                this.columnStartStockPrice = new global::System.Data.DataColumn("StartStockPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartStockPrice);
                this.columnCurrentStockPrice = new global::System.Data.DataColumn("CurrentStockPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentStockPrice);
                this.columnTargetStockPrice = new global::System.Data.DataColumn("TargetStockPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetStockPrice);
                this.columnEarningsReleaseDate = new global::System.Data.DataColumn("EarningsReleaseDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarningsReleaseDate);
                this.columnVolitilityStatusId = new global::System.Data.DataColumn("VolitilityStatusId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolitilityStatusId);
                this.columnCreditTrade = new global::System.Data.DataColumn("CreditTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditTrade);
                this.columnDebitTrade = new global::System.Data.DataColumn("DebitTrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebitTrade);
                this.columnTotalCommision = new global::System.Data.DataColumn("TotalCommision", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCommision);
                this.columnStopType = new global::System.Data.DataColumn("StopType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopType);
                this.columnStopPrice = new global::System.Data.DataColumn("StopPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopPrice);
                this.columnExitStrategyPrimary = new global::System.Data.DataColumn("ExitStrategyPrimary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitStrategyPrimary);
                this.columnExitStrategySecondary = new global::System.Data.DataColumn("ExitStrategySecondary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitStrategySecondary);
                this.columnReasonForTrade = new global::System.Data.DataColumn("ReasonForTrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForTrade);
                this.columnReasonForExit = new global::System.Data.DataColumn("ReasonForExit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonForExit);
                this.columnMarketTrendDow = new global::System.Data.DataColumn("MarketTrendDow", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketTrendDow);
                this.columnMarketTrendSP = new global::System.Data.DataColumn("MarketTrendSP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketTrendSP);
                this.columnMarketTrendNas = new global::System.Data.DataColumn("MarketTrendNas", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketTrendNas);
                this.columnIndicatorId1 = new global::System.Data.DataColumn("IndicatorId1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorId1);
                this.columnIncicatorValue1 = new global::System.Data.DataColumn("IncicatorValue1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncicatorValue1);
                this.columnIndicatorId2 = new global::System.Data.DataColumn("IndicatorId2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorId2);
                this.columnIndicatorValue2 = new global::System.Data.DataColumn("IndicatorValue2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue2);
                this.columnIndicatorId3 = new global::System.Data.DataColumn("IndicatorId3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorId3);
                this.columnIndicatorValue3 = new global::System.Data.DataColumn("IndicatorValue3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorValue3);
                this.columnNextDivDate = new global::System.Data.DataColumn("NextDivDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextDivDate);
                this.columnImportDataAuditId = new global::System.Data.DataColumn("ImportDataAuditId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDataAuditId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTradeId}, true));
                this.columnTradeId.AutoIncrement = true;
                this.columnTradeId.AllowDBNull = false;
                this.columnTradeId.Unique = true;
                this.columnTickerId.MaxLength = 50;
                this.columnExitStrategyPrimary.MaxLength = 536870910;
                this.columnExitStrategySecondary.MaxLength = 536870910;
                this.columnReasonForTrade.MaxLength = 536870910;
                this.columnReasonForExit.MaxLength = 536870910;
                this.columnIncicatorValue1.MaxLength = 50;
                this.columnIndicatorValue2.MaxLength = 50;
                this.columnIndicatorValue3.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTradeRow NewtblTradeRow() {
                return ((tblTradeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTradeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTradeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTradeRowChanged != null)) {
                    this.tblTradeRowChanged(this, new tblTradeRowChangeEvent(((tblTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTradeRowChanging != null)) {
                    this.tblTradeRowChanging(this, new tblTradeRowChangeEvent(((tblTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTradeRowDeleted != null)) {
                    this.tblTradeRowDeleted(this, new tblTradeRowChangeEvent(((tblTradeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTradeRowDeleting != null)) {
                    this.tblTradeRowDeleting(this, new tblTradeRowChangeEvent(((tblTradeRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
