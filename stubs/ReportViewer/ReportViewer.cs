// Stand-in for the report viewer control (Microsoft.Reporting.WinForms.ReportViewer), written
// from its caller MainControlReports. RefreshReport shows the local report plainly: a heading
// with the report's name and its parameters, then one read-only grid per data source with the
// source's name and row count. Only the members the program uses.
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly Label lblHeading = new Label();
        private readonly FlowLayoutPanel pnlSources = new FlowLayoutPanel();

        public ReportViewer()
        {
            lblHeading.Dock = DockStyle.Top;
            lblHeading.AutoSize = true;
            lblHeading.Padding = new Padding(3);
            pnlSources.Dock = DockStyle.Fill;
            pnlSources.AutoScroll = true;
            pnlSources.FlowDirection = FlowDirection.TopDown;
            pnlSources.WrapContents = false;
            Controls.Add(pnlSources);
            Controls.Add(lblHeading);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        // Clears the report: its path, data sources, parameters and what is shown.
        public void Reset()
        {
            localReport.Clear();
            lblHeading.Text = "";
            pnlSources.Controls.Clear();
        }

        public void RefreshReport()
        {
            StringBuilder heading = new StringBuilder();
            if (!string.IsNullOrEmpty(localReport.ReportPath))
                heading.Append(Path.GetFileNameWithoutExtension(localReport.ReportPath.Replace('\\', '/')));
            foreach (ReportParameter p in localReport.Parameters)
                heading.Append("   " + p.Name + ": " + p.Value);
            lblHeading.Text = heading.ToString();

            pnlSources.SuspendLayout();
            pnlSources.Controls.Clear();
            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                grid.Width = System.Math.Max(200, pnlSources.ClientSize.Width - 25);
                grid.Height = 250;
                grid.DataSource = source.Value;

                Label name = new Label();
                name.AutoSize = true;
                DataTable table = source.Value as DataTable;
                name.Text = source.Name + (table != null ? " (" + table.Rows.Count + " rows)" : "");

                pnlSources.Controls.Add(name);
                pnlSources.Controls.Add(grid);
            }
            pnlSources.ResumeLayout();
        }
    }
}
