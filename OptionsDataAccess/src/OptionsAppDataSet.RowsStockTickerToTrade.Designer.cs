namespace OptionsDataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OptionsAppDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStockTickerRow : global::System.Data.DataRow {
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowNull() {
                this[this.tabletblStockTicker.LowColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tabletblStockTicker.VolumeColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tabletblStockTicker.VolumeColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMktCapNull() {
                return this.IsNull(this.tabletblStockTicker.MktCapColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMktCapNull() {
                this[this.tabletblStockTicker.MktCapColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrvCloseNull() {
                return this.IsNull(this.tabletblStockTicker.PrvCloseColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrvCloseNull() {
                this[this.tabletblStockTicker.PrvCloseColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPctChangeNull() {
                return this.IsNull(this.tabletblStockTicker.PctChangeColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPctChangeNull() {
                this[this.tabletblStockTicker.PctChangeColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnRangeNull() {
                return this.IsNull(this.tabletblStockTicker.AnnRangeColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnRangeNull() {
                this[this.tabletblStockTicker.AnnRangeColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarningsNull() {
                return this.IsNull(this.tabletblStockTicker.EarningsColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarningsNull() {
                this[this.tabletblStockTicker.EarningsColumn] = global::System.Convert.DBNull;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPENull() {
                return this.IsNull(this.tabletblStockTicker.PEColumn);
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPENull() {
                this[this.tabletblStockTicker.PEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStockTickerNotesRow : global::System.Data.DataRow {
            private tblStockTickerNotesDataTable tabletblStockTickerNotes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStockTickerNotesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStockTickerNotes = ((tblStockTickerNotesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TickerNoteId {
                get {
                    return ((int)(this[this.tabletblStockTickerNotes.TickerNoteIdColumn]));
                }
                set {
                    this[this.tabletblStockTickerNotes.TickerNoteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTickerNotes.TickerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickerId\' in table \'tblStockTickerNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTickerNotes.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NoteDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStockTickerNotes.NoteDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoteDate\' in table \'tblStockTickerNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTickerNotes.NoteDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoteText {
                get {
                    try {
                        return ((string)(this[this.tabletblStockTickerNotes.NoteTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoteText\' in table \'tblStockTickerNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTickerNotes.NoteTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NotePrice {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStockTickerNotes.NotePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NotePrice\' in table \'tblStockTickerNotes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStockTickerNotes.NotePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickerIdNull() {
                return this.IsNull(this.tabletblStockTickerNotes.TickerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickerIdNull() {
                this[this.tabletblStockTickerNotes.TickerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteDateNull() {
                return this.IsNull(this.tabletblStockTickerNotes.NoteDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteDateNull() {
                this[this.tabletblStockTickerNotes.NoteDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteTextNull() {
                return this.IsNull(this.tabletblStockTickerNotes.NoteTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteTextNull() {
                this[this.tabletblStockTickerNotes.NoteTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotePriceNull() {
                return this.IsNull(this.tabletblStockTickerNotes.NotePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotePriceNull() {
                this[this.tabletblStockTickerNotes.NotePriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradeBiasRow : global::System.Data.DataRow {
            private tblTradeBiasDataTable tabletblTradeBias;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeBiasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradeBias = ((tblTradeBiasDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeBiasId {
                get {
                    return ((int)(this[this.tabletblTradeBias.TradeBiasIdColumn]));
                }
                set {
                    this[this.tabletblTradeBias.TradeBiasIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeBiasDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradeBias.TradeBiasDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeBiasDesc\' in table \'tblTradeBias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradeBias.TradeBiasDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeBiasDescNull() {
                return this.IsNull(this.tabletblTradeBias.TradeBiasDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeBiasDescNull() {
                this[this.tabletblTradeBias.TradeBiasDescColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanRow : global::System.Data.DataRow {
            private tblTradePlanDataTable tabletblTradePlan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradePlan = ((tblTradePlanDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanId {
                get {
                    return ((int)(this[this.tabletblTradePlan.TradePlanIdColumn]));
                }
                set {
                    this[this.tabletblTradePlan.TradePlanIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlan.TradePlanDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanDesc\' in table \'tblTradePlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlan.TradePlanDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanPriority {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlan.TradePlanPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanPriority\' in table \'tblTradePlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlan.TradePlanPriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TradePlanActive {
                get {
                    try {
                        return ((bool)(this[this.tabletblTradePlan.TradePlanActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanActive\' in table \'tblTradePlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlan.TradePlanActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanNote {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlan.TradePlanNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanNote\' in table \'tblTradePlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlan.TradePlanNoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanDescNull() {
                return this.IsNull(this.tabletblTradePlan.TradePlanDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanDescNull() {
                this[this.tabletblTradePlan.TradePlanDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanPriorityNull() {
                return this.IsNull(this.tabletblTradePlan.TradePlanPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanPriorityNull() {
                this[this.tabletblTradePlan.TradePlanPriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanActiveNull() {
                return this.IsNull(this.tabletblTradePlan.TradePlanActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanActiveNull() {
                this[this.tabletblTradePlan.TradePlanActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanNoteNull() {
                return this.IsNull(this.tabletblTradePlan.TradePlanNoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanNoteNull() {
                this[this.tabletblTradePlan.TradePlanNoteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTradePlanRuleRow : global::System.Data.DataRow {
            private tblTradePlanRuleDataTable tabletblTradePlanRule;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradePlanRuleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTradePlanRule = ((tblTradePlanRuleDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanRuleId {
                get {
                    return ((int)(this[this.tabletblTradePlanRule.TradePlanRuleIdColumn]));
                }
                set {
                    this[this.tabletblTradePlanRule.TradePlanRuleIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradePlanRuleDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblTradePlanRule.TradePlanRuleDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleDesc\' in table \'tblTradePlanRule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRule.TradePlanRuleDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanRuleOrder {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanRule.TradePlanRuleOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanRuleOrder\' in table \'tblTradePlanRule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRule.TradePlanRuleOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradePlanId {
                get {
                    try {
                        return ((int)(this[this.tabletblTradePlanRule.TradePlanIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradePlanId\' in table \'tblTradePlanRule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTradePlanRule.TradePlanIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleDescNull() {
                return this.IsNull(this.tabletblTradePlanRule.TradePlanRuleDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleDescNull() {
                this[this.tabletblTradePlanRule.TradePlanRuleDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanRuleOrderNull() {
                return this.IsNull(this.tabletblTradePlanRule.TradePlanRuleOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanRuleOrderNull() {
                this[this.tabletblTradePlanRule.TradePlanRuleOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradePlanIdNull() {
                return this.IsNull(this.tabletblTradePlanRule.TradePlanIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradePlanIdNull() {
                this[this.tabletblTradePlanRule.TradePlanIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblVolitilityStatusRow : global::System.Data.DataRow {
            private tblVolitilityStatusDataTable tabletblVolitilityStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVolitilityStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVolitilityStatus = ((tblVolitilityStatusDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VolitilityStatusId {
                get {
                    return ((int)(this[this.tabletblVolitilityStatus.VolitilityStatusIdColumn]));
                }
                set {
                    this[this.tabletblVolitilityStatus.VolitilityStatusIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolitilityStatus {
                get {
                    try {
                        return ((string)(this[this.tabletblVolitilityStatus.VolitilityStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolitilityStatus\' in table \'tblVolitilityStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVolitilityStatus.VolitilityStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolitilityStatusNull() {
                return this.IsNull(this.tabletblVolitilityStatus.VolitilityStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolitilityStatusNull() {
                this[this.tabletblVolitilityStatus.VolitilityStatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWatchRow : global::System.Data.DataRow {
            private tblWatchDataTable tabletblWatch;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWatch = ((tblWatchDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WatchId {
                get {
                    return ((int)(this[this.tabletblWatch.WatchIdColumn]));
                }
                set {
                    this[this.tabletblWatch.WatchIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WatchName {
                get {
                    try {
                        return ((string)(this[this.tabletblWatch.WatchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WatchName\' in table \'tblWatch\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatch.WatchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWatchNameNull() {
                return this.IsNull(this.tabletblWatch.WatchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWatchNameNull() {
                this[this.tabletblWatch.WatchNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWatchStockRow : global::System.Data.DataRow {
            private tblWatchStockDataTable tabletblWatchStock;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWatchStockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWatchStock = ((tblWatchStockDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WatchId {
                get {
                    return ((int)(this[this.tabletblWatchStock.WatchIdColumn]));
                }
                set {
                    this[this.tabletblWatchStock.WatchIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickerId {
                get {
                    return ((string)(this[this.tabletblWatchStock.TickerIdColumn]));
                }
                set {
                    this[this.tabletblWatchStock.TickerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Selected {
                get {
                    try {
                        return ((bool)(this[this.tabletblWatchStock.SelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Selected\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.SelectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateAdded {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblWatchStock.DateAddedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateAdded\' in table \'tblWatchStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWatchStock.DateAddedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedNull() {
                return this.IsNull(this.tabletblWatchStock.SelectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedNull() {
                this[this.tabletblWatchStock.SelectedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateAddedNull() {
                return this.IsNull(this.tabletblWatchStock.DateAddedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateAddedNull() {
                this[this.tabletblWatchStock.DateAddedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOptionStrategyRow : global::System.Data.DataRow {
            private tblOptionStrategyDataTable tabletblOptionStrategy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOptionStrategyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOptionStrategy = ((tblOptionStrategyDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StrategyId {
                get {
                    return ((int)(this[this.tabletblOptionStrategy.StrategyIdColumn]));
                }
                set {
                    this[this.tabletblOptionStrategy.StrategyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InActive {
                get {
                    try {
                        return ((bool)(this[this.tabletblOptionStrategy.InActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InActive\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.InActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyName {
                get {
                    try {
                        return ((string)(this[this.tabletblOptionStrategy.StrategyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyName\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.StrategyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TradeBiasId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategy.TradeBiasIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeBiasId\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.TradeBiasIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VolitilityStatusId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategy.VolitilityStatusIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VolitilityStatusId\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.VolitilityStatusIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StrategyDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblOptionStrategy.StrategyDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StrategyDesc\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.StrategyDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageName {
                get {
                    try {
                        return ((string)(this[this.tabletblOptionStrategy.ImageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageName\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.ImageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RiskId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategy.RiskIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiskId\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.RiskIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RewardId {
                get {
                    try {
                        return ((int)(this[this.tabletblOptionStrategy.RewardIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RewardId\' in table \'tblOptionStrategy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOptionStrategy.RewardIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInActiveNull() {
                return this.IsNull(this.tabletblOptionStrategy.InActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInActiveNull() {
                this[this.tabletblOptionStrategy.InActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyNameNull() {
                return this.IsNull(this.tabletblOptionStrategy.StrategyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyNameNull() {
                this[this.tabletblOptionStrategy.StrategyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeBiasIdNull() {
                return this.IsNull(this.tabletblOptionStrategy.TradeBiasIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeBiasIdNull() {
                this[this.tabletblOptionStrategy.TradeBiasIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolitilityStatusIdNull() {
                return this.IsNull(this.tabletblOptionStrategy.VolitilityStatusIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolitilityStatusIdNull() {
                this[this.tabletblOptionStrategy.VolitilityStatusIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStrategyDescNull() {
                return this.IsNull(this.tabletblOptionStrategy.StrategyDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStrategyDescNull() {
                this[this.tabletblOptionStrategy.StrategyDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageNameNull() {
                return this.IsNull(this.tabletblOptionStrategy.ImageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageNameNull() {
                this[this.tabletblOptionStrategy.ImageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRiskIdNull() {
                return this.IsNull(this.tabletblOptionStrategy.RiskIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRiskIdNull() {
                this[this.tabletblOptionStrategy.RiskIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRewardIdNull() {
                return this.IsNull(this.tabletblOptionStrategy.RewardIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRewardIdNull() {
                this[this.tabletblOptionStrategy.RewardIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTradeRow : global::System.Data.DataRow {
            private tblTradeDataTable tabletblTrade;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTradeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTrade = ((tblTradeDataTable)(this.Table));
            }

        }
    }
}

#pragma warning restore 1591
