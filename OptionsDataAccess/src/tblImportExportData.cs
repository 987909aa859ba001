/*
 * Loads the tblAccount table from an OLE DB database into a typed in-memory table and keeps the
 * database in step with it. The constructor sets up a single data adapter with its own select,
 * update, delete and insert SQL, fills the table, and adds a main and a virtual account if none
 * exist. Callers change rows through tblaccount and then call Update, or use Add to append and
 * save one row. Both methods hold the same lock, and every insert copies the database-assigned
 * AccountId back into its row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace OptionsDataAccess
{
    public class tblImportExportData
    {
        public System.Data.OleDb.OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblAccountDataTable _tblAccount = new OptionsAppDataSet.tblAccountDataTable();

        private Object lockObject = new object();

        public tblImportExportData(OleDbConnection con)
        {
            this.adapter = new OleDbDataAdapter("Select * from tblAccount order by OrderNum", con);
            string sql = "update tblAccount set AccountName = @AccountName, AccountTypeId = @AccountTypeId, AccountBroker = @AccountBroker , AccountDesc = @AccountDesc , PrimaryAccount = @PrimaryAccount, AccountIsActive = @AccountIsActive , OrderNum = @OrderNum, DefaultCommission = @DefaultCommission where AccountId = @AccountId";
            // Parameters are matched to the ? positions in order, not by name, so the Add calls
            // follow the SQL; AccountId is added last for the WHERE clause.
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

            // The insert omits AccountId because the database generates it; adapter_RowUpdated
            // writes it back afterwards.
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
            // Attached before the seeding below so the seeded inserts also get their AccountId
            // copied back.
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
                // Saving the first seed row before adding the second writes each one as its own
                // insert; Main Account gets OrderNum 0 and Virtual Account 1.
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
            // Rows added later show up in OrderNum order in the default view, matching the order
            // the select loaded them in.
            this._tblAccount.DefaultView.Sort = "OrderNum";
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // Runs on the same connection right after the insert, so @@IDENTITY gives that
                // row's new autonumber; update and delete commands find the row by AccountId. The
                // value must be a boxed Int32 for the cast.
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
                // Only the field read happens under the lock; the table itself is used by callers
                // without it.
                lock (lockObject)
                {
                    tbl = this._tblAccount;
                }

                return tbl;
            }
        }

        /// <summary>
        /// Appends and saves one row; Rows.Add throws if the row came from a different table, so
        /// create it with NewtblAccountRow.
        /// </summary>
        public void Add(DataRow dr)
        {
            // The lock is reentrant, so calling Update while holding it on the same thread does
            // not deadlock.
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
                // With default settings the adapter throws at the first row that affects no
                // records and marks it with an error; removing those rows discards them locally
                // without a delete, and the second Update writes what is still pending. Exceptions
                // from that retry reach the caller.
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
        /// Gives DefaultCommission of the first row returned by Select with an empty filter, which
        /// matches all rows, and 0 for an empty table.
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
