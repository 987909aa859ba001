namespace OptionsDataAccess {
    public partial class OptionsAppDataSet : global::System.Data.DataSet {
        public partial class tblIndicatorTypesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdicatorTypeNull() {
                this[this.tabletblIndicatorTypes.IdicatorTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLinksRow : global::System.Data.DataRow {
            
            private tblLinksDataTable tabletblLinks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLinksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLinks = ((tblLinksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkId {
                get {
                    return ((int)(this[this.tabletblLinks.LinkIdColumn]));
                }
                set {
                    this[this.tabletblLinks.LinkIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkName {
                get {
                    try {
                        return ((string)(this[this.tabletblLinks.LinkNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkName\' in table \'tblLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLinks.LinkNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkValue {
                get {
                    try {
                        return ((string)(this[this.tabletblLinks.LinkValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkValue\' in table \'tblLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLinks.LinkValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderId {
                get {
                    try {
                        return ((int)(this[this.tabletblLinks.OrderIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderId\' in table \'tblLinks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLinks.OrderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkNameNull() {
                return this.IsNull(this.tabletblLinks.LinkNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkNameNull() {
                this[this.tabletblLinks.LinkNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkValueNull() {
                return this.IsNull(this.tabletblLinks.LinkValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkValueNull() {
                this[this.tabletblLinks.LinkValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIdNull() {
                return this.IsNull(this.tabletblLinks.OrderIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIdNull() {
                this[this.tabletblLinks.OrderIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblOptionStrategyPositionsRow : global::System.Data.DataRow {
            
            private tblOptionStrategyPositionsDataTable tabletblOptionStrategyPositions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionStrategyPositionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOptionStrategyPositions = ((tblOptionStrategyPositionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrategyId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategyPositions.StrategyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyId\' in table \'tblOptionStrategyPositions\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategyPositions.StrategyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionTypeId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategyPositions.PositionTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeId\' in table \'tblOptionStrategyPositions\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategyPositions.PositionTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderNum {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategyPositions.OrderNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderNum\' in table \'tblOptionStrategyPositions\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategyPositions.OrderNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyIdNull() {
                return this.IsNull(this.tabletblOptionStrategyPositions.StrategyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyIdNull() {
                this[this.tabletblOptionStrategyPositions.StrategyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeIdNull() {
                return this.IsNull(this.tabletblOptionStrategyPositions.PositionTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeIdNull() {
                this[this.tabletblOptionStrategyPositions.PositionTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumNull() {
                return this.IsNull(this.tabletblOptionStrategyPositions.OrderNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumNull() {
                this[this.tabletblOptionStrategyPositions.OrderNumColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblPositionRow : global::System.Data.DataRow {
            private tblPositionDataTable tabletblPosition;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPositionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPosition = ((tblPositionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionId {
                get {
                    return ((int)(this[this.tabletblPosition.PositionIdColumn]));
                }
                set {
                    this[this.tabletblPosition.PositionIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeId {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.TradeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeId\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.TradeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Symbol {
                get {
                    try {
                        return ((string)(this[this.tabletblPosition.SymbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Symbol\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.SymbolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionTypeId {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.PositionTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionTypeId\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.PositionTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.OpenPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenPrice\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.OpenPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StrikePrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.StrikePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikePrice\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.StrikePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Commission {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.CommissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Commission\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.CommissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CurrentPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.CurrentPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentPrice\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.CurrentPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPosition.ExitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitPrice\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.ExitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeMonth {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.StrikeMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeMonth\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.StrikeMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrikeYear {
                get {
                    try {
                        return ((int)(this[this.tabletblPosition.StrikeYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrikeYear\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.StrikeYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExitDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPosition.ExitDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExitDate\' in table \'tblPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPosition.ExitDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeIdNull() {
                return this.IsNull(this.tabletblPosition.TradeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeIdNull() {
                this[this.tabletblPosition.TradeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNull() {
                return this.IsNull(this.tabletblPosition.SymbolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNull() {
                this[this.tabletblPosition.SymbolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionTypeIdNull() {
                return this.IsNull(this.tabletblPosition.PositionTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionTypeIdNull() {
                this[this.tabletblPosition.PositionTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tabletblPosition.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tabletblPosition.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tabletblPosition.OpenPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenPriceNull() {
                this[this.tabletblPosition.OpenPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikePriceNull() {
                return this.IsNull(this.tabletblPosition.StrikePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikePriceNull() {
                this[this.tabletblPosition.StrikePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionNull() {
                return this.IsNull(this.tabletblPosition.CommissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionNull() {
                this[this.tabletblPosition.CommissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPriceNull() {
                return this.IsNull(this.tabletblPosition.CurrentPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPriceNull() {
                this[this.tabletblPosition.CurrentPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitPriceNull() {
                return this.IsNull(this.tabletblPosition.ExitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitPriceNull() {
                this[this.tabletblPosition.ExitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeMonthNull() {
                return this.IsNull(this.tabletblPosition.StrikeMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeMonthNull() {
                this[this.tabletblPosition.StrikeMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrikeYearNull() {
                return this.IsNull(this.tabletblPosition.StrikeYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrikeYearNull() {
                this[this.tabletblPosition.StrikeYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExitDateNull() {
                return this.IsNull(this.tabletblPosition.ExitDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExitDateNull() {
                this[this.tabletblPosition.ExitDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblPositionTypeRow : global::System.Data.DataRow {
            private tblPositionTypeDataTable tabletblPositionType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPositionTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPositionType = ((tblPositionTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionTypeId {
                get {
                    return ((int)(this[this.tabletblPositionType.PositionTypeIdColumn]));
                }
                set {
                    this[this.tabletblPositionType.PositionTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeTypeDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblPositionType.TradeTypeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeTypeDesc\' in table \'tblPositionType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPositionType.TradeTypeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeTypeDescNull() {
                return this.IsNull(this.tabletblPositionType.TradeTypeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeTypeDescNull() {
                this[this.tabletblPositionType.TradeTypeDescColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStockTickerRow : global::System.Data.DataRow {
            private tblStockTickerDataTable tabletblStockTicker;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStockTickerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStockTicker = ((tblStockTickerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    return ((string)(this[this.tabletblStockTicker.TickerIdColumn]));
                }
                set {
                    this[this.tabletblStockTicker.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockName {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTicker.StockNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockName\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.StockNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentNote {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTicker.CurrentNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentNote\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.CurrentNoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CurrentNoteDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStockTicker.CurrentNoteDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentNoteDate\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.CurrentNoteDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatched {
                get {
                    try {
                        return ((bool)(this[this.tabletblStockTicker.IsWatchedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWatched\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.IsWatchedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PriceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStockTicker.PriceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriceDate\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.PriceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Change {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.ChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Change\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.ChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Open {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.OpenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Open\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.OpenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal High {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.HighColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'High\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.HighColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Low {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.LowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Low\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.LowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Volume {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MktCap {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTicker.MktCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MktCap\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.MktCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PrvClose {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.PrvCloseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrvClose\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.PrvCloseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PctChange {
                get {
                    try {
                        return ((double)(this[this.tabletblStockTicker.PctChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PctChange\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.PctChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnnRange {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTicker.AnnRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnnRange\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.AnnRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Earnings {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.EarningsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Earnings\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.EarningsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PE {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTicker.PEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PE\' in table \'tblStockTicker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTicker.PEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockNameNull() {
                return this.IsNull(this.tabletblStockTicker.StockNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockNameNull() {
                this[this.tabletblStockTicker.StockNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentNoteNull() {
                return this.IsNull(this.tabletblStockTicker.CurrentNoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentNoteNull() {
                this[this.tabletblStockTicker.CurrentNoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentNoteDateNull() {
                return this.IsNull(this.tabletblStockTicker.CurrentNoteDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentNoteDateNull() {
                this[this.tabletblStockTicker.CurrentNoteDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWatchedNull() {
                return this.IsNull(this.tabletblStockTicker.IsWatchedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWatchedNull() {
                this[this.tabletblStockTicker.IsWatchedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tabletblStockTicker.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tabletblStockTicker.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceDateNull() {
                return this.IsNull(this.tabletblStockTicker.PriceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceDateNull() {
                this[this.tabletblStockTicker.PriceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChangeNull() {
                return this.IsNull(this.tabletblStockTicker.ChangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChangeNull() {
                this[this.tabletblStockTicker.ChangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpenNull() {
                return this.IsNull(this.tabletblStockTicker.OpenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpenNull() {
                this[this.tabletblStockTicker.OpenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighNull() {
                return this.IsNull(this.tabletblStockTicker.HighColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighNull() {
                this[this.tabletblStockTicker.HighColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowNull() {
                return this.IsNull(this.tabletblStockTicker.LowColumn);
            }
        }
    }
}

#pragma warning restore 1591
