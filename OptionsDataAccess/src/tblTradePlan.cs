using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
    /// <summary>
    /// Holds the trade plan steps, filled when built; changes go back through insTradePlan,
    /// updTradePlan and delTradePlan, and a new step gets its TradePlanId back after the insert.
    /// </summary>
    public class tblTradePlan
    {
        public OleDbDataAdapter adapter;
        public OptionsAppDataSet.tblTradePlanDataTable tbltradePlan = new OptionsAppDataSet.tblTradePlanDataTable();

        public tblTradePlan(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("selTradePlan", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            adapter.UpdateCommand = new OleDbCommand("updTradePlan", con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            // Parameters are positional and follow updTradePlan; the key comes last.
            adapter.UpdateCommand.Parameters.Add("@TradePlanDesc", OleDbType.VarChar, 255, "TradePlanDesc");
            adapter.UpdateCommand.Parameters.Add("@TradePlanPriority", OleDbType.Integer, 8, "TradePlanPriority");
            adapter.UpdateCommand.Parameters.Add("@TradePlanActive", OleDbType.Boolean, 1, "TradePlanActive");
            adapter.UpdateCommand.Parameters.Add("@TradePlanNote", OleDbType.VarChar, 255, "TradePlanNote");
            adapter.UpdateCommand.Parameters.Add("@TradePlanId", OleDbType.Integer, 8, "TradePlanId");

            adapter.DeleteCommand = new OleDbCommand("delTradePlan", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@TradePlanId", OleDbType.Integer, 8, "TradePlanId");

            adapter.InsertCommand = new OleDbCommand("insTradePlan", con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            adapter.InsertCommand.Parameters.Add("@TradePlanDesc", OleDbType.VarChar, 255, "TradePlanDesc");
            adapter.InsertCommand.Parameters.Add("@TradePlanPriority", OleDbType.Integer, 8, "TradePlanPriority");
            adapter.InsertCommand.Parameters.Add("@TradePlanActive", OleDbType.Boolean, 1, "TradePlanActive");
            adapter.InsertCommand.Parameters.Add("@TradePlanNote", OleDbType.VarChar, 255, "TradePlanNote");

            adapter.Fill(tbltradePlan);
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.adapter_RowUpdated);
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // @@IDENTITY is per connection, so it runs on the insert's own connection.
                OleDbCommand Cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["TradePlanId"] = (int)Cmd.ExecuteScalar();
            }
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            lock (this)
            {
                tbltradePlan.Rows.Add(dr);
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
                    adapter.Update(tbltradePlan);
                    tbltradePlan.AcceptChanges();
                }
                catch (DBConcurrencyException)
                {
                    // Rows the database no longer has are dropped locally, then the rest is sent
                    // again.
                    foreach (DataRow errRow in tbltradePlan.GetErrors())
                    {
                        tbltradePlan.Rows.Remove(errRow);
                    }
                    adapter.Update(tbltradePlan);
                    tbltradePlan.AcceptChanges();
                }
            }
        }
    }
}
