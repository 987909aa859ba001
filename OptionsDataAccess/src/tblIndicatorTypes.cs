/*
 * Loads the indicator type table into memory through an OleDb adapter and writes edits back with
 * its update, delete and insert commands. After each insert, the RowUpdated handler stores the
 * database-assigned IndicatorId in the row. Add and Update share one lock. Update retries once
 * after removing the rows that caused a concurrency conflict.
 */
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
namespace OptionsDataAccess
{
    public class tblIndicatorTypes
    {

       public OleDbDataAdapter adapter;
        private OptionsAppDataSet.tblIndicatorTypesDataTable _tblIndicatorTypes = new OptionsAppDataSet.tblIndicatorTypesDataTable();
        private object lockObject = new object();
        public tblIndicatorTypes(OleDbConnection con)
        {
            // The query orders by name and then OrderNum, but the default view is re-sorted by
            // OrderNum alone below.
            string selectstr = "select * from tblIndicatorTypes order by IndicatorName, OrderNum";
            adapter = new OleDbDataAdapter(selectstr, con);
            string update = "update tblIndicatorTypes set IndicatorName = @IndicatorName, IdicatorType = @IdicatorType, OrderNum = @OrderNum where IndicatorId = @IndicatorId";
            adapter.UpdateCommand = new OleDbCommand(update, con);
            adapter.UpdateCommand.Parameters.Add("@IndicatorName", OleDbType.VarChar, 250, "IndicatorName");
            adapter.UpdateCommand.Parameters.Add("@IdicatorType", OleDbType.Integer, 8, "IdicatorType");
            adapter.UpdateCommand.Parameters.Add("@OrderNum", OleDbType.Integer, 8, "OrderNum");
            adapter.UpdateCommand.Parameters.Add("@IndicatorId", OleDbType.Integer, 8, "IndicatorId");

            string delete = "delete from tblIndicatorTypes where IndicatorId = @IndicatorId";
            adapter.DeleteCommand = new OleDbCommand(delete, con);
            adapter.DeleteCommand.Parameters.Add("@IndicatorId", OleDbType.Integer, 8, "IndicatorId");

            // Inserts send only IndicatorName and IdicatorType, so a new row's OrderNum is saved
            // only by a later update.
            string insert = "insert into tblIndicatorTypes (IndicatorName, IdicatorType) values ( @IndicatorName, @IdicatorType)";
            adapter.InsertCommand = new OleDbCommand(insert, con);
            adapter.InsertCommand.Parameters.Add("@IndicatorName", OleDbType.VarChar, 250,"IndicatorName");
            adapter.InsertCommand.Parameters.Add("@IdicatorType", OleDbType.Integer, 8,"IdicatorType");
            // Fills through the property, which returns the same table object as the field.
            adapter.Fill(tblindicatorTypes);
            tblindicatorTypes.DefaultView.Sort = "OrderNum";
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
            
        }
        /// <summary>
        /// Reads the autonumber generated by the insert just run on this connection and writes it
        /// to IndicatorId, so the row can be updated or deleted later.
        /// </summary>
        void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {

                OleDbCommand com = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row["IndicatorId"] = (int)com.ExecuteScalar();
            }
        }
        public OptionsAppDataSet.tblIndicatorTypesDataTable tblindicatorTypes
        {
            get
            {
                OptionsAppDataSet.tblIndicatorTypesDataTable returnVal ;
                lock (lockObject)
                {
                    returnVal = _tblIndicatorTypes;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// The same thread re-enters the lock inside Update, which Monitor allows.
        /// </summary>
        public void Add(DataRow dr)
        {
            Monitor.Enter(lockObject);
            try
            {
                tblindicatorTypes.Rows.Add(dr);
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
                // Rows saved before a failure are accepted at once and will not be sent again by
                // the retry below.
                adapter.AcceptChangesDuringUpdate = true;
                this.adapter.Update(tblindicatorTypes);
                tblindicatorTypes.AcceptChanges();
            }
            catch (DBConcurrencyException)
            {
                // Rows whose update or delete matched no record are removed locally, not deleted
                // in the database, and the rest are sent again. A second exception reaches the
                // caller.
                DataRow[] dtRowArr = tblindicatorTypes.GetErrors();
                foreach (DataRow dr in dtRowArr)
                {
                    tblindicatorTypes.Rows.Remove(dr);
                }
                adapter.Update(tblindicatorTypes);
                tblindicatorTypes.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(lockObject);
            }
        }
    }
}
