/*
 * Keeps the account table in memory and writes its changes back to the database through one OLE DB
 * adapter. The constructor loads the accounts ordered by OrderNum and sets up insert, update and
 * delete commands bound to the row columns. It seeds two accounts when the table is empty. After
 * each insert, an event handler reads the new identity value into the row. Update, Add and the
 * table property share one lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;

namespace OptionsDataAccess
{
    public class tblImportExportDataFile
    {
        /// <summary>
        /// Holds the select, insert, update and delete commands; Update sends the table's pending
        /// changes through it.
        /// </summary>
        public OleDbDataAdapter adapter;
        OptionsAppDataSet.tblAccountDataTable _tblAccount = new OptionsAppDataSet.tblAccountDataTable();
        /// <summary>
        /// Guards the table and the adapter. C# locks are reentrant, so Add can call Update while
        /// already holding this lock.
        /// </summary>
        private Object lockObject = new Object();

        public tblImportExportDataFile(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("Select * from tblAccount order by OrderNum", con);
            // The provider binds by position, so the parameters below are added in the order their
            // placeholders appear, ending with AccountId from the WHERE clause.
            string Cmd = "update tblAccount set AccountName = @AccountName, AccountTypeId = @AccountTypeId, AccountBroker = @AccountBroker , AccountDesc = @AccountDesc , PrimaryAccount = @PrimaryAccount, AccountIsActive = @AccountIsActive , OrderNum = @OrderNum, DefaultCommission = @DefaultCommission where AccountId = @AccountId";
            adapter.UpdateCommand = new OleDbCommand(Cmd, con);
            adapter.UpdateCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 50, "AccountName");
            adapter.UpdateCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8, "AccountTypeId");
            adapter.UpdateCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 50, "AccountBroker");
            adapter.UpdateCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            adapter.UpdateCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            adapter.UpdateCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");
            adapter.UpdateCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            // Delete matches on AccountId alone.
            string DelCmd = "delete from tblAccount where AccountId = @AccountId";
            adapter.DeleteCommand = new OleDbCommand(DelCmd, con);
            adapter.DeleteCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            // AccountId is left out so the database assigns it; the RowUpdated handler copies it
            // back into the row.
            string InsertCmd = "insert into tblAccount (AccountName , AccountTypeId , AccountBroker  , AccountDesc , PrimaryAccount , AccountIsActive , OrderNum, DefaultCommission) values (@AccountName, @AccountTypeId, @AccountBroker , @AccountDesc , @PrimaryAccount , @AccountIsActive, @OrderNum, @DefaultCommission)";
            adapter.InsertCommand = new OleDbCommand(InsertCmd, con);
            adapter.InsertCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 250, "AccountName");
            adapter.InsertCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8, "AccountTypeId");
            adapter.InsertCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 250, "AccountBroker");
            adapter.InsertCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            adapter.InsertCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            adapter.InsertCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            adapter.InsertCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.InsertCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");

            adapter.Fill(_tblAccount);
            // The handler is attached before seeding, so the seeded rows receive their database
            // ids.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);

            // An empty account table gets a primary main account and a non-primary virtual
            // account, with OrderNum 0 and 1. Each is saved as soon as it is added.
            if (tblaccount.Count == 0)
            {
                OptionsAppDataSet.tblAccountRow dr = tblaccount.NewtblAccountRow();
                dr.AccountName = "Main Account";
                dr.AccountTypeId = 1;
                dr.AccountIsActive = true;
                dr.PrimaryAccount = true;
                dr.OrderNum = 0;
                tblaccount.AddtblAccountRow(dr);
                this.Update();

                dr = tblaccount.NewtblAccountRow();
                dr.AccountName = "Virtual Account";
                dr.AccountTypeId = 2;
                dr.AccountIsActive = true;
                dr.PrimaryAccount = false;
                dr.OrderNum = 1;
                tblaccount.AddtblAccountRow(dr);
                this.Update();
            }
            // The default view lists accounts by OrderNum.
            _tblAccount.DefaultView.Sort = "OrderNum";
        }

        void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == System.Data.StatementType.Insert) //if it's an insert we have to get the last id generated from the database.
            {
                // @@IDENTITY is tracked per connection, so this query must run on the connection
                // that performed the insert, during the same update.
                OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["AccountId"] = (int)cmd.ExecuteScalar();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsAppDataSet.tblAccountDataTable tblaccount
        {
            get
            {
                lock (lockObject) return this._tblAccount;
            }
        }

        public void Add(DataRow dr)
        {
            lock (lockObject)
            {
                tblaccount.Rows.Add(dr);
                Update();
            }
        }

        /// <summary>
        /// Writes all pending inserts, updates and deletes to the database and marks the table as
        /// unchanged.
        /// </summary>
        public void Update()
        {
            lock (lockObject)
            {
                try
                {
                    // Each row is accepted as soon as it is written, so a retry sends only the rows
                    // not yet written.
                    adapter.AcceptChangesDuringUpdate = true;
                    adapter.Update(tblaccount);
                    tblaccount.AcceptChanges();

                }
                catch (DBConcurrencyException)
                {
                    // A concurrency failure marks the offending row with an error. Such rows are
                    // removed from the in-memory table only, and the remaining changes are sent
                    // once more. A second failure propagates to the caller.
                    DataRow[] errors = tblaccount.GetErrors();
                    foreach (DataRow row in errors)
                        tblaccount.Rows.Remove(row);
                    adapter.Update(tblaccount);
                    tblaccount.AcceptChanges();
                }
            }
        }


        public decimal GetPrimaryCommission()
        {
            // An empty filter selects every row. The first row's DefaultCommission is returned, or
            // 0 when there are no accounts.
            OptionsAppDataSet.tblAccountRow[] rows = (OptionsAppDataSet.tblAccountRow[])this.tblaccount.Select("");
            if (rows.Length > 0)
                return rows[0].DefaultCommission;
            else
                return 0;
        }

    }

}
