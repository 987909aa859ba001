/*
 * Keeps the report type table in memory, filled in OrderNum order by an OleDb adapter whose
 * commands save row edits back. Inserted rows get their ReportId from the database through the
 * RowUpdated handler. Add puts a row in the shared table and saves at once. Update holds the lock
 * while saving and, on a concurrency conflict, drops the failing rows and tries once more.
 */
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
namespace OptionsDataAccess
{
    public class tblReportType
    {

       public OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblReportTypeDataTable _tblReportType = new OptionsAppDataSet.tblReportTypeDataTable();
        private object lockObject = new object();
        public tblReportType(OleDbConnection con)
        {
            adapter = new OleDbDataAdapter("Select * from tblReportType order by OrderNum", con);
            string update = "update tblReportType set ReportName = @ReportName, ReportFile = @ReportFile, ReportTable = @ReportTable , OrderNum = @OrderNum where ReportId = @ReportId";
            adapter.UpdateCommand = new OleDbCommand(update, con);
            // The OleDb provider binds these in the order they are added, not by name. The first
            // value, read from the ReportName column, therefore fills the first placeholder, and
            // the order must keep matching the SQL.
            adapter.UpdateCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 50, "ReportName");
            adapter.UpdateCommand.Parameters.Add("@ReportFile", OleDbType.VarChar, 50, "ReportFile");
            adapter.UpdateCommand.Parameters.Add("@ReportTable", OleDbType.VarChar, 50, "ReportTable");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@ReportId", OleDbType.Integer, 8, "ReportId");


            // Deletes match on ReportId only.
            string delete = "delete from tblReportType where ReportId = @ReportId";
            adapter.DeleteCommand = new OleDbCommand(delete, con);
            
            adapter.DeleteCommand.Parameters.Add("@ReportId", OleDbType.Integer, 8, "ReportId");

            // ReportId is omitted here and filled in after the insert by adapter_RowUpdated.
            string insert = "insert into tblReportType (ReportName, ReportFile,ReportTable , OrderNum ) values (@ReportName, @ReportFile,@ReportTable , @OrderNum)";
            adapter.InsertCommand = new OleDbCommand(insert, con);
            adapter.InsertCommand.Parameters.Add("@AccountName", OleDbType.VarChar, 50,"ReportName");
            adapter.InsertCommand.Parameters.Add("@ReportFile", OleDbType.VarChar, 50,"ReportFile");
            adapter.InsertCommand.Parameters.Add("@ReportTable", OleDbType.VarChar, 50,"ReportTable");
            adapter.InsertCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8,"OrderNum");
            adapter.Fill(_tblReportType);
            // Attached after Fill, so it fires only for rows written by later saves.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated );
            _tblReportType.DefaultView.Sort = "OrderNum";
        }
        void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {

                OleDbCommand com = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["ReportId"] = (int)com.ExecuteScalar();
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OptionsAppDataSet.tblReportTypeDataTable tblreportType
        {
            get
            {
                OptionsAppDataSet.tblReportTypeDataTable returnVal;
                lock (lockObject)
                {
                    returnVal = _tblReportType;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// Saves immediately. The row must be a new row created from this table, and the lock is
        /// re-entered inside Update on the same thread.
        /// </summary>
        public void Add(DataRow dr)
        {
            Monitor.Enter(lockObject);
            try
            {
                tblreportType.Rows.Add(dr);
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
                this.adapter.Update(tblreportType);
                tblreportType.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // GetErrors returns the row the adapter flagged when it threw. Removing it
                // discards that change locally without touching the database, and the remaining
                // changes are then retried once.
                DataRow[] dtRowArr = tblreportType.GetErrors();
                foreach (DataRow dr in dtRowArr)
                {
                    tblreportType.Rows.Remove(dr);
                }
                adapter.Update(tblreportType);
                tblreportType.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }
    }
}
