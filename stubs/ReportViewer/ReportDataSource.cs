// Stand-in for the report viewer's ReportDataSource (Microsoft.Reporting.WinForms), written from
// its caller MainControlReports: a named set of rows (a DataTable) handed to a local report.
// Only the members the program uses.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
