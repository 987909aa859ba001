/*
 * Edits the detail row's monthly income and its yearly growth rate. A label shows
 * MyRetirementPlan.FutureValue of the income over PlanContext.YearsOfGrowth years, and it is
 * recomputed whenever either control changes. Save writes both values back, calls plan.Save and
 * closes with OK, while Cancel leaves the row unchanged.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from MainControlRetirement's call: edits the monthly income expected
    /// in retirement (in today's money) and its yearly growth, shows what it grows to by
    /// retirement, and saves them.
    /// </summary>
    public class frmRetireIncome : OptionsApp.frmABaseForm
    {
        private MyRetirementPlan plan;
        private Label label1;
        private Label label2;
        private Label lblFutureValue;
        private NumericUpDown numMonthlyIncome;
        private NumericUpDown numIncomeGrowthRate;
        private Button btnSave;
        private Button btnCancel;

        public frmRetireIncome(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        private void frmRetireIncome_Load(object sender, EventArgs e)
        {
            this.numMonthlyIncome.Value = this.plan.PlanContext.MyDetailRow.MonthlyIncome;
            this.numIncomeGrowthRate.Value = (decimal) this.plan.PlanContext.MyDetailRow.IncomeGrowthRate;
            // Setting Value raises ValueChanged only when the value differs, so a stored income
            // and rate equal to the controls' defaults would leave the label empty without this
            // explicit call.
            this.ShowFutureValue(this, EventArgs.Empty);
        }

        private void ShowFutureValue(object sender, EventArgs e)
        {
            // Reads the controls rather than the row, so the preview follows unsaved edits; the
            // rate control allows -100 to 100.
            this.lblFutureValue.Text = MyRetirementPlan.FutureValue(this.numMonthlyIncome.Value, (double) this.numIncomeGrowthRate.Value, this.plan.PlanContext.YearsOfGrowth, 0M).ToString("C") + " Monthly Income At Retirement";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.plan.PlanContext.MyDetailRow.MonthlyIncome = this.numMonthlyIncome.Value;
            this.plan.PlanContext.MyDetailRow.IncomeGrowthRate = (double) this.numIncomeGrowthRate.Value;
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblFutureValue = new Label();
            this.numMonthlyIncome = new NumericUpDown();
            this.numIncomeGrowthRate = new NumericUpDown();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Monthly Income (today)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Text = "Yearly Growth %";
            this.lblFutureValue.Location = new Point(12, 71);
            this.lblFutureValue.Name = "lblFutureValue";
            this.lblFutureValue.Size = new Size(300, 18);
            this.numMonthlyIncome.DecimalPlaces = 2;
            this.numMonthlyIncome.Location = new Point(150, 12);
            this.numMonthlyIncome.Maximum = 100000000;
            this.numMonthlyIncome.Name = "numMonthlyIncome";
            this.numMonthlyIncome.Size = new Size(100, 20);
            this.numMonthlyIncome.TabIndex = 0;
            this.numMonthlyIncome.ThousandsSeparator = true;
            this.numMonthlyIncome.ValueChanged += new EventHandler(this.ShowFutureValue);
            this.numIncomeGrowthRate.DecimalPlaces = 2;
            this.numIncomeGrowthRate.Location = new Point(150, 40);
            this.numIncomeGrowthRate.Minimum = -100;
            this.numIncomeGrowthRate.Name = "numIncomeGrowthRate";
            this.numIncomeGrowthRate.Size = new Size(60, 20);
            this.numIncomeGrowthRate.TabIndex = 1;
            this.numIncomeGrowthRate.ValueChanged += new EventHandler(this.ShowFutureValue);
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
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.lblFutureValue, this.numMonthlyIncome, this.numIncomeGrowthRate, this.btnSave, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetireIncome";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retirement Income";
            base.Load += new EventHandler(this.frmRetireIncome_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
