/*
 * Keeps an in-memory copy of the trade table in step with the database through one
 * OleDbDataAdapter wired to stored procedures for select, update, delete and insert. The
 * constructor fills the table once, builds a DataView over it, and hooks a RowUpdated handler that
 * writes the database-assigned TradeId back into each newly inserted row. Callers add rows through
 * Add, which saves at once, or edit the table directly and call Update. Update pushes every
 * pending change, and on a concurrency failure it drops the rows flagged with errors and tries
 * once more.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace OptionsDataAccess
{
    public class tblTrade
    {

        public OleDbDataAdapter adapter;

        private OptionsAppDataSet.tblTradeDataTable _tbltrade = new OptionsAppDataSet.tblTradeDataTable();

        private DataView _journalView;

        public tblTrade(System.Data.OleDb.OleDbConnection con)
        {
            adapter = new System.Data.OleDb.OleDbDataAdapter("selTrade", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            //Using Stored Procedures
            adapter.SelectCommand.UpdatedRowSource = UpdateRowSource.None;
            // OleDb binds stored-procedure parameters by position, not by name, so the order of
            // these Add calls must match updTrade's parameter list. Each parameter takes the
            // current value of the named source column of the row being saved, and @TradeId comes
            // last to identify the row.
            adapter.UpdateCommand = new OleDbCommand("updTrade", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;

            // Size matters only for the VarChar parameters, where it caps the text sent at 50 or
            // 500 characters; for the fixed-size types the 50 is ignored.
            adapter.UpdateCommand.Parameters.Add("@TickerID", OleDbType.VarChar, 50, "TickerId");
            adapter.UpdateCommand.Parameters.Add("@StrategyId", OleDbType.Integer, 50, "StrategyId" );
            adapter.UpdateCommand.Parameters.Add("@Virtual", OleDbType.Boolean, 50, "Virtual");
            adapter.UpdateCommand.Parameters.Add("@AccountId", OleDbType.Integer, 50, "AccountId");
            adapter.UpdateCommand.Parameters.Add("@MaxLoss", OleDbType.Currency, 50, "MaxLoss");
            adapter.UpdateCommand.Parameters.Add("@MaxGain", OleDbType.Currency, 50, "MaxGain");
            adapter.UpdateCommand.Parameters.Add("@MaxLossUnlimited", OleDbType.Boolean, 50, "MaxLossUnlimited");
            adapter.UpdateCommand.Parameters.Add("@MaxGainUnlimited", OleDbType.Boolean, 50, "MaxGainUnlimited");
            adapter.UpdateCommand.Parameters.Add("@RiskRewardRatio", OleDbType.VarChar, 50, "RiskRewardRatio");
            adapter.UpdateCommand.Parameters.Add("@Profit", OleDbType.Currency, 50, "Profit");
            adapter.UpdateCommand.Parameters.Add("@ReturnPct", OleDbType.Double , 50, "ReturnPct");
            adapter.UpdateCommand.Parameters.Add("@EnterDate", OleDbType.Date, 50, "EnterDate");
            adapter.UpdateCommand.Parameters.Add("@ExitDate", OleDbType.Date, 50, "ExitDate");
            adapter.UpdateCommand.Parameters.Add("@StartStockPrice", OleDbType.Currency, 50, "StartStockPrice");
            adapter.UpdateCommand.Parameters.Add("@CurrentStockPrice", OleDbType.Currency, 50, "CurrentStockPrice");
            adapter.UpdateCommand.Parameters.Add("@EarningsReleaseDate", OleDbType.Date, 50, "EarningsReleaseDate");
            adapter.UpdateCommand.Parameters.Add("@VolitilityStatusId", OleDbType.Integer, 50, "VolitilityStatusId");
            adapter.UpdateCommand.Parameters.Add("@CreditTrade", OleDbType.Boolean, 50, "CreditTrade");
            adapter.UpdateCommand.Parameters.Add("@DebitTrade", OleDbType.Boolean, 50, "DebitTrade");
            adapter.UpdateCommand.Parameters.Add("@TotalCommision", OleDbType.Currency, 50, "TotalCommision");
            adapter.UpdateCommand.Parameters.Add("@TargetStockPrice", OleDbType.Currency, 50, "TargetStockPrice");
            adapter.UpdateCommand.Parameters.Add("@StopType", OleDbType.Integer, 50, "StopType");
            adapter.UpdateCommand.Parameters.Add("@StopPrice", OleDbType.Currency, 50, "StopPrice");
            adapter.UpdateCommand.Parameters.Add("@ExitStrategyPrimary", OleDbType.VarChar, 500, "ExitStrategyPrimary");
            adapter.UpdateCommand.Parameters.Add("@ExitStrategySecondary", OleDbType.VarChar, 500, "ExitStrategySecondary");
            adapter.UpdateCommand.Parameters.Add("@ReasonForTrade", OleDbType.VarChar, 500, "ReasonForTrade");
            adapter.UpdateCommand.Parameters.Add("@ReasonForExit", OleDbType.VarChar, 500, "ReasonForExit");
            adapter.UpdateCommand.Parameters.Add("@MarketTrendDow", OleDbType.Currency, 50, "MarketTrendDow");
            adapter.UpdateCommand.Parameters.Add("@MarketTrendSP", OleDbType.Currency, 50, "MarketTrendSP");
            adapter.UpdateCommand.Parameters.Add("@MarketTrendNas", OleDbType.Currency, 50, "MarketTrendNas");
            adapter.UpdateCommand.Parameters.Add("@IndicatorId1", OleDbType.Integer, 50, "IndicatorId1");
            adapter.UpdateCommand.Parameters.Add("@IncicatorValue1", OleDbType.VarChar, 50, "IncicatorValue1");
            adapter.UpdateCommand.Parameters.Add("@IndicatorId2", OleDbType.Integer, 50, "IndicatorId2");
            adapter.UpdateCommand.Parameters.Add("@IndicatorValue2", OleDbType.VarChar, 50, "IndicatorValue2");
            adapter.UpdateCommand.Parameters.Add("@IndicatorId3", OleDbType.Integer, 50, "IndicatorId3");
            adapter.UpdateCommand.Parameters.Add("@IndicatorValue3", OleDbType.VarChar, 50, "IndicatorValue3");
            adapter.UpdateCommand.Parameters.Add("@NextDivDate", OleDbType.Date, 50, "NextDivDate");
            adapter.UpdateCommand.Parameters.Add("@ImportDataAuditId", OleDbType.Integer, 50, "ImportDataAuditId");
            adapter.UpdateCommand.Parameters.Add("@TradeId", OleDbType.Integer, 0, "TradeId");
            // With UpdateRowSource.None, nothing the procedure returns is copied back into the
            // row.
            adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;

            // delTrade needs only the key; for a deleted row the adapter reads TradeId from the
            // row's original version, since the current version no longer exists.
            adapter.DeleteCommand = new OleDbCommand("delTrade", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@TradeId", OleDbType.Integer, 8, "TradeId");
            adapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;

            // The insert list is the update list without @TradeId, in the same order; the key is
            // assigned by the database and read back in adapter_RowUpdated instead of through an
            // output parameter.
            adapter.InsertCommand = new OleDbCommand("insTrade", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;

            adapter.InsertCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 0, "TickerId");
            adapter.InsertCommand.Parameters.Add("@StrategyId", OleDbType.Integer, 50, "StrategyId");
            adapter.InsertCommand.Parameters.Add("@Virtual", OleDbType.Boolean, 50, "Virtual");
            adapter.InsertCommand.Parameters.Add("@AccountId", OleDbType.Integer, 50, "AccountId");
            adapter.InsertCommand.Parameters.Add("@MaxLoss", OleDbType.Currency, 50, "MaxLoss");
            adapter.InsertCommand.Parameters.Add("@MaxGain", OleDbType.Currency, 50, "MaxGain");
            adapter.InsertCommand.Parameters.Add("@MaxLossUnlimited", OleDbType.Boolean, 50, "MaxLossUnlimited");
            adapter.InsertCommand.Parameters.Add("@MaxGainUnlimited", OleDbType.Boolean, 50, "MaxGainUnlimited");
            adapter.InsertCommand.Parameters.Add("@RiskRewardRatio", OleDbType.VarChar, 50, "RiskRewardRatio");
            adapter.InsertCommand.Parameters.Add("@Profit", OleDbType.Currency, 50, "Profit");
            adapter.InsertCommand.Parameters.Add("@ReturnPct", OleDbType.Double, 50, "ReturnPct");
            adapter.InsertCommand.Parameters.Add("@EnterDate", OleDbType.Date, 50, "EnterDate");
            adapter.InsertCommand.Parameters.Add("@ExitDate", OleDbType.Date, 50, "ExitDate");
            adapter.InsertCommand.Parameters.Add("@StartStockPrice", OleDbType.Currency, 50, "StartStockPrice");
            adapter.InsertCommand.Parameters.Add("@CurrentStockPrice", OleDbType.Currency, 50, "CurrentStockPrice");
            adapter.InsertCommand.Parameters.Add("@EarningsReleaseDate", OleDbType.Date, 50, "EarningsReleaseDate");
            adapter.InsertCommand.Parameters.Add("@VolitilityStatusId", OleDbType.Integer, 50, "VolitilityStatusId");
            adapter.InsertCommand.Parameters.Add("@CreditTrade", OleDbType.Boolean, 50, "CreditTrade");
            adapter.InsertCommand.Parameters.Add("@DebitTrade", OleDbType.Boolean, 50, "DebitTrade");
            adapter.InsertCommand.Parameters.Add("@TotalCommision", OleDbType.Currency, 50, "TotalCommision");
            adapter.InsertCommand.Parameters.Add("@TargetStockPrice", OleDbType.Currency, 50, "TargetStockPrice");
            adapter.InsertCommand.Parameters.Add("@StopType", OleDbType.Integer, 50, "StopType");
            adapter.InsertCommand.Parameters.Add("@StopPrice", OleDbType.Currency, 50, "StopPrice");
            adapter.InsertCommand.Parameters.Add("@ExitStrategyPrimary", OleDbType.VarChar, 500, "ExitStrategyPrimary");
            adapter.InsertCommand.Parameters.Add("@ExitStrategySecondary", OleDbType.VarChar, 500, "ExitStrategySecondary");
            adapter.InsertCommand.Parameters.Add("@ReasonForTrade", OleDbType.VarChar, 500, "ReasonForTrade");
            adapter.InsertCommand.Parameters.Add("@ReasonForExit", OleDbType.VarChar, 500, "ReasonForExit");
            adapter.InsertCommand.Parameters.Add("@MarketTrendDow", OleDbType.Currency, 50, "MarketTrendDow");
            adapter.InsertCommand.Parameters.Add("@MarketTrendSP", OleDbType.Currency, 50, "MarketTrendSP");
            adapter.InsertCommand.Parameters.Add("@MarketTrendNas", OleDbType.Currency, 50, "MarketTrendNas");
            adapter.InsertCommand.Parameters.Add("@IndicatorId1", OleDbType.Integer, 50, "IndicatorId1");
            adapter.InsertCommand.Parameters.Add("@IncicatorValue1", OleDbType.VarChar, 50, "IncicatorValue1");
            adapter.InsertCommand.Parameters.Add("@IndicatorId2", OleDbType.Integer, 50, "IndicatorId2");
            adapter.InsertCommand.Parameters.Add("@IndicatorValue2", OleDbType.VarChar, 50, "IndicatorValue2");
            adapter.InsertCommand.Parameters.Add("@IndicatorId3", OleDbType.Integer, 50, "IndicatorId3");
            adapter.InsertCommand.Parameters.Add("@IndicatorValue3", OleDbType.VarChar, 50, "IndicatorValue3");
            adapter.InsertCommand.Parameters.Add("@NextDivDate", OleDbType.Date, 50, "NextDivDate");
            adapter.InsertCommand.Parameters.Add("@ImportDataAuditId", OleDbType.Integer, 50, "ImportDataAuditId");
            adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

            // Fill runs only the select command, opening and closing the connection if it was
            // closed; with default settings every loaded row starts Unchanged, so a first Update
            // has nothing to send.
            adapter.Fill(tbltrade);
            // The view wraps this same table, so rows added, edited or removed in tbltrade show up
            // in it without any refresh.
            _journalView = new DataView(tbltrade);
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);

        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {

            if (e.StatementType == StatementType.Insert)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                // The cast unboxes directly, so the scalar must come back as a boxed int; any
                // other type or a missing value throws, and the exception leaves through the
                // adapter's Update call.
                e.Row["TradeId"] = (int)cmd.ExecuteScalar();

            }

        }
        
        /// <summary>
        /// Returns the same table instance every time, without a lock; the view, Add and Update all
        /// work on this one table.
        /// </summary>
        public OptionsAppDataSet.tblTradeDataTable tbltrade
        {
            get
            {
                return _tbltrade;
            }
        }

        /// <summary>
        /// The journal's own view of tbltrade; the journal screen sets its filter and sort.
        /// </summary>
        public DataView JournalView
        {
            // Returns the instance built in the constructor, so a filter or sort set by one caller
            // is seen by every other caller of this property.
            get
            {
                return _journalView;
            }
        }

        /// <summary>
        /// The row must belong to this table, for example one made with tbltrade.NewRow(); adding a
        /// row owned by another table throws. The save that follows sends every pending change in
        /// the table, not only this row. The lock serialises Add calls against each other and
        /// against other code that locks this instance.
        /// </summary>
        public void Add(DataRow dr)
        {
            lock (this)
            {
                tbltrade.Rows.Add(dr);
                this.Update();
            }
        }

      
        /// <summary>
        /// Sends all inserts, updates and deletes held in tbltrade through the adapter's commands,
        /// then accepts the whole table so the next call finds nothing pending.
        /// </summary>
        public void Update()
        {
            try
            {
                // Each row is accepted as soon as the adapter has sent it, so only rows not yet
                // sent stay pending.
                adapter.AcceptChangesDuringUpdate = true;
                adapter.Update(tbltrade);
                tbltrade.AcceptChanges();
            }
            catch (DBConcurrencyException ex)
            {
                // Target the rows with errors
                DataRow[] aDR = tbltrade.GetErrors();
                // Remove them before the retry
                foreach (DataRow dr in aDR)
                {
                    // Removing a row drops it from the table outright, so its pending change is
                    // never sent: an edited or deleted row disappears from memory while its
                    // database row stays as it was, and an added row is discarded.
                    tbltrade.Rows.Remove(dr);
                }
                // Update again and accept changes
                adapter.Update(tbltrade);
                // The retry has no handler of its own, so a second failure of any kind passes to
                // the caller, and rows already sent stay accepted.
                tbltrade.AcceptChanges();
            }

        }

    }

    
}
