/*
 * Keeps an in-memory copy of the tblAccount table from an OLE DB database and writes changes back
 * to it. The constructor builds one data adapter with hand-written select, update, delete and
 * insert commands, fills the typed table, and seeds a main and a virtual account when the table is
 * empty. Callers read and edit rows through tblaccount and then call Update, or call Add to append
 * and write a row in one step. Add and Update share one lock, and each insert reads back its new
 * AccountId so later writes to that row can find it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace OptionsDataAccess
{
    public class tblImportDataAudit
    {
        public System.Data.OleDb.OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblAccountDataTable _tblAccount = new OptionsAppDataSet.tblAccountDataTable();

        private Object lockObject = new object();

        public tblImportDataAudit(OleDbConnection con)
        {
            this.adapter = new OleDbDataAdapter("Select * from tblAccount order by OrderNum", con);
            string sql = "update tblAccount set AccountName = @AccountName, AccountTypeId = @AccountTypeId, AccountBroker = @AccountBroker , AccountDesc = @AccountDesc , PrimaryAccount = @PrimaryAccount, AccountIsActive = @AccountIsActive , OrderNum = @OrderNum, DefaultCommission = @DefaultCommission where AccountId = @AccountId";
            // OLE DB binds parameters by position, not by name, so each Parameters.Add must follow
            // the order of the placeholders in the SQL; AccountId comes last because it fills the
            // WHERE clause.
            this.adapter.UpdateCommand = new OleDbCommand(sql, con);
            this.adapter.UpdateCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 50, "AccountName");
            this.adapter.UpdateCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8, "AccountTypeId");
            this.adapter.UpdateCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 50, "AccountBroker");
            this.adapter.UpdateCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            this.adapter.UpdateCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            this.adapter.UpdateCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            this.adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            this.adapter.UpdateCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");
            this.adapter.UpdateCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            string deleteRowSql = "delete from tblAccount where AccountId = @AccountId";
            this.adapter.DeleteCommand = new OleDbCommand(deleteRowSql, con);
            this.adapter.DeleteCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            // AccountId is left out because the database assigns it; adapter_RowUpdated copies the
            // new value back into the row.
            string addRowSql = "insert into tblAccount (AccountName , AccountTypeId , AccountBroker  , AccountDesc , PrimaryAccount , AccountIsActive , OrderNum, DefaultCommission) values (@AccountName, @AccountTypeId, @AccountBroker , @AccountDesc , @PrimaryAccount , @AccountIsActive, @OrderNum, @DefaultCommission)";
            this.adapter.InsertCommand = new OleDbCommand(addRowSql, con);
            this.adapter.InsertCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 250, "AccountName");
            this.adapter.InsertCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8, "AccountTypeId");
            this.adapter.InsertCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 250, "AccountBroker");
            this.adapter.InsertCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            this.adapter.InsertCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            this.adapter.InsertCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            this.adapter.InsertCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            this.adapter.InsertCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");

            this.adapter.Fill(this._tblAccount);
            // The handler is attached before the seeding below so the two seeded rows also receive
            // their AccountId.
            this.adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.adapter_RowUpdated);

            if (this.tblaccount.Count == 0)
            {
                OptionsAppDataSet.tblAccountRow dr1 = this.tblaccount.NewtblAccountRow();
                dr1.AccountName = "Main Account";
                dr1.AccountTypeId = 1;
                dr1.AccountIsActive = true;
                dr1.PrimaryAccount = true;
                dr1.OrderNum = 0;
                this.tblaccount.AddtblAccountRow(dr1);
                // Writing each seed row at once gives Main Account its AccountId before Virtual
                // Account is added; the two rows get OrderNum 0 and 1.
                this.Update();
                OptionsAppDataSet.tblAccountRow dr2 = this.tblaccount.NewtblAccountRow();
                dr2.AccountName = "Virtual Account";
                dr2.AccountTypeId = 2;
                dr2.AccountIsActive = true;
                dr2.PrimaryAccount = false;
                dr2.OrderNum = 1;
                this.tblaccount.AddtblAccountRow(dr2);
                this.Update();
            }
            // The select already orders by OrderNum; sorting the default view also keeps rows
            // added later in OrderNum order for anything bound to it.
            this._tblAccount.DefaultView.Sort = "OrderNum";
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // @@IDENTITY returns the last autonumber generated on this connection, which is
                // the row just inserted; later update and delete commands for this row match on
                // AccountId and need this value. The cast requires the result to be a boxed Int32.
                OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["AccountId"] = (int)cmd.ExecuteScalar();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsAppDataSet.tblAccountDataTable tblaccount
        {
            get
            {
                OptionsAppDataSet.tblAccountDataTable tbl;
                // The lock covers only reading the field; callers use the returned table without
                // holding it.
                lock (lockObject)
                {
                    tbl = this._tblAccount;
                }

                return tbl;
            }
        }

        /// <summary>
        /// Appends a row and writes it straight away; the row must have been created from this
        /// table, for example with NewtblAccountRow, or Rows.Add throws.
        /// </summary>
        public void Add(DataRow dr)
        {
            // Monitor is reentrant, so the lock Update takes again on the same thread does not
            // block.
            Monitor.Enter(lockObject);
            try
            {
                this.tblaccount.Rows.Add(dr);
                this.Update();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }

        public void Update()
        {
            Monitor.Enter(lockObject);
            try
            {
                // Each row is accepted as soon as it is written, so a retry sends only the rows
                // not yet written.
                this.adapter.AcceptChangesDuringUpdate = true;
                this.adapter.Update(this.tblaccount);
                this.tblaccount.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // By default the adapter stops at the first row whose command affects no records,
                // marks that row with an error and throws; Rows.Remove drops such rows from the
                // table without sending a delete, and the second Update sends the changes still
                // pending. A failure in that second pass is not caught here.
                DataRow[] errorRows = this.tblaccount.GetErrors();
                foreach (DataRow dr in errorRows)
                {
                    this.tblaccount.Rows.Remove(dr);
                }
                this.adapter.Update(this.tblaccount);
                this.tblaccount.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }

        /// <summary>
        /// Returns DefaultCommission of the first row that Select gives for an empty filter, which
        /// matches every row, or 0 when the table has no rows.
        /// </summary>
        public Decimal GetPrimaryCommission()
        {
            OptionsAppDataSet.tblAccountRow[] drs = (OptionsAppDataSet.tblAccountRow[])this.tblaccount.Select("");

            if (drs.Length > 0)
            {
                return drs[0].DefaultCommission;
            }
            else
                return 0m;
        }

    }
}
