/*
 * Keeps an in-memory copy of the tblJournalSort table, rows of a column description, column name
 * and sort direction loaded in JournalSortId order, and writes changes back through one OLE DB
 * data adapter with hand-written update, delete and insert commands. Callers edit rows through
 * tbljournalSort and then call Update, or use Add to append and save one row; both hold the same
 * lock. After each insert the new JournalSortId is read back into the row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace OptionsDataAccess
{
    public class tblJournalSort
    {
        public System.Data.OleDb.OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblJournalSortDataTable _tblJournalSort = new OptionsAppDataSet.tblJournalSortDataTable();

        private Object lockObject = new object();

        public tblJournalSort(OleDbConnection con)
        {
            this.adapter = new OleDbDataAdapter("Select * from tblJournalSort order by JournalSortId", con);
            string sql = "update tblJournalSort set ColumnDesc = @ColumnDesc, ColumnName = @ColumnName, SortDirection = @SortDirection  where JournalSortId = @JournalSortId";
            // OLE DB fills parameters by position, so the Add order must match the placeholders;
            // JournalSortId is last because it fills the WHERE clause.
            this.adapter.UpdateCommand = new OleDbCommand(sql, con);
            this.adapter.UpdateCommand.Parameters.Add("@ColumnDesc", OleDbType.VarChar, 50, "ColumnDesc");
            this.adapter.UpdateCommand.Parameters.Add("@ColumnName", OleDbType.VarChar, 50, "ColumnName");
            this.adapter.UpdateCommand.Parameters.Add("@SortDirection", OleDbType.VarChar, 50, "SortDirection");
            this.adapter.UpdateCommand.Parameters.Add("@JournalSortId", OleDbType.Integer, 8, "JournalSortId");

            string deleteRowSql = "delete from tblJournalSort where JournalSortId = @JournalSortId";
            this.adapter.DeleteCommand = new OleDbCommand(deleteRowSql, con);
            this.adapter.DeleteCommand.Parameters.Add("@JournalSortId", OleDbType.Integer, 8, "JournalSortId");

            // JournalSortId is not inserted because the database assigns it; adapter_RowUpdated
            // copies it back.
            string addRowSql = "insert into tblJournalSort (ColumnDesc , ColumnName, SortDirection) values (@ColumnDesc, @ColumnName, @SortDirection)";
            this.adapter.InsertCommand = new OleDbCommand(addRowSql, con);
            this.adapter.InsertCommand.Parameters.Add("@ColumnDesc", OleDbType.VarChar, 50, "ColumnDesc");
            this.adapter.InsertCommand.Parameters.Add("@ColumnName", OleDbType.VarChar, 50, "ColumnName");
            this.adapter.InsertCommand.Parameters.Add("@SortDirection", OleDbType.VarChar, 50, "SortDirection");

            this.adapter.Fill(this._tblJournalSort);
            this.adapter.RowUpdated += new OleDbRowUpdatedEventHandler(this.adapter_RowUpdated);
        }

        private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // @@IDENTITY on the same connection returns the autonumber of the row just
                // inserted; update and delete commands match on JournalSortId and need it in the
                // row. The cast requires a boxed Int32.
                OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["JournalSortId"] = (int)cmd.ExecuteScalar();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsAppDataSet.tblJournalSortDataTable tbljournalSort
        {
            get
            {
                OptionsAppDataSet.tblJournalSortDataTable tbl;
                // The lock covers only reading the field, not later use of the returned table.
                lock (lockObject)
                {
                    tbl = this._tblJournalSort;
                }

                return tbl;
            }
        }

        /// <summary>
        /// Appends a row created from this table and saves it at once; Monitor is reentrant, so the
        /// lock Update takes again does not block.
        /// </summary>
        public void Add(DataRow dr)
        {
            Monitor.Enter(lockObject);
            try
            {
                this.tbljournalSort.Rows.Add(dr);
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
                // Written rows are accepted during the write; failed rows keep their errors so
                // they can still be found by GetErrors.
                this.adapter.AcceptChangesDuringUpdate = true;
                this.adapter.Update(this.tbljournalSort);
                this.tbljournalSort.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // The adapter stops at the first row that affects no records and throws;
                // Rows.Remove drops such rows locally without sending a delete, and the second
                // Update writes the changes still pending. A failure in that retry is not caught
                // here.
                DataRow[] errorRows = this.tbljournalSort.GetErrors();
                foreach (DataRow dr in errorRows)
                {
                    this.tbljournalSort.Rows.Remove(dr);
                }
                this.adapter.Update(this.tbljournalSort);
                this.tbljournalSort.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }

    }
}
