/*
 * Keeps an in-memory copy of the account table, loaded through an OleDb adapter whose update,
 * delete and insert commands write edits back to the database. The constructor fills the table and
 * hooks a RowUpdated handler that copies each new autonumber id into its row. When the table is
 * empty, it also seeds a main account and a virtual account. Add and Update take the same lock,
 * and Update sends all pending changes, dropping rows that hit a concurrency conflict and retrying
 * once. GetPrimaryCommission reads the loaded rows without going to the database.
 */
using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
namespace OptionsDataAccess
{
    public class tblAccount
    {

       /// <summary>
       /// Public, so callers can reach its commands. It uses the connection passed to the
       /// constructor.
       /// </summary>
       public OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblAccountDataTable _tblAccount = new OptionsAppDataSet.tblAccountDataTable();
        /// <summary>
        /// Guards the field read and the save path. Monitor locks are reentrant, so Add can call
        /// Update while already holding the lock.
        /// </summary>
        private object lockObject = new object();
        public tblAccount(OleDbConnection con)
        {
            // Rows load in OrderNum order, which matches the view sort set at the end of the
            // constructor.
            adapter = new OleDbDataAdapter("Select * from tblAccount order by OrderNum", con);
            string update = "update tblAccount set AccountName = @AccountName, AccountTypeId = @AccountTypeId, AccountBroker = @AccountBroker , AccountDesc = @AccountDesc , PrimaryAccount = @PrimaryAccount, AccountIsActive = @AccountIsActive , OrderNum = @OrderNum, DefaultCommission = @DefaultCommission where AccountId = @AccountId";
            // OleDb binds parameters by position, not by name, so each command's Add calls must
            // follow the order of the placeholders in its SQL. The last argument names the
            // DataTable column each value is read from for every row being saved.
            adapter.UpdateCommand = new OleDbCommand(update, con);
            adapter.UpdateCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 50, "AccountName");
            adapter.UpdateCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8, "AccountTypeId");
            adapter.UpdateCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 50, "AccountBroker");
            adapter.UpdateCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            adapter.UpdateCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            adapter.UpdateCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");
            adapter.UpdateCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            // Deletes match on AccountId alone.
            string delete = "delete from tblAccount where AccountId = @AccountId";
            adapter.DeleteCommand = new OleDbCommand(delete, con);            
            adapter.DeleteCommand.Parameters.Add("@AccountId", OleDbType.Integer, 8, "AccountId");

            // AccountId is left out because the database assigns it, and adapter_RowUpdated reads
            // it back.
            string insert = "insert into tblAccount (AccountName , AccountTypeId , AccountBroker  , AccountDesc , PrimaryAccount , AccountIsActive , OrderNum, DefaultCommission) values (@AccountName, @AccountTypeId, @AccountBroker , @AccountDesc , @PrimaryAccount , @AccountIsActive, @OrderNum, @DefaultCommission)";
            adapter.InsertCommand = new OleDbCommand(insert, con);
            adapter.InsertCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 250,"AccountName");
            adapter.InsertCommand.Parameters.Add("@AccountTypeId", OleDbType.Integer, 8,"AccountTypeId");
            adapter.InsertCommand.Parameters.Add("@AccountBroker", OleDbType.VarChar, 250,"AccountBroker");
            adapter.InsertCommand.Parameters.Add("@AccountDesc", OleDbType.VarChar, 250, "AccountDesc");
            adapter.InsertCommand.Parameters.Add("@PrimaryAccount", OleDbType.Boolean, 0, "PrimaryAccount");
            adapter.InsertCommand.Parameters.Add("@AccountIsActive", OleDbType.Boolean, 0, "AccountIsActive");
            adapter.InsertCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.InsertCommand.Parameters.Add("@DefaultCommission", OleDbType.Currency, 8, "DefaultCommission");
            adapter.Fill(_tblAccount);
            
            // Hooked before the seeding below so that the two seeded rows receive their database
            // ids.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
            // On an empty table two accounts are created and each is saved at once. "Main Account"
            // has OrderNum 0 and is marked primary. "Virtual Account" has OrderNum 1. Both have
            // zero commission.
            if (tblaccount.Count == 0)
            {
                OptionsAppDataSet.tblAccountRow dr = tblaccount.NewtblAccountRow();
                dr.AccountName = "Main Account";
                dr.AccountTypeId = 1;
                dr.AccountIsActive = true;
                dr.PrimaryAccount = true;
                dr.OrderNum = 0;
                dr.DefaultCommission = 0;
                tblaccount.AddtblAccountRow(dr);
                this.Update();
                OptionsAppDataSet.tblAccountRow dr1 = tblaccount.NewtblAccountRow();
                dr1.AccountName = "Virtual Account";
                dr1.AccountTypeId = (int)AccountTypeId.Virtual;
                dr1.AccountIsActive = true;
                dr1.PrimaryAccount = false;
                dr1.OrderNum = 1;
                dr1.DefaultCommission = 0;
                tblaccount.AddtblAccountRow(dr1);
                this.Update();
            }
            _tblAccount.DefaultView.Sort = "OrderNum";
            
        }
        void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {

                OleDbCommand com = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["AccountId"] = (int)com.ExecuteScalar();
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OptionsAppDataSet.tblAccountDataTable tblaccount
        {
            get
            {
                OptionsAppDataSet.tblAccountDataTable returnVal ;
                lock (lockObject)
                {
                    returnVal = _tblAccount;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// Adds the row to the shared table and saves straight away. The row must be a new row
        /// created by this table, or Rows.Add throws.
        /// </summary>
        public void Add(DataRow dr)
        {
            Monitor.Enter(lockObject);
            try
            {
                tblaccount.Rows.Add(dr);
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
                adapter.AcceptChangesDuringUpdate = true;
                this.adapter.Update(tblaccount);
                tblaccount.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // The adapter stops at the first row whose command affects no record, marks that
                // row with an error and throws. Rows written before it are already accepted.
                DataRow[] dtRowArr = tblaccount.GetErrors();
                foreach (DataRow dr in dtRowArr)
                {
                    // Rows.Remove drops the row from the local table only, and no delete is sent
                    // for it. If the retry fails again, the exception is not caught and reaches
                    // the caller once the lock is released.
                    tblaccount.Rows.Remove(dr);
                }
                adapter.Update(tblaccount);
                tblaccount.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }

        public decimal GetPrimaryCommission()
        {
            // The account marked primary gives the commission. With none marked, the first row is
            // used, and 0 is returned when there are no accounts.
            OptionsAppDataSet.tblAccountRow[] drr = (OptionsAppDataSet.tblAccountRow[])this.tblaccount.Select("PrimaryAccount = true");
            if (drr.Length == 0)
                drr = (OptionsAppDataSet.tblAccountRow[])this.tblaccount.Select("");
            if (drr.Length > 0)
                return drr[0].DefaultCommission;
            return 0;
        }
    }
}
