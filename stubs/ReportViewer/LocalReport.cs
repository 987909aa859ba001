// Stand-in for the report viewer's LocalReport (Microsoft.Reporting.WinForms), written from its
// caller MainControlReports: the report's definition path, its data sources and its parameters.
// The definition (.rdlc) is not read; ReportViewer shows the data sources as they are.
using System.Collections.Generic;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public IList<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        // A parameter given again under the same name replaces the earlier value.
        public void SetParameters(IEnumerable<ReportParameter> reportParameters)
        {
            foreach (ReportParameter p in reportParameters)
            {
                parameters.RemoveAll(old => old.Name == p.Name);
                parameters.Add(p);
            }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        internal void Clear()
        {
            ReportPath = null;
            dataSources.Clear();
            parameters.Clear();
        }
    }
}
