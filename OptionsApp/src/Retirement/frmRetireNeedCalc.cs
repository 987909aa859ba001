/*
 * Edits the detail row's monthly need and yearly inflation rate. A label previews
 * MyRetirementPlan.FutureValue of the need grown at that rate over PlanContext.YearsOfGrowth
 * years, refreshed on every change of either control. Only Save writes to the row, then calls
 * plan.Save and closes with OK.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from MainControlRetirement's call: edits the monthly need in
    /// retirement (in today's money) and the yearly inflation, works out what the need grows to by
    /// retirement, and saves them.
    /// </summary>
    public class frmRetireNeedCalc : OptionsApp.frmABaseForm
    {
        private MyRetirementPlan plan;
        private Label label1;
        private Label label2;
        private Label lblFutureValue;
        private NumericUpDown numMonthlyNeed;
        private NumericUpDown numInflationRate;
        private Button btnSave;
        private Button btnCancel;

        public frmRetireNeedCalc(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        private void frmRetireNeedCalc_Load(object sender, EventArgs e)
        {
            this.numMonthlyNeed.Value = this.plan.PlanContext.MyDetailRow.MonthlyNeed;
            // Stored values must fall in the controls' ranges (need 0 to 100000000, rate -100 to
            // 100), since NumericUpDown.Value throws outside them.
            this.numInflationRate.Value = (decimal) this.plan.PlanContext.MyDetailRow.InflationRate;
            // Needed because ValueChanged does not fire when Load assigns a value equal to the
            // control's current one, such as a zero need with zero inflation.
            this.ShowFutureValue(this, EventArgs.Empty);
        }

        private void ShowFutureValue(object sender, EventArgs e)
        {
            this.lblFutureValue.Text = MyRetirementPlan.FutureValue(this.numMonthlyNeed.Value, (double) this.numInflationRate.Value, this.plan.PlanContext.YearsOfGrowth, 0M).ToString("C") + " Monthly Need At Retirement";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.plan.PlanContext.MyDetailRow.MonthlyNeed = this.numMonthlyNeed.Value;
            this.plan.PlanContext.MyDetailRow.InflationRate = (double) this.numInflationRate.Value;
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblFutureValue = new Label();
            this.numMonthlyNeed = new NumericUpDown();
            this.numInflationRate = new NumericUpDown();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Monthly Need (today)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Text = "Yearly Inflation %";
            this.lblFutureValue.Location = new Point(12, 71);
            this.lblFutureValue.Name = "lblFutureValue";
            this.lblFutureValue.Size = new Size(300, 18);
            this.numMonthlyNeed.DecimalPlaces = 2;
            this.numMonthlyNeed.Location = new Point(150, 12);
            this.numMonthlyNeed.Maximum = 100000000;
            this.numMonthlyNeed.Name = "numMonthlyNeed";
            this.numMonthlyNeed.Size = new Size(100, 20);
            this.numMonthlyNeed.TabIndex = 0;
            this.numMonthlyNeed.ThousandsSeparator = true;
            this.numMonthlyNeed.ValueChanged += new EventHandler(this.ShowFutureValue);
            this.numInflationRate.DecimalPlaces = 2;
            this.numInflationRate.Location = new Point(150, 40);
            this.numInflationRate.Minimum = -100;
            this.numInflationRate.Name = "numInflationRate";
            this.numInflationRate.Size = new Size(60, 20);
            this.numInflationRate.TabIndex = 1;
            this.numInflationRate.ValueChanged += new EventHandler(this.ShowFutureValue);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(12, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(122, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnSave;
            base.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.ClientSize = new Size(324, 136);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.lblFutureValue, this.numMonthlyNeed, this.numInflationRate, this.btnSave, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetireNeedCalc";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retirement Need";
            base.Load += new EventHandler(this.frmRetireNeedCalc_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
