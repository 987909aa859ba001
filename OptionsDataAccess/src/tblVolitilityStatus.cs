/*
 * Loads the volatility status rows once, at construction, from the selVolitilityStatus stored
 * procedure, and exposes that cached table through a property; nothing here writes back or
 * reloads.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace OptionsDataAccess
{
    public class tblVolitilityStatus
    {
        public OleDbDataAdapter adapter;

        private OptionsAppDataSet.tblVolitilityStatusDataTable _tblvolitilystatus = new OptionsAppDataSet.tblVolitilityStatusDataTable();

        public tblVolitilityStatus(System.Data.OleDb.OleDbConnection con)
        {
            adapter = new System.Data.OleDb.OleDbDataAdapter("selVolitilityStatus", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Fills through the property, so the rows land in the table created by the field
            // initialiser, which the property later returns.
            adapter.Fill(tblvolitilitystatus);
        }

        public OptionsAppDataSet.tblVolitilityStatusDataTable tblvolitilitystatus
        {
            get
            {
                lock (this)
                {
                    return _tblvolitilystatus;
                }
            }
        }
    }
}
