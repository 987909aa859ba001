/*
 * Shows the plan's net asset equity for each year in a read-only grid. The constructor keeps the
 * plan, and the Load handler builds a DataTable from its PlanContext and MyAssets and binds it to
 * the grid.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from MainControlRetirement's "View Networth Growth": lists the net
    /// asset equity of the plan for each year from now to retirement. It edits nothing.
    /// </summary>
    public class frmRetirementAssetGrowth : OptionsApp.frmABaseForm
    {
        private MyRetirementPlan plan;
        private DataGridView grdGrowth;
        private Button btnClose;

        public frmRetirementAssetGrowth(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        private void frmRetirementAssetGrowth_Load(object sender, EventArgs e)
        {
            DataTable growth = new DataTable("Growth");
            growth.Columns.Add("Year", typeof(int));
            growth.Columns.Add("Age", typeof(int));
            growth.Columns.Add("Net Asset Equity", typeof(decimal));
            // The bound is inclusive, so a YearsOfGrowth of 3 gives four rows for offsets 0 to 3,
            // and the first row is this calendar year at the current age.
            for (int year = 0; year <= this.plan.PlanContext.YearsOfGrowth; year++)
            {
                growth.Rows.Add(DateTime.Now.Year + year, this.plan.PlanContext.Age + year, this.plan.MyAssets.AssetNetworth(year));
            }
            this.grdGrowth.DataSource = growth;
            // This runs after binding because the grid creates its columns from the table; "C"
            // shows the value as currency.
            this.grdGrowth.Columns["Net Asset Equity"].DefaultCellStyle.Format = "C";
        }

        private void InitializeComponent()
        {
            this.grdGrowth = new DataGridView();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize) this.grdGrowth).BeginInit();
            base.SuspendLayout();
            this.grdGrowth.AllowUserToAddRows = false;
            this.grdGrowth.AllowUserToDeleteRows = false;
            this.grdGrowth.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdGrowth.BackgroundColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.grdGrowth.Location = new Point(12, 12);
            this.grdGrowth.Name = "grdGrowth";
            this.grdGrowth.ReadOnly = true;
            this.grdGrowth.RowHeadersVisible = false;
            this.grdGrowth.Size = new Size(320, 260);
            this.grdGrowth.TabIndex = 0;
            this.btnClose.BackColor = SystemColors.Control;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(232, 282);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            base.CancelButton = this.btnClose;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.ClientSize = new Size(344, 316);
            base.Controls.AddRange(new Control[] { this.grdGrowth, this.btnClose });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetirementAssetGrowth";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Networth Growth";
            base.Load += new EventHandler(this.frmRetirementAssetGrowth_Load);
            ((System.ComponentModel.ISupportInitialize) this.grdGrowth).EndInit();
            base.ResumeLayout(false);
        }
    }
}
