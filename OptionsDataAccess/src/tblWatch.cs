/*
 * Loads the watch table through the saved query selWatch and writes changes back through updWatch,
 * delWatch and insWatch, in the same pattern as the position table. Callers change tblwatch or
 * call Add, then Update. After each insert the RowUpdated handler copies the database-assigned
 * WatchId into the row so later updates and deletes find it.
 */
using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
    public class tblWatch
    {
        public OleDbDataAdapter adapter;
        /// <summary>
        /// A public field, so callers can replace the table; Update works on whatever table this
        /// field holds when it runs.
        /// </summary>
        public OptionsAppDataSet.tblWatchDataTable tblwatch = new OptionsAppDataSet.tblWatchDataTable();

        public tblWatch(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("selWatch", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            //
            // Standard Update SP.
            //
            adapter.UpdateCommand = new OleDbCommand("updWatch", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // Parameters are positional: WatchName and OrderNum first, then WatchId as the key,
            // matching updWatch; at most 50 characters of WatchName are sent.
            adapter.UpdateCommand.Parameters.Add("@WatchName", OleDbType.VarChar, 50, "WatchName");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@WatchId", OleDbType.Integer, 8, "WatchId");

            //
            // Standard Delete SP.
            //
            adapter.DeleteCommand = new OleDbCommand("delWatch", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            // The delete matches only on WatchId, so a row already gone from the database changes
            // nothing and raises DBConcurrencyException during Update.
            adapter.DeleteCommand.Parameters.Add("@WatchId", OleDbType.Integer, 8, "WatchId");

            //
            // Standard Insert SP.
            //
            adapter.InsertCommand = new OleDbCommand("insWatch", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            // Insert sends only WatchName; WatchId comes back through adapter_RowUpdated, and
            // OrderNum is left to whatever insWatch sets.
            adapter.InsertCommand.Parameters.Add("@WatchName", OleDbType.VarChar, 50, "WatchName");

            // fill the data table
            adapter.Fill(tblwatch);
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.adapter_RowUpdated);
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // @@IDENTITY is per connection, so it runs on the command's own connection, which
                // the adapter holds open during Update.
                OleDbCommand Cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["WatchId"] = (int)Cmd.ExecuteScalar();
            }
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                tblwatch.Rows.Add(dr);
                // Writes every pending change in the table, not only dr; the lock covers both
                // steps.
                Update();
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        //
        // Updates the database
        //
        public void Update()
        {
            try
            {
                adapter.AcceptChangesDuringUpdate = true;
                adapter.Update(this.tblwatch);
                this.tblwatch.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                DataRow[] errRows;
                errRows = this.tblwatch.GetErrors();

                // Rows whose write failed are dropped from the table and the rest are sent again;
                // a second failure isn't caught.
                for (int i = 0; i <= errRows.GetUpperBound(0); i++)
                {
                    this.tblwatch.Rows.Remove(errRows[i]);
                }

                adapter.Update(this.tblwatch);
                this.tblwatch.AcceptChanges();
            }
        }
    }
}
