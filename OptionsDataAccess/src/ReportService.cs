/*
 * Runs a set of named SELECT statements against one OLE DB connection and loads each result into a
 * table of a new typed data set. Derived report classes fill ReportSQL with table-name/query pairs
 * and SQLParams with shared parameters in their constructors. GetReportData then gives each query
 * only the parameters its text mentions.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class ReportService
    {
        private string reportPath = "";
        private Dictionary<string, string> reportSQL = new Dictionary<string, string>();
        private List<ReportParameter> reportParams = new List<ReportParameter>();
        private List<OleDbParameter> sqlParams = new List<OleDbParameter>();

        public ReportService(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate)
        {
           this.reportPath = reportPath;
        }
        #region Properties
        public virtual string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value; }
        }

        public virtual Dictionary<string, string> ReportSQL
        {
            get { return reportSQL; }
            set { reportSQL = value; }
        }

        public virtual List<ReportParameter> ReportParams
        {
            get { return reportParams; }
        }

        public virtual List<OleDbParameter> SQLParams
        {
            get { return sqlParams; }
        }
        #endregion

        public virtual void GetReportData(OleDbConnection con, out OptionsAppDataSet _reportDataSet)
        {
            _reportDataSet = new OptionsAppDataSet();
            OleDbDataAdapter adapter;
            foreach (KeyValuePair<string, string> kv in ReportSQL)
            {
                adapter = new OleDbDataAdapter(kv.Value, con);
                if(SQLParams != null)
                {
                    foreach(OleDbParameter p in SQLParams)
                    {
                        // A parameter is attached when its name occurs anywhere in the query text.
                        // The provider binds parameters by position, so SQLParams must list them
                        // in placeholder order. Clones are added because one parameter object
                        // cannot sit in two commands' collections at once.
                        if(adapter.SelectCommand.CommandText.IndexOf(p.ParameterName) >= 0)
                            adapter.SelectCommand.Parameters.Add((OleDbParameter)((ICloneable)p).Clone());
                    }
                }
                // The key names the data set table to fill; a key that matches no typed table adds
                // a new table under that name.
                adapter.Fill(_reportDataSet, kv.Key);
            }
        }
    }
}
