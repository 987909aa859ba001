using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
    /// <summary>
    /// The stocks of each watch list (key WatchId and TickerId) joined with their ticker quotes,
    /// filled when built; changes go back through insWatchStock, updWatchStock and delWatchStock.
    /// </summary>
    public class tblWatchStock
    {
        public OleDbDataAdapter adapter;
        public OptionsAppDataSet.tblWatchStockDataTable tblwatchStock = new OptionsAppDataSet.tblWatchStockDataTable();

        public tblWatchStock(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("selWatchStock", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            adapter.UpdateCommand = new OleDbCommand("updWatchStock", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // Parameters are positional and follow updWatchStock.
            adapter.UpdateCommand.Parameters.Add("@WatchId", OleDbType.Integer, 8, "WatchId");
            adapter.UpdateCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");

            adapter.DeleteCommand = new OleDbCommand("delWatchStock", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@WatchId", OleDbType.Integer, 8, "WatchId");
            adapter.DeleteCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");

            adapter.InsertCommand = new OleDbCommand("insWatchStock", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            adapter.InsertCommand.Parameters.Add("@WatchId", OleDbType.Integer, 8, "WatchId");
            adapter.InsertCommand.Parameters.Add("@TickerId", OleDbType.VarChar, 50, "TickerId");

            adapter.Fill(tblwatchStock);
        }

        /// <summary>
        /// Copies a ticker's quote into a watch-list row (the ticker columns selWatchStock joins).
        /// </summary>
        public static void CopyDataToWatch(DataRow watchRow, OptionsAppDataSet.tblStockTickerRow tickerRow)
        {
            foreach (string column in new string[] { "StockName", "IsWatched", "Price", "PriceDate", "Change", "Open", "High", "Low", "Volume", "MktCap", "PrvClose", "PctChange", "AnnRange", "Earnings", "PE" })
                watchRow[column] = tickerRow[column];
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            lock (this)
            {
                tblwatchStock.Rows.Add(dr);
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
                    adapter.AcceptChangesDuringUpdate = true;
                    adapter.Update(tblwatchStock);
                    tblwatchStock.AcceptChanges();
                }
                catch (DBConcurrencyException)
                {
                    // Rows the database no longer has are dropped locally, then the rest is sent
                    // again.
                    foreach (DataRow errRow in tblwatchStock.GetErrors())
                    {
                        tblwatchStock.Rows.Remove(errRow);
                    }
                    adapter.Update(tblwatchStock);
                    tblwatchStock.AcceptChanges();
                }
            }
        }
    }
}
