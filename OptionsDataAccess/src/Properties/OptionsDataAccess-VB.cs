/*
 * Exposes read-only connection-string settings and wraps the position table in an adapter that
 * loads it once and writes changes back. A tblPosition fills its own typed table from selPosition
 * when constructed. Callers then change that table, or pass a new row to Add, and call Update to
 * push Added, Modified and Deleted rows through the insert, update and delete commands. After each
 * insert the RowUpdated handler copies the database-assigned key into the row, so later updates
 * and deletes, which match on PositionId, find it.
 */
using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance, so Default hands every caller the same
        /// synchronized object.
        /// </summary>
        private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application-scoped, so there is only a getter; the value comes from the configuration
        /// file, and the attribute's default applies only when the file has none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\Documents and Settings\\Administrator\\My Documents\\Visual Studio Projects\\OptionsApp.root\\OptionsApp\\OptionsApp\\Database\\OptionsApp.mdb\";Persist Security Info=True;Jet OLEDB:Database Password=<password>")]
        public string OptionsAppConnectionString
        {
            get
            {
                return (string)this["OptionsAppConnectionString"];
            }
        }

        /// <summary>
        /// A second connection string under its own key, differing in its default data source;
        /// reading one never touches the other.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"C:\\Documents and Settings\\Owner\\My Documents\\OptionsApp\\OptionsApp\\Database\\OptionsApp.mdb\";Persist Security Info=True;Jet OLEDB:Database Password=<password>")]
        public string OptionsAppConnectionString1
        {
            get
            {
                return (string)this["OptionsAppConnectionString1"];
            }
        }
    }
}

namespace OptionsDataAccess
{
    public class tblPosition
    {
        /// <summary>
        /// Shares the connection passed to the constructor; nothing here closes or disposes it.
        /// </summary>
        public OleDbDataAdapter adapter;
        /// <summary>
        /// Fill loads this table once in the constructor and nothing here reloads it, so rows added
        /// to the database by other means aren't seen.
        /// </summary>
        private OptionsAppDataSet.tblPositionDataTable _tblPosition = new OptionsAppDataSet.tblPositionDataTable();

        public tblPosition(OleDbConnection con)
        {
            // Fill opens the connection itself if it is closed and closes it again afterwards.
            adapter = new OleDbDataAdapter("selPosition", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            //
            // Standard Update SP.
            //
            // DBUpgrade v5 drops the saved queries insPosition and updPosition, so the statements
            // are sent as text, with the OrderNum and ExitCommission columns added since.
            adapter.UpdateCommand = new OleDbCommand("update tblPosition set TradeId = @TradeId, Symbol = @Symbol, PositionTypeId = @PositionTypeId, Quantity = @Quantity, OpenPrice = @OpenPrice, StrikePrice = @StrikePrice, Commission = @Commission, CurrentPrice = @CurrentPrice, ExitPrice = @ExitPrice, StrikeMonth = @StrikeMonth, StrikeYear = @StrikeYear, ExitDate = @ExitDate, OrderNum = @OrderNum, ExitCommission = @ExitCommission where PositionId = @PositionId", con);
            // OLE DB passes parameters by position, not by name, so this order must match the
            // placeholder order in the statement; PositionId comes last as the row key.
            adapter.UpdateCommand.Parameters.Add("@TradeId", OleDbType.Integer, 0, "TradeId");
            // For a variable-length type the size is the most characters sent: 50, the column's
            // width, so an option symbol reaches the query whole.
            adapter.UpdateCommand.Parameters.Add("@Symbol", OleDbType.VarChar, 50, "Symbol");
            // The size argument matters only for variable-length types such as VarChar; for
            // Integer, Currency and DBDate it is ignored, so 0 and 8 behave alike.
            adapter.UpdateCommand.Parameters.Add("@PositionTypeId", OleDbType.Integer, 8, "PositionTypeId");
            adapter.UpdateCommand.Parameters.Add("@Quantity", OleDbType.Integer, 8, "Quantity");
            adapter.UpdateCommand.Parameters.Add("@OpenPrice", OleDbType.Currency, 8, "OpenPrice");
            adapter.UpdateCommand.Parameters.Add("@StrikePrice", OleDbType.Currency, 8, "StrikePrice");
            adapter.UpdateCommand.Parameters.Add("@Commission", OleDbType.Currency, 8, "Commission");
            adapter.UpdateCommand.Parameters.Add("@CurrentPrice", OleDbType.Currency, 8, "CurrentPrice");
            adapter.UpdateCommand.Parameters.Add("@ExitPrice", OleDbType.Currency, 8, "ExitPrice");
            adapter.UpdateCommand.Parameters.Add("@StrikeMonth", OleDbType.Integer, 8, "StrikeMonth");
            adapter.UpdateCommand.Parameters.Add("@StrikeYear", OleDbType.Integer, 8, "StrikeYear");
            // DBDate sends a date without a time of day, so any time part of ExitDate isn't
            // stored.
            adapter.UpdateCommand.Parameters.Add("@ExitDate", OleDbType.DBDate, 8, "ExitDate");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@ExitCommission", OleDbType.Currency, 8, "ExitCommission");
            // Because the where clause matches on this value, a row whose PositionId no longer
            // exists changes zero rows, which the adapter reports as a DBConcurrencyException.
            adapter.UpdateCommand.Parameters.Add("@PositionId", OleDbType.Integer, 0, "PositionId");

            //
            // Standard Delete SP.
            //
            adapter.DeleteCommand = new OleDbCommand("delPosition", con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand.Parameters.Add("@PositionId", OleDbType.Integer, 0, "PositionId");

            //
            // Standard Insert SP.
            //
            adapter.InsertCommand = new OleDbCommand("insert into tblPosition (TradeId, Symbol, PositionTypeId, Quantity, OpenPrice, StrikePrice, Commission, CurrentPrice, ExitPrice, StrikeMonth, StrikeYear, ExitDate, OrderNum, ExitCommission) values (@TradeId, @Symbol, @PositionTypeId, @Quantity, @OpenPrice, @StrikePrice, @Commission, @CurrentPrice, @ExitPrice, @StrikeMonth, @StrikeYear, @ExitDate, @OrderNum, @ExitCommission)", con);
            // No PositionId is sent, since the database assigns it; the fourteen parameters follow
            // the column list's order, again by position.
            adapter.InsertCommand.Parameters.Add("@TradeId", OleDbType.Integer, 8, "TradeId");
            adapter.InsertCommand.Parameters.Add("@Symbol", OleDbType.VarChar, 50, "Symbol");
            adapter.InsertCommand.Parameters.Add("@PositionTypeId", OleDbType.Integer, 8, "PositionTypeId");
            adapter.InsertCommand.Parameters.Add("@Quantity", OleDbType.Integer, 8, "Quantity");
            adapter.InsertCommand.Parameters.Add("@OpenPrice", OleDbType.Currency, 8, "OpenPrice");
            adapter.InsertCommand.Parameters.Add("@StrikePrice", OleDbType.Currency, 8, "StrikePrice");
            adapter.InsertCommand.Parameters.Add("@Commission", OleDbType.Currency, 8, "Commission");
            adapter.InsertCommand.Parameters.Add("@CurrentPrice", OleDbType.Currency, 8, "CurrentPrice");
            adapter.InsertCommand.Parameters.Add("@ExitPrice", OleDbType.Currency, 8, "ExitPrice");
            adapter.InsertCommand.Parameters.Add("@StrikeMonth", OleDbType.Integer, 8, "StrikeMonth");
            adapter.InsertCommand.Parameters.Add("@StrikeYear", OleDbType.Integer, 8, "StrikeYear");
            adapter.InsertCommand.Parameters.Add("@ExitDate", OleDbType.DBDate, 8, "ExitDate");
            adapter.InsertCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.InsertCommand.Parameters.Add("@ExitCommission", OleDbType.Currency, 8, "ExitCommission");

            // fill the data table
            adapter.Fill(_tblPosition);
            // Fill raises no RowUpdated, so only later Update calls reach this handler.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.adapter_RowUpdated);
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                OleDbCommand Cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["PositionId"] = (int)Cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Returns the live table, not a copy: rows changed, added or deleted through it are
        /// written by the next Update.
        /// </summary>
        public OptionsAppDataSet.tblPositionDataTable tblposition
        {
            get
            {
                return _tblPosition;
            }
        }

        //
        // Adds a new DataRow to the DataTable
        //
        public void Add(DataRow dr)
        {
            // Locks on the instance so the row add and its write happen as one step for callers
            // going through Add; the finally releases the lock even if Update throws, leaving the
            // row in the table as Added.
            System.Threading.Monitor.Enter(this);
            try
            {
                // dr must not already belong to a table, normally coming from
                // tblposition.NewRow(); Rows.Add throws otherwise.
                this.tblposition.Rows.Add(dr);
                // Writes every pending change in the table, not only dr.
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
                // Each row is accepted as soon as it is written, so a retry sends only the rows
                // not yet written.
                adapter.AcceptChangesDuringUpdate = true;
                // Sends each Added, Modified or Deleted row through its matching command in table
                // order, and stops at the first that changes no database row, marking that row
                // with an error and throwing DBConcurrencyException.
                adapter.Update(this.tblposition);
                // Marks anything still pending as unchanged so the next Update doesn't resend it.
                this.tblposition.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // Example: with three modified rows where the second's PositionId no longer
                // exists, the first is written and accepted, the second carries the error, the
                // loop removes it, and the retry writes the third.
                DataRow[] errRows;
                errRows = this.tblposition.GetErrors();

                // GetUpperBound(0) is Length minus one, so an empty array gives -1 and the loop
                // doesn't run.
                for (int i = 0; i <= errRows.GetUpperBound(0); i++)
                {
                    // Removing the row drops its local change, so those edits are discarded rather
                    // than retried.
                    this.tblposition.Rows.Remove(errRows[i]);
                }

                // The retry has no handler, so a second concurrency failure reaches the caller.
                adapter.Update(this.tblposition);
                this.tblposition.AcceptChanges();
            }
        }
    }
}
