/*
 * Keeps an in-memory copy of the option symbol rows and writes its changes back through one
 * OleDbDataAdapter bound to stored procedures. The constructor sets up the select, update, delete
 * and insert commands, fills the table, then purges expired options, so a built object already
 * reflects that purge in the database. Add and CleanOldOptionValues send their changes through
 * Update, while GetOptionChainView reads a filtered copy. The table and adapter are shared by all
 * methods and guarded by locking on this; Update takes the same lock, and a Monitor lock is
 * reentrant, so Add calling it while holding the lock does not block.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace OptionsDataAccess
{
    /// <summary>
    /// Holds the option quotes, filled when built; options that expired before expireDate are removed
    /// then. Changes go back through insOptionSymbols, updOptionSymbols and delOptionSymbols.
    /// </summary>
    public class tblOptionSymbol
    {
        /// <summary>
        /// One adapter serves all four commands; each parameter is bound to a row by its source
        /// column name, so renaming a column in the typed table breaks that binding.
        /// </summary>
        public OleDbDataAdapter adapter;
        public OptionsAppDataSet.tblOptionSymbolsDataTable tblOptionSymbols = new OptionsAppDataSet.tblOptionSymbolsDataTable();

        public tblOptionSymbol(OleDbConnection con, DateTime expireDate)
        {
            adapter = new OleDbDataAdapter("selOptionSymbols", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            adapter.UpdateCommand = new OleDbCommand("updOptionSymbols", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // Parameters are positional and follow updOptionSymbols; the key comes last.
            adapter.UpdateCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");
            adapter.UpdateCommand.Parameters.Add("@SecurityTypeId", OleDbType.Integer, 8, "SecurityTypeId");
            adapter.UpdateCommand.Parameters.Add("@OptionMonth", OleDbType.Integer, 8, "OptionMonth");
            adapter.UpdateCommand.Parameters.Add("@OptionYear", OleDbType.Integer, 8, "OptionYear");
            adapter.UpdateCommand.Parameters.Add("@OptionStrike", OleDbType.Currency, 8, "OptionStrike");
            adapter.UpdateCommand.Parameters.Add("@OptionVol", OleDbType.Integer, 8, "OptionVol");
            adapter.UpdateCommand.Parameters.Add("@OptionPrice", OleDbType.Currency, 8, "OptionPrice");
            adapter.UpdateCommand.Parameters.Add("@OptionPriceDate", OleDbType.Date, 8, "OptionPriceDate");
            adapter.UpdateCommand.Parameters.Add("@OptionExpireDate", OleDbType.Date, 8, "OptionExpireDate");
            adapter.UpdateCommand.Parameters.Add("@OptionName", OleDbType.VarChar, 50, "OptionName");
            adapter.UpdateCommand.Parameters.Add("@OptionId", OleDbType.VarChar, 50, "OptionId");

            adapter.DeleteCommand = new OleDbCommand("delOptionSymbols", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@OptionId", OleDbType.VarChar, 50, "OptionId");

            adapter.InsertCommand = new OleDbCommand("insOptionSymbols", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            // OleDb binds by position, so this order, with OptionId first unlike the update list,
            // must stay as it is.
            adapter.InsertCommand.Parameters.Add("@OptionId", OleDbType.VarChar, 50, "OptionId");
            adapter.InsertCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");
            adapter.InsertCommand.Parameters.Add("@SecurityTypeId", OleDbType.Integer, 8, "SecurityTypeId");
            adapter.InsertCommand.Parameters.Add("@OptionMonth", OleDbType.Integer, 8, "OptionMonth");
            adapter.InsertCommand.Parameters.Add("@OptionYear", OleDbType.Integer, 8, "OptionYear");
            adapter.InsertCommand.Parameters.Add("@OptionStrike", OleDbType.Currency, 8, "OptionStrike");
            adapter.InsertCommand.Parameters.Add("@OptionVol", OleDbType.Integer, 8, "OptionVol");
            adapter.InsertCommand.Parameters.Add("@OptionPrice", OleDbType.Currency, 8, "OptionPrice");
            adapter.InsertCommand.Parameters.Add("@OptionPriceDate", OleDbType.Date, 8, "OptionPriceDate");
            adapter.InsertCommand.Parameters.Add("@OptionExpireDate", OleDbType.Date, 8, "OptionExpireDate");
            adapter.InsertCommand.Parameters.Add("@OptionName", OleDbType.VarChar, 50, "OptionName");

            // Fill loads every row as Unchanged, so the purge that follows sends only deletes.
            adapter.Fill(tblOptionSymbols);
            CleanOldOptionValues(expireDate);
        }

        /// <summary>
        /// Drops the options that expired before expireDate, here and in the database.
        /// </summary>
        public void CleanOldOptionValues(DateTime expireDate)
        {
            lock (this)
            {
                // The date goes into the filter expression as a #-delimited literal in
                // month/day/year order under the invariant culture, so the machine's culture
                // cannot change its meaning. Select returns an array, so deleting rows while
                // iterating over it is allowed.
                foreach (DataRow dr in tblOptionSymbols.Select("OptionExpireDate < #" + expireDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#"))
                {
                    // Delete only marks the row Deleted; it stays in the table until Update runs
                    // delOptionSymbols with its OptionId.
                    dr.Delete();
                }
            }
            // Called outside the lock because Update takes the lock itself.
            Update();
        }

        /// <summary>
        /// The chain of one stock for one expiry month and security type (SecurityTypeId), by
        /// strike, with the theoretical value and the greeks from OptionFormulas when
        /// calculate is set. time is in years; rate, volatility and dividend are decimals.
        /// </summary>
        public DataView GetOptionChainView(string tickerId, int month, int year, int securityTypeId,
            double price, double time, double rate, double volatility, double dividend, bool calculate)
        {
            // Clone copies the columns and constraints but no rows, so the returned view is
            // detached from tblOptionSymbols and edits to it never reach the adapter.
            DataTable chain = tblOptionSymbols.Clone();
            // These columns stay DBNull when calculate is false.
            foreach (string column in new string[] { "TheoValue", "Delta", "Gamma", "Rho", "Theta", "Vega" })
                chain.Columns.Add(column, typeof(double));
            lock (this)
            {
                // Quotes in tickerId are doubled so the filter string stays valid. ImportRow
                // copies values and row state, and the added columns start as DBNull.
                foreach (DataRow dr in tblOptionSymbols.Select("TickerId = '" + tickerId.Replace("'", "''") + "' and OptionMonth = " + month + " and OptionYear = " + year + " and SecurityTypeId = " + securityTypeId))
                    chain.ImportRow(dr);
            }
            if (calculate)
            {
                // Only SecurityTypeId.Call selects the call formulas; every other id gets the put
                // formulas. Gamma and Vega are the same for both.
                bool call = securityTypeId == (int)SecurityTypeId.Call;
                foreach (DataRow dr in chain.Rows)
                {
                    double strike = Convert.ToDouble(dr["OptionStrike"]);
                    dr["TheoValue"] = call ? OptionFormulas.CallOption(price, strike, time, rate, volatility, dividend) : OptionFormulas.PutOption(price, strike, time, rate, volatility, dividend);
                    dr["Delta"] = call ? OptionFormulas.CallDelta(price, strike, time, rate, volatility, dividend) : OptionFormulas.PutDelta(price, strike, time, rate, volatility, dividend);
                    dr["Gamma"] = OptionFormulas.Gamma(price, strike, time, rate, volatility, dividend);
                    dr["Rho"] = call ? OptionFormulas.CallRho(price, strike, time, rate, volatility, dividend) : OptionFormulas.PutRho(price, strike, time, rate, volatility, dividend);
                    dr["Theta"] = call ? OptionFormulas.CallTheta(price, strike, time, rate, volatility, dividend) : OptionFormulas.PutTheta(price, strike, time, rate, volatility, dividend);
                    dr["Vega"] = OptionFormulas.Vega(price, strike, time, rate, volatility, dividend);
                }
            }
            // Marks the imported and computed values as Unchanged so the view shows no pending
            // edits.
            chain.AcceptChanges();
            // Sorts ascending by strike; since this is the table's DefaultView, a caller changing
            // Sort or RowFilter changes it for everyone holding the view.
            chain.DefaultView.Sort = "OptionStrike";
            return chain.DefaultView;
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            lock (this)
            {
                // dr must come from tblOptionSymbols.NewRow or belong to no table, or Rows.Add
                // throws; the row is then Added, and Update runs insOptionSymbols for it.
                tblOptionSymbols.Rows.Add(dr);
                Update();
            }
        }

        //
        // Updates the database
        //
        public void Update()
        {
            lock (this)
            {
                try
                {
                    // The adapter accepts each row as soon as its command succeeds, so rows
                    // already written are not sent again if a later row fails.
                    adapter.AcceptChangesDuringUpdate = true;
                    adapter.Update(tblOptionSymbols);
                    tblOptionSymbols.AcceptChanges();
                }
                catch (DBConcurrencyException)
                {
                    // Rows the database no longer has are dropped locally, then the rest is sent
                    // again.
                    foreach (DataRow errRow in tblOptionSymbols.GetErrors())
                    {
                        // A row whose command failed has its RowError set, which is what GetErrors
                        // finds; Remove drops it without sending a delete.
                        tblOptionSymbols.Rows.Remove(errRow);
                    }
                    // A second concurrency failure here is not caught and reaches the caller.
                    adapter.Update(tblOptionSymbols);
                    tblOptionSymbols.AcceptChanges();
                }
            }
        }
    }
}
