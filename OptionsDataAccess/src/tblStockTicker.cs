/*
 * Keeps an in-memory typed table of stock tickers in step with the database through one OleDb data
 * adapter. The constructor gives the adapter a stored procedure for each of select, update, delete
 * and insert, maps each parameter to a column, and then loads every row. Callers change rows in
 * tblstockticker directly or through Add, then call Update to send every pending insert, update
 * and delete in one adapter pass. Add and Update both lock the instance, and Add calls Update
 * while it holds that lock; the lock is re-entrant on the same thread, so this does not deadlock.
 */
using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
    /// <summary>
    /// Holds every stock ticker with its last quote, filled once when built; changes go back through
    /// insStockTicker, updStockTicker and delStockTicker. TickerId is the key the caller sets.
    /// </summary>
    public class tblStockTicker
    {
        public OleDbDataAdapter adapter;
        /// <summary>
        /// Created when the field is initialised, so it exists before the constructor's Fill; it is
        /// the only copy Update sends to the database.
        /// </summary>
        public OptionsAppDataSet.tblStockTickerDataTable tblstockticker = new OptionsAppDataSet.tblStockTickerDataTable();

        public tblStockTicker(OleDbConnection con)
        {
            // The select procedure takes no parameters, so Fill loads every row that
            // selStockTicker returns.
            adapter = new OleDbDataAdapter("selStockTicker", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            adapter.UpdateCommand = new OleDbCommand("updStockTicker", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // Parameters are positional and follow updStockTicker; the key comes last.
            adapter.UpdateCommand.Parameters.Add("@StockName", OleDbType.VarChar, 50, "StockName");
            adapter.UpdateCommand.Parameters.Add("@CurrentNote", OleDbType.VarChar, 255, "CurrentNote");
            adapter.UpdateCommand.Parameters.Add("@CurrentNoteDate", OleDbType.Date, 8, "CurrentNoteDate");
            adapter.UpdateCommand.Parameters.Add("@IsWatched", OleDbType.Boolean, 1, "IsWatched");
            adapter.UpdateCommand.Parameters.Add("@Price", OleDbType.Currency, 8, "Price");
            adapter.UpdateCommand.Parameters.Add("@PriceDate", OleDbType.Date, 8, "PriceDate");
            adapter.UpdateCommand.Parameters.Add("@Change", OleDbType.Currency, 8, "Change");
            adapter.UpdateCommand.Parameters.Add("@Open", OleDbType.Currency, 8, "Open");
            adapter.UpdateCommand.Parameters.Add("@High", OleDbType.Currency, 8, "High");
            adapter.UpdateCommand.Parameters.Add("@Low", OleDbType.Currency, 8, "Low");
            adapter.UpdateCommand.Parameters.Add("@Volume", OleDbType.Currency, 8, "Volume");
            adapter.UpdateCommand.Parameters.Add("@MktCap", OleDbType.VarChar, 50, "MktCap");
            adapter.UpdateCommand.Parameters.Add("@PrvClose", OleDbType.Currency, 8, "PrvClose");
            // PctChange is sent as a Double, not as Currency like the price columns.
            adapter.UpdateCommand.Parameters.Add("@PctChange", OleDbType.Double, 8, "PctChange");
            adapter.UpdateCommand.Parameters.Add("@AnnRange", OleDbType.VarChar, 50, "AnnRange");
            adapter.UpdateCommand.Parameters.Add("@Earnings", OleDbType.Currency, 8, "Earnings");
            adapter.UpdateCommand.Parameters.Add("@PE", OleDbType.Currency, 8, "PE");
            // The key is read from the row's current value, so changing TickerId on a loaded row
            // sends the new value as the key.
            adapter.UpdateCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");

            adapter.DeleteCommand = new OleDbCommand("delStockTicker", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");

            adapter.InsertCommand = new OleDbCommand("insStockTicker", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            // TickerId comes first here, unlike in the update command, because OleDb parameters
            // bind by position and this order follows insStockTicker.
            adapter.InsertCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");
            adapter.InsertCommand.Parameters.Add("@StockName", OleDbType.VarChar, 50, "StockName");
            adapter.InsertCommand.Parameters.Add("@CurrentNote", OleDbType.VarChar, 255, "CurrentNote");
            adapter.InsertCommand.Parameters.Add("@CurrentNoteDate", OleDbType.Date, 8, "CurrentNoteDate");
            adapter.InsertCommand.Parameters.Add("@IsWatched", OleDbType.Boolean, 1, "IsWatched");
            adapter.InsertCommand.Parameters.Add("@Price", OleDbType.Currency, 8, "Price");
            adapter.InsertCommand.Parameters.Add("@PriceDate", OleDbType.Date, 8, "PriceDate");
            adapter.InsertCommand.Parameters.Add("@Change", OleDbType.Currency, 8, "Change");
            adapter.InsertCommand.Parameters.Add("@Open", OleDbType.Currency, 8, "Open");
            adapter.InsertCommand.Parameters.Add("@High", OleDbType.Currency, 8, "High");
            adapter.InsertCommand.Parameters.Add("@Low", OleDbType.Currency, 8, "Low");
            adapter.InsertCommand.Parameters.Add("@Volume", OleDbType.Currency, 8, "Volume");
            adapter.InsertCommand.Parameters.Add("@MktCap", OleDbType.VarChar, 50, "MktCap");
            adapter.InsertCommand.Parameters.Add("@PrvClose", OleDbType.Currency, 8, "PrvClose");
            adapter.InsertCommand.Parameters.Add("@PctChange", OleDbType.Double, 8, "PctChange");
            adapter.InsertCommand.Parameters.Add("@AnnRange", OleDbType.VarChar, 50, "AnnRange");
            adapter.InsertCommand.Parameters.Add("@Earnings", OleDbType.Currency, 8, "Earnings");
            adapter.InsertCommand.Parameters.Add("@PE", OleDbType.Currency, 8, "PE");

            // Fill opens a closed connection and closes it again afterwards, but the connection
            // must already be valid when the constructor runs.
            adapter.Fill(tblstockticker);
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            lock (this)
            {
                // Rows.Add throws if dr belongs to another table, so the row should come from
                // tblstockticker.NewRow().
                tblstockticker.Rows.Add(dr);
                // This sends every pending change in the table, not only the new row.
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
                    // Each row that succeeds is accepted as soon as it is written, so after a
                    // concurrency failure the retry below sends only rows that are still pending.
                    adapter.AcceptChangesDuringUpdate = true;
                    adapter.Update(tblstockticker);
                    tblstockticker.AcceptChanges();
                }
                catch (DBConcurrencyException)
                {
                    // Rows the database no longer has are dropped locally, then the rest is sent
                    // again.
                    foreach (DataRow errRow in tblstockticker.GetErrors())
                    {
                        // The adapter marks the row whose command affected no record. That row
                        // leaves the table without reaching the database. For example, if an
                        // update to a ticker that was deleted elsewhere affects 0 rows, that
                        // ticker is dropped here and is not sent again.
                        tblstockticker.Rows.Remove(errRow);
                    }
                    // A second concurrency failure here is not caught; it goes to the caller, and
                    // the lock is released as the exception unwinds.
                    adapter.Update(tblstockticker);
                    tblstockticker.AcceptChanges();
                }
            }
        }
    }
}
