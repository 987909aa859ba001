// Stand-in for the report viewer's ReportParameter (Microsoft.Reporting.WinForms), written from
// its callers in OptionsDataAccess (ReportService and the rpt* classes): a named report parameter with its
// value. Only the members the program uses.
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
