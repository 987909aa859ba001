/*
 * Lets the user pick a report type, an account or all accounts, and a date range or all dates,
 * then shows the result in an embedded report viewer. SetDataBind must run first: it stores the
 * shared GlobalControler, binds the report list and builds the account list. The Run Report
 * button, or a double-click on the list, reaches RunReport through btnRun_Click, which passes any
 * exception to ErrorHandle.SendError. RunReport picks a report class by the type's ReportTable
 * name and has it fill an OptionsAppDataSet over the shared connection. It then gives the viewer
 * the report file, data sources and parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using OptionsDataAccess;

namespace OptionsApp
{
    /// <summary>
    /// The Reports screen: the report types of tblReportType, a date range and an account. The
    /// chosen report's rpt* class fills its tables, which the report viewer shows.
    /// </summary>
    public class MainControlReports : UserControl
    {
        GlobalControler global;
        /// <summary>
        /// Starts empty and is replaced in SetDataBind by the copied account table.
        /// </summary>
        DataTable accountListWithExtraOption = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Spine spine1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.ListBox lstReports;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ComboBox lstAccounts;
        private System.Windows.Forms.CheckBox chkAllDates;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Button btnRun;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        public MainControlReports()
        {
            InitializeComponent();
        }

        private void MainControlReports_Load(object sender, EventArgs e)
        {
        }

        public void SetDataBind(ref GlobalControler global)
        {
            this.global = global;

            // The report list is tblReportType in OrderNum order.
            lstReports.DisplayMember = "ReportName";
            lstReports.ValueMember = "ReportId";
            // Binding to the DefaultView makes SelectedItem a DataRowView, which RunReport casts
            // back to a tblReportTypeRow.
            lstReports.DataSource = global.ReportType.tblreportType.DefaultView;

            // As in the journal, a copy of the accounts with an "All Accounts" row (AccountId 0),
            // which the report classes read as no account filter.
            accountListWithExtraOption = (DataTable)global.Accounts.tblaccount.Copy();
            // Working on the copy keeps the extra row out of the shared account table.
            DataRow newOption = accountListWithExtraOption.NewRow();
            newOption["AccountId"] = 0;
            newOption["AccountName"] = "All Accounts";
            // Inserted at index 0, so it is first in the list and selected by default after
            // binding.
            accountListWithExtraOption.Rows.InsertAt(newOption, 0);

            lstAccounts.DisplayMember = "AccountName";
            lstAccounts.ValueMember = "AccountId";
            lstAccounts.DataSource = accountListWithExtraOption;

            // Defaults the range to January 1 of the current year through today.
            dtStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtEnd.Value = DateTime.Today;
        }

        private void chkAllDates_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the pickers; RunReport still reads their values and passes the checkbox
            // state to the report class separately.
            dtStart.Enabled = !chkAllDates.Checked;
            dtEnd.Enabled = !chkAllDates.Checked;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception is sent with the registration name and database version from the
                // journal settings.
                RunReport();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Runs the selected report for the chosen account and dates and shows its tables. The
        /// end date counts as a whole day.
        /// </summary>
        private void RunReport()
        {
            // Nothing selected makes a run, including a double-click on empty space, do nothing.
            if (lstReports.SelectedItem == null)
                return;

            OptionsAppDataSet.tblReportTypeRow reportType = (OptionsAppDataSet.tblReportTypeRow)((DataRowView)lstReports.SelectedItem).Row;
            // A ReportFile of "Profit.rdlc" resolves to StartupPath\Reports\Profit.rdlc.
            string reportPath = Application.StartupPath + "\\Reports\\" + reportType.ReportFile;
            // Is 0 when "All Accounts" is chosen.
            int accountId = Convert.ToInt32(lstAccounts.SelectedValue);
            DateTime startDate = dtStart.Value.Date;
            // An end date of the 5th becomes 23:59:59 on the 5th, so entries at any time that day
            // fall inside the range.
            DateTime endDate = dtEnd.Value.Date.AddDays(1).AddSeconds(-1);

            ReportService report;
            // Each of the six classes takes the same arguments, and an unknown ReportTable name
            // returns without touching the viewer.
            switch (reportType.ReportTable)
            {
                case "rptProfitSummary":
                    report = new rptProfitSummary(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                case "rptTradingPercents":
                    report = new rptTradingPercents(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                case "rptStockActivity":
                    report = new rptStockActivity(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                case "rptEvaluateSuccess":
                    report = new rptEvaluateSuccess(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                case "rptEvaluateFailure":
                    report = new rptEvaluateFailure(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                case "rptTradesGeneral":
                    report = new rptTradesGeneral(reportPath, accountId, chkAllDates.Checked, startDate, endDate);
                    break;
                default:
                    return;
            }

            OptionsAppDataSet reportData;
            // The report class runs its queries on global.ConOptionsApp and fills the tables keyed
            // by their ReportSQL names.
            report.GetReportData(global.ConOptionsApp, out reportData);

            // Reset clears the previous run's report, data sources and parameters, so they are not
            // carried into this one.
            reportViewer1.Reset();
            reportViewer1.LocalReport.ReportPath = report.ReportPath;
            // The main table is registered under the ReportTable name, the same key used to pick
            // it from reportData.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(reportType.ReportTable, reportData.Tables[reportType.ReportTable]));
            // A report read straight from its queries also gets the other tables they fill (the
            // stock activity's notes); the profit summary is built from raw tables not shown.
            if (report.ReportSQL.ContainsKey(reportType.ReportTable))
            {
                foreach (string table in report.ReportSQL.Keys)
                {
                    // Skips the main table, which is already added above.
                    if (table != reportType.ReportTable)
                        reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(table, reportData.Tables[table]));
                }
            }
            // Parameters come from the report class, built from the account and dates it was
            // given.
            reportViewer1.LocalReport.SetParameters(report.ReportParams);
            reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lstReports.DoubleClick is wired to btnRun_Click, so a double-click on a report runs it
        /// just as the button does.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnRun = new System.Windows.Forms.Button();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.lblStart = new System.Windows.Forms.Label();
            this.chkAllDates = new System.Windows.Forms.CheckBox();
            this.lstAccounts = new System.Windows.Forms.ComboBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lstReports = new System.Windows.Forms.ListBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.spine1 = new Spine();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.btnRun);
            this.splitContainer1.Panel1.Controls.Add(this.dtEnd);
            this.splitContainer1.Panel1.Controls.Add(this.lblEnd);
            this.splitContainer1.Panel1.Controls.Add(this.dtStart);
            this.splitContainer1.Panel1.Controls.Add(this.lblStart);
            this.splitContainer1.Panel1.Controls.Add(this.chkAllDates);
            this.splitContainer1.Panel1.Controls.Add(this.lstAccounts);
            this.splitContainer1.Panel1.Controls.Add(this.lblAccount);
            this.splitContainer1.Panel1.Controls.Add(this.lstReports);
            this.splitContainer1.Panel1.Controls.Add(this.lblReports);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new System.Drawing.Size(661, 574);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblReports.Location = new System.Drawing.Point(6, 10);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(44, 13);
            this.lblReports.TabIndex = 1;
            this.lblReports.Text = "Reports";
            // 
            // lstReports
            // 
            this.lstReports.FormattingEnabled = true;
            this.lstReports.Location = new System.Drawing.Point(6, 28);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new System.Drawing.Size(151, 95);
            this.lstReports.TabIndex = 2;
            this.lstReports.DoubleClick += new System.EventHandler(this.btnRun_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblAccount.Location = new System.Drawing.Point(6, 132);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(47, 13);
            this.lblAccount.TabIndex = 3;
            this.lblAccount.Text = "Account";
            // 
            // lstAccounts
            // 
            this.lstAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAccounts.FormattingEnabled = true;
            this.lstAccounts.Location = new System.Drawing.Point(6, 150);
            this.lstAccounts.Name = "lstAccounts";
            this.lstAccounts.Size = new System.Drawing.Size(151, 21);
            this.lstAccounts.TabIndex = 4;
            // 
            // chkAllDates
            // 
            this.chkAllDates.AutoSize = true;
            this.chkAllDates.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.chkAllDates.Location = new System.Drawing.Point(6, 182);
            this.chkAllDates.Name = "chkAllDates";
            this.chkAllDates.Size = new System.Drawing.Size(67, 17);
            this.chkAllDates.TabIndex = 5;
            this.chkAllDates.Text = "All Dates";
            this.chkAllDates.UseVisualStyleBackColor = false;
            this.chkAllDates.CheckedChanged += new System.EventHandler(this.chkAllDates_CheckedChanged);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblStart.Location = new System.Drawing.Point(6, 206);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(55, 13);
            this.lblStart.TabIndex = 6;
            this.lblStart.Text = "Start Date";
            // 
            // dtStart
            // 
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(6, 224);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(151, 20);
            this.dtStart.TabIndex = 7;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblEnd.Location = new System.Drawing.Point(6, 252);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(52, 13);
            this.lblEnd.TabIndex = 8;
            this.lblEnd.Text = "End Date";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(6, 270);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(151, 20);
            this.dtEnd.TabIndex = 9;
            // 
            // btnRun
            // 
            this.btnRun.BackColor = System.Drawing.SystemColors.Control;
            this.btnRun.Location = new System.Drawing.Point(6, 302);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(151, 23);
            this.btnRun.TabIndex = 10;
            this.btnRun.Text = "Run Report";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // spine1
            // 
            this.spine1.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.spine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spine1.Location = new System.Drawing.Point(0, 0);
            this.spine1.Margin = new System.Windows.Forms.Padding(4);
            this.spine1.Name = "spine1";
            this.spine1.Size = new System.Drawing.Size(165, 574);
            this.spine1.TabIndex = 0;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 23);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(495, 551);
            this.reportViewer1.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(49, 97, 156);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(495, 23);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Reports";
            // 
            // MainControlReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainControlReports";
            this.Size = new System.Drawing.Size(661, 574);
            this.Load += new System.EventHandler(this.MainControlReports_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
